/*
 * Holds SetSource and SetStretch, two private static methods with empty bodies that take any
 * object as target and value plus an optional precedence, and return without effect.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using System.Runtime.CompilerServices;

namespace SkiaSamples.Wasm
{
    internal static class MetadataBuilder_156
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetSource(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetStretch(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }
    }
}
