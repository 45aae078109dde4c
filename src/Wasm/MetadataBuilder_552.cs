/*
 * Holds eleven private static methods, each taking a target object, a value and an optional
 * precedence, and each with an empty body. A call therefore returns without reading its arguments.
 * The instance keeps whatever state it had, and no type check or conversion of the value takes
 * place. The NoInlining attribute on each method keeps the runtime from inlining it, so each stays
 * a distinct method rather than being merged into its caller.
 */
using System;
using System.Runtime.CompilerServices;
using Uno.UI.DataBinding;
namespace SkiaSamples.Wasm
{
	internal static class MetadataBuilder_552
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetFill(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetStroke(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		/// <summary>
		/// A numeric value such as zero or a negative thickness is not range-checked, because
		/// nothing here reads it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetStrokeThickness(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetStretch(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		/// <summary>
		/// A null or empty array value is accepted the same way as any other, since the body does
		/// nothing with it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetStrokeDashArray(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetStrokeDashCap(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetStrokeDashOffset(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetStrokeEndLineCap(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetStrokeLineJoin(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetStrokeMiterLimit(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetStrokeStartLineCap(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
	}
}
