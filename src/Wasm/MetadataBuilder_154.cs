/*
 * Holds two private static methods, SetDate and SetIsBlackout, whose empty bodies accept a target,
 * a value and an optional precedence, then return without reading or changing any of them.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using System.Runtime.CompilerServices;

namespace SkiaSamples.Wasm
{
    internal static class MetadataBuilder_154
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetDate(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetIsBlackout(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }
    }
}
