using SkiaSharp.Views.UWP;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;

namespace SkiaSamples.Shared.Samples
{
	/// <summary>
	/// A sample page whose canvas repaints continuously while the page is shown: each paint asks
	/// for the next one, until the page is navigated away from.
	/// </summary>
	public abstract class AnimatedPage : Page
	{
		bool _isNavigatedFrom;

		protected void RepaintWhileShown(SKXamlCanvas canvas)
		{
			canvas.PaintSurface += (sender, e) =>
			{
				if (!_isNavigatedFrom)
					canvas.Invalidate();
			};
		}

		protected override void OnNavigatedFrom(NavigationEventArgs e)
		{
			_isNavigatedFrom = true;
		}
	}
}
