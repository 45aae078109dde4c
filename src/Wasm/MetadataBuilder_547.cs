/*
 * Groups three private static methods that share one signature: a target object, a value and a
 * nullable precedence. Every body is empty, so a call returns at once and changes nothing.
 */
using System;
using System.Runtime.CompilerServices;
using Uno.UI.DataBinding;
namespace SkiaSamples.Wasm
{
	internal static class MetadataBuilder_547
	{
		/// <summary>
		/// NoInlining keeps each of these methods a separate call rather than merged into its
		/// caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetDepth(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetOffsetX(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetOffsetY(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
	}
}
