using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Automation;
using Windows.UI.Xaml.Automation.Peers;

namespace SkiaSamples.Wasm
{
	/// <summary>
	/// Declares the apply-handler delegate shape used for the Jump page's SKXamlCanvas.
	/// </summary>
	internal static class Jump_286b7cc72cd128ec1d8eb81ef77bd6baXamlApplyExtensions
	{
		/// <summary>
		/// The handler receives the canvas instance and returns nothing.
		/// </summary>
		public delegate void XamlApplyHandler0(global::SkiaSharp.Views.UWP.SKXamlCanvas instance);

		/// <summary>
		/// Applies the name and handlers given in the markup to the instance, and returns it.
		/// </summary>
		public static global::SkiaSharp.Views.UWP.SKXamlCanvas Jump_286b7cc72cd128ec1d8eb81ef77bd6ba_XamlApply(this global::SkiaSharp.Views.UWP.SKXamlCanvas instance, XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}
	}
}
