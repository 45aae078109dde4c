using SkiaSharp.Views.UWP;
using SkiaSamples.Wasm;

namespace SkiaSamples.Shared.Samples
{
	/// <summary>
	/// Built from Jump.xaml: the canvas named Canvas, painted by Canvas_PaintSurface.
	/// </summary>
	public sealed partial class Jump
	{
		private SKXamlCanvas Canvas;

		private void InitializeComponent()
		{
			Content = new SKXamlCanvas().Jump_286b7cc72cd128ec1d8eb81ef77bd6ba_XamlApply(instance =>
			{
				Canvas = instance;
				instance.PaintSurface += Canvas_PaintSurface;
			});
		}
	}
}
