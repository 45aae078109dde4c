/*
 * Holds five private static methods for the selected item, index, value, value path and
 * current-item sync. Each has an empty NoInlining body, so none of them reads its arguments or
 * changes the target.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using System.Runtime.CompilerServices;

namespace SkiaSamples.Wasm
{
    internal static class MetadataBuilder_162
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetSelectedItem(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        /// <summary>
        /// An index such as -1, or one past the end, is not range-checked, because the body never
        /// reads value or looks at any item list.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetSelectedIndex(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetSelectedValuePath(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetSelectedValue(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetIsSynchronizedWithCurrentItem(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }
    }
}
