/*
 * Contains one private static method whose body is empty, so the instance, value and precedence
 * passed in are ignored.
 */
using System;
using System.Runtime.CompilerServices;
using Uno.UI.DataBinding;
namespace SkiaSamples.Wasm
{
	internal static class MetadataBuilder_560
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetSampleItems(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
	}
}
