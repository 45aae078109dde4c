using SkiaSharp.Views.UWP;
using SkiaSamples.Wasm;

namespace SkiaSamples.Shared.Samples
{
	/// <summary>
	/// Built from JumpGL.xaml: the swap chain panel named GPUCanvas.
	/// </summary>
	public sealed partial class JumpGL
	{
		private SKSwapChainPanel GPUCanvas;

		private void InitializeComponent()
		{
			Content = new SKSwapChainPanel().JumpGL_99b4949728261cf76cc43e535fb62601_XamlApply(instance => GPUCanvas = instance);
		}
	}
}
