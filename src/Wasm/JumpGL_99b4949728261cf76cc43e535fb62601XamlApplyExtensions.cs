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
	}
}
