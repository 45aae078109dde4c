/*
 * Declares four private static methods with empty bodies, each taking an instance, a value and a
 * nullable precedence. A call changes neither object.
 */
using System;
using System.Runtime.CompilerServices;
using Uno.UI.DataBinding;
namespace SkiaSamples.Wasm
{
	internal static class MetadataBuilder_553
	{
		/// <summary>
		/// The order of calls among these four does not matter, since none of them has an effect or
		/// touches shared state.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetX1(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetX2(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetY1(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetY2(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
	}
}
