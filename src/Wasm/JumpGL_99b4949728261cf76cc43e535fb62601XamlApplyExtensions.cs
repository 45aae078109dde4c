using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Automation;
using Windows.UI.Xaml.Automation.Peers;

namespace SkiaSamples.Wasm
{
	/// <summary>
	/// This page uses an SKSwapChainPanel rather than an SKXamlCanvas, so its handler type differs
	/// from the others.
	/// </summary>
	internal static class JumpGL_99b4949728261cf76cc43e535fb62601XamlApplyExtensions
	{
		/// <summary>
		/// The handler receives the swap chain panel instance and returns nothing.
		/// </summary>
		public delegate void XamlApplyHandler0(global::SkiaSharp.Views.UWP.SKSwapChainPanel instance);

		/// <summary>
		/// Applies the name and handlers given in the markup to the instance, and returns it.
		/// </summary>
		public static global::SkiaSharp.Views.UWP.SKSwapChainPanel JumpGL_99b4949728261cf76cc43e535fb62601_XamlApply(this global::SkiaSharp.Views.UWP.SKSwapChainPanel instance, XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}
	}
}
