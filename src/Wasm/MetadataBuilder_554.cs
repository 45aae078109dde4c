/*
 * Contains a single private static method whose empty body ignores the instance, value and
 * precedence it receives.
 */
using System;
using System.Runtime.CompilerServices;
using Uno.UI.DataBinding;
namespace SkiaSamples.Wasm
{
	internal static class MetadataBuilder_554
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void SetData(global::System.Object instance, global::System.Object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)
		{
		}
	}
}
