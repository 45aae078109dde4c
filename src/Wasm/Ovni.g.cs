using SkiaSharp.Views.UWP;

namespace SkiaSamples.Shared.Samples
{
	/// <summary>
	/// Built from Ovni.xaml: the canvas named Canvas, painted by Canvas_PaintSurface.
	/// </summary>
	public sealed partial class Ovni
	{
		private SKXamlCanvas Canvas;

		private void InitializeComponent()
		{
			Canvas = new SKXamlCanvas();
			Canvas.PaintSurface += Canvas_PaintSurface;
			Content = Canvas;
		}
	}
}
