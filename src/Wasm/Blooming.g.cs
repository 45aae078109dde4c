using Windows.UI;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using SkiaSharp.Views.UWP;
using SkiaSamples.Wasm;

namespace SkiaSamples.Shared.Samples
{
	/// <summary>
	/// Built from Blooming.xaml: a black Grid holding the canvas named Canvas.
	/// </summary>
	public sealed partial class Blooming
	{
		private SKXamlCanvas Canvas;

		private void InitializeComponent()
		{
			Content = new Grid
			{
				Background = new SolidColorBrush(Colors.Black),
				Children = { new SKXamlCanvas().Blooming_52f67f32db1a14903a969b92e51ac218_XamlApply(instance => Canvas = instance) }
			};
		}
	}
}
