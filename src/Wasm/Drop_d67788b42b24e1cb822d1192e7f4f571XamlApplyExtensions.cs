using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Automation;
using Windows.UI.Xaml.Automation.Peers;

namespace SkiaSamples.Wasm
{
	/// <summary>
	/// Declares the apply-handler delegate shape used for the Drop page's SKXamlCanvas.
	/// </summary>
	internal static class Drop_d67788b42b24e1cb822d1192e7f4f571XamlApplyExtensions
	{
		/// <summary>
		/// The handler receives the canvas instance and returns nothing.
		/// </summary>
		public delegate void XamlApplyHandler0(global::SkiaSharp.Views.UWP.SKXamlCanvas instance);

		/// <summary>
		/// Applies the name and handlers given in the markup to the instance, and returns it.
		/// </summary>
		public static global::SkiaSharp.Views.UWP.SKXamlCanvas Drop_d67788b42b24e1cb822d1192e7f4f571_XamlApply(this global::SkiaSharp.Views.UWP.SKXamlCanvas instance, XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}
	}
}
