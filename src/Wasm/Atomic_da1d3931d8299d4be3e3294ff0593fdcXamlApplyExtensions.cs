using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Automation;
using Windows.UI.Xaml.Automation.Peers;

namespace SkiaSamples.Wasm
{
	/// <summary>
	/// Declares the apply-handler delegate shape used for the Atomic page's SKXamlCanvas.
	/// </summary>
	internal static class Atomic_da1d3931d8299d4be3e3294ff0593fdcXamlApplyExtensions
	{
		/// <summary>
		/// The handler receives the canvas instance and returns nothing.
		/// </summary>
		public delegate void XamlApplyHandler0(global::SkiaSharp.Views.UWP.SKXamlCanvas instance);

		/// <summary>
		/// Applies the name and handlers given in the markup to the instance, and returns it.
		/// </summary>
		public static global::SkiaSharp.Views.UWP.SKXamlCanvas Atomic_da1d3931d8299d4be3e3294ff0593fdc_XamlApply(this global::SkiaSharp.Views.UWP.SKXamlCanvas instance, XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}
	}
}
