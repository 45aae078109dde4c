/*
 * Two private static methods with empty bodies live here. Each takes a target, a value and a
 * nullable precedence, and a call leaves all three as they were.
 */
using System;
using System.Runtime.CompilerServices;
using Uno.UI.DataBinding;
namespace SkiaSamples.Wasm
{
	internal static class MetadataBuilder_557
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetRadiusY(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetRadiusX(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
	}
}
