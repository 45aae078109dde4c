using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Automation;
using Windows.UI.Xaml.Automation.Peers;

namespace SkiaSamples.Wasm
{
	/// <summary>
	/// Declares the apply-handler delegate shape used for the Blooming page's SKXamlCanvas.
	/// </summary>
	internal static class Blooming_52f67f32db1a14903a969b92e51ac218XamlApplyExtensions
	{
		/// <summary>
		/// The handler receives the canvas instance and returns nothing.
		/// </summary>
		public delegate void XamlApplyHandler0(global::SkiaSharp.Views.UWP.SKXamlCanvas instance);

		/// <summary>
		/// Applies the name and handlers given in the markup to the instance, and returns it.
		/// </summary>
		public static global::SkiaSharp.Views.UWP.SKXamlCanvas Blooming_52f67f32db1a14903a969b92e51ac218_XamlApply(this global::SkiaSharp.Views.UWP.SKXamlCanvas instance, XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}
	}
}
