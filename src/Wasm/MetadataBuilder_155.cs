/*
 * Groups three private static methods for Left, Top and ZIndex, each marked NoInlining and with an
 * empty body, so a call such as SetZIndex(element, 5) leaves element and the boxed 5 untouched.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using System.Runtime.CompilerServices;

namespace SkiaSamples.Wasm
{
    internal static class MetadataBuilder_155
    {
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetLeft(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetTop(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetZIndex(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }
    }
}
