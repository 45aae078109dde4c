/*
 * Declares two empty private static methods, each accepting an instance, a value and an optional
 * precedence. Since nothing is read, a null instance or value causes no error.
 */
using System;
using System.Runtime.CompilerServices;
using Uno.UI.DataBinding;
namespace SkiaSamples.Wasm
{
	internal static class MetadataBuilder_556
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
