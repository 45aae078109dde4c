/*
 * Declares three private static methods with the same object, object, nullable-precedence
 * signature. Their bodies are empty, so none of them reads its arguments or alters the instance.
 */
using System;
using System.Runtime.CompilerServices;
using Uno.UI.DataBinding;
namespace SkiaSamples.Wasm
{
	internal static class MetadataBuilder_548
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetSourcePageType(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		/// <summary>
		/// Passing null for precedence makes no difference here, since the argument is never read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetDataContext(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetTemplatedParent(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
	}
}
