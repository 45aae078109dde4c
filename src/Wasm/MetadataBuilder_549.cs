/*
 * Holds three empty private static methods that take an instance, a value and a nullable
 * precedence. Calling any of them has no effect on either object.
 */
using System;
using System.Runtime.CompilerServices;
using Uno.UI.DataBinding;
namespace SkiaSamples.Wasm
{
	internal static class MetadataBuilder_549
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetDataContext(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetTemplatedParent(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		/// <summary>
		/// The value is ignored whatever its type, so a mismatched or null value raises no error
		/// here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetDocumentSource(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
	}
}
