/*
 * Holds five private static methods for width limits, the data context and the templated parent.
 * Each has an empty NoInlining body that takes a target, a value and an optional precedence, and
 * changes nothing.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using System.Runtime.CompilerServices;

namespace SkiaSamples.Wasm
{
    internal static class MetadataBuilder_159
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetWidth(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetDataContext(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetTemplatedParent(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        /// <summary>
        /// SetMinWidth and SetMaxWidth do not compare their values, so both accept a minimum of 200
        /// alongside a maximum of 100.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetMinWidth(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetMaxWidth(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }
    }
}
