using Windows.UI;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using SkiaSharp.Views.UWP;
using SkiaSamples.Wasm;

namespace SkiaSamples.Shared.Samples
{
	/// <summary>
	/// Built from Atomic.xaml: a black Grid holding the canvas named Canvas.
	/// </summary>
	public sealed partial class Atomic
	{
		private SKXamlCanvas Canvas;

		private void InitializeComponent()
		{
			Content = new Grid
			{
				Background = new SolidColorBrush(Colors.Black),
				Children = { new SKXamlCanvas().Atomic_da1d3931d8299d4be3e3294ff0593fdc_XamlApply(instance => Canvas = instance) }
			};
		}
	}
}
