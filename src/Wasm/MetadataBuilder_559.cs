/*
 * Groups five private static methods that share one signature of target object, value and nullable
 * precedence. Each body is empty, so a call returns immediately with the instance unchanged, and
 * the five calls may come in any order.
 */
using System;
using System.Runtime.CompilerServices;
using Uno.UI.DataBinding;
namespace SkiaSamples.Wasm
{
	internal static class MetadataBuilder_559
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetElevation(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetShadowColor(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		/// <summary>
		/// Any object passed as the value, including null or another element, is ignored, so
		/// nothing is attached to or detached from the instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetElevatedContent(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetBackground(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetCornerRadius(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
	}
}
