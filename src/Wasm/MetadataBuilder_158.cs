/*
 * Declares a static class of private static methods, one per property name, all with the same
 * signature: object target, object value and optional nullable precedence. Every body is empty, so
 * no argument is read and no color, flag or range is stored. The class has no fields, so calls
 * share no state and need no particular order. NoInlining on each method keeps it a separate call
 * at run time.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using System.Runtime.CompilerServices;

namespace SkiaSamples.Wasm
{
    internal static class MetadataBuilder_158
    {
        /// <summary>
        /// A color value is taken as object and never unboxed, so a struct passed here is boxed on
        /// entry and then ignored.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetColor(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetColorSpectrumComponents(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetColorSpectrumShape(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        /// <summary>
        /// Each IsAlpha and Is...Visible method takes its flag as object, and true, false and null
        /// all leave the target as it was.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetIsAlphaEnabled(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetIsAlphaSliderVisible(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetIsAlphaTextInputVisible(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetIsColorChannelTextInputVisible(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetIsColorPreviewVisible(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetIsColorSliderVisible(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetIsColorSpectrumVisible(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetIsHexInputVisible(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetIsMoreButtonVisible(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        /// <summary>
        /// No link between SetMaxHue and SetMinHue is enforced. A maximum of 10 with a minimum of
        /// 300 is accepted, as neither value is compared or kept.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetMaxHue(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetMaxSaturation(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetMaxValue(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        /// <summary>
        /// Minimums are equally unchecked, so a negative value such as -1 passes through with no
        /// clamping and no exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetMinHue(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetMinSaturation(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetMinValue(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        /// <summary>
        /// Returns at once whatever is passed, including a null instance, which is never
        /// dereferenced.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetPreviousColor(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }
    }
}
