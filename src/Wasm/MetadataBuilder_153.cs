/*
 * Declares one internal static class that holds a flat set of private static methods, one per
 * property name. Each method takes a target instance, a value and an optional nullable precedence.
 * Every body is empty, so a call reads none of its arguments, changes no object and returns
 * nothing. The class has no fields, so the methods share no state and can be called in any order.
 * Each method carries NoInlining, which keeps the JIT from merging it into a caller, so each stays
 * a separate method at run time.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using System.Runtime.CompilerServices;

namespace SkiaSamples.Wasm
{
    /// <summary>
    /// Being static and without fields, the class cannot be instantiated and keeps nothing between
    /// calls. Its methods have no access modifier and are therefore private to this class.
    /// </summary>
    internal static class MetadataBuilder_153
    {
        /// <summary>
        /// Target and value both arrive as object, so any types are accepted with no cast or check.
        /// For example, a call with a brush and no third argument gets precedence null, and the
        /// empty body returns with both arguments untouched.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetBlackoutForeground(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        /// <summary>
        /// NoInlining here and on every sibling asks the runtime to keep a real call instead of
        /// copying the empty body into the caller, where inlining would reduce it to nothing.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetCalendarIdentifier(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetCalendarItemBackground(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetCalendarItemBorderBrush(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetCalendarItemBorderThickness(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetCalendarItemForeground(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetCalendarViewDayItemStyle(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetDayItemFontFamily(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        /// <summary>
        /// A numeric value such as 14.0 arrives boxed as object. Since the body never unboxes it, a
        /// string or null is handled the same way, and the argument type cannot cause an exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetDayItemFontSize(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetDayItemFontStyle(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetDayItemFontWeight(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetDayOfWeekFormat(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        /// <summary>
        /// The value is not compared or validated, whether it is an enum member or anything else.
        /// An undefined enum number such as 99 passes through exactly as a defined one does.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetDisplayMode(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetFirstDayOfWeek(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetFirstOfMonthLabelFontFamily(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetFirstOfMonthLabelFontSize(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetFirstOfMonthLabelFontStyle(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetFirstOfMonthLabelFontWeight(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetFirstOfYearDecadeLabelFontFamily(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetFirstOfYearDecadeLabelFontSize(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetFirstOfYearDecadeLabelFontStyle(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetFirstOfYearDecadeLabelFontWeight(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetFocusBorderBrush(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetHorizontalDayItemAlignment(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetHorizontalFirstOfMonthLabelAlignment(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetHoverBorderBrush(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        /// <summary>
        /// A bool such as true is boxed to object on the way in. Passing false, true or null makes
        /// no difference, because nothing reads value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetIsGroupLabelVisible(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetIsOutOfScopeEnabled(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetIsTodayHighlighted(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        /// <summary>
        /// No ordering between this method and SetMinDate is enforced. A maximum earlier than a
        /// minimum is accepted, since neither method compares or stores dates.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetMaxDate(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetMinDate(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetMonthYearItemFontFamily(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetMonthYearItemFontSize(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetMonthYearItemFontStyle(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetMonthYearItemFontWeight(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        /// <summary>
        /// SetNumberOfWeeksInView(x, 6) boxes 6 and returns with x unchanged. Zero or a negative
        /// count is accepted the same way, because no range check exists here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetNumberOfWeeksInView(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetOutOfScopeBackground(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetOutOfScopeForeground(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetPressedBorderBrush(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetPressedForeground(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetSelectedBorderBrush(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        /// <summary>
        /// The value may be a collection or any other object. It is neither enumerated nor copied,
        /// so a caller's list is not read or kept after the call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetSelectedDates(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetSelectedForeground(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetSelectedHoverBorderBrush(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetSelectedPressedBorderBrush(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        /// <summary>
        /// The optional precedence defaults to null when omitted. A non-null precedence is accepted
        /// too, but it changes nothing because the body does not consult it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetSelectionMode(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        /// <summary>
        /// A null instance is never dereferenced, so SetTemplateSettings(null, null) returns
        /// normally instead of throwing.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetTemplateSettings(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetTodayFontWeight(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetTodayForeground(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetVerticalDayItemAlignment(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }

        /// <summary>
        /// None of the methods in this class calls another or shares data with it, so each one can
        /// be changed on its own without affecting its siblings.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        static void SetVerticalFirstOfMonthLabelAlignment(object instance, object value, DependencyPropertyValuePrecedences? precedence = null)
        {
        }
    }
}
