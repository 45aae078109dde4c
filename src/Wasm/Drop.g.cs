using Windows.UI;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using SkiaSharp.Views.UWP;
using SkiaSamples.Wasm;

namespace SkiaSamples.Shared.Samples
{
	/// <summary>
	/// Built from Drop.xaml: a black Grid holding the canvas named Canvas, painted by
	/// Canvas_PaintSurface.
	/// </summary>
	public sealed partial class Drop
	{
		private SKXamlCanvas Canvas;

		private void InitializeComponent()
		{
			Content = new Grid
			{
				Background = new SolidColorBrush(Colors.Black),
				Children =
				{
					new SKXamlCanvas().Drop_d67788b42b24e1cb822d1192e7f4f571_XamlApply(instance =>
					{
						Canvas = instance;
						instance.PaintSurface += Canvas_PaintSurface;
					})
				}
			};
		}
	}
}
