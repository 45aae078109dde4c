/*
 * Holds two private static methods with empty bodies. Each takes an instance, a value and a
 * nullable precedence, and returns without reading or changing any of them.
 */
using System;
using System.Runtime.CompilerServices;
using Uno.UI.DataBinding;
namespace SkiaSamples.Wasm
{
	internal static class MetadataBuilder_555
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetFillRule(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetPoints(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
	}
}
