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
	}
}
