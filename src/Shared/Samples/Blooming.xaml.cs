/*
 * Draws white segments cut from an arc inside margins scaled to the canvas's smaller dimension.
 * The first paint starts a background task that decays _offset step by step. Each step launches
 * another task that adds to _rotation. These fields and _frame are therefore changed from
 * background tasks as well as from the paint handler.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using SkiaSharp;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using SkiaSharp.Views.UWP;

namespace SkiaSamples.Shared.Samples
{
	public sealed partial class Blooming : AnimatedPage
	{
		float _leafSize;

		float _curveWeight;

		float _offset;

		float _rotation;

		SKPaint _whitePaint;
		bool _loopStarted;
		int _frame;

		public Blooming()
		{
			this.InitializeComponent();
			Canvas.PaintSurface += SKXamlCanvas_PaintSurface;
			RepaintWhileShown(Canvas);
		}

		private void ConfigurePaint()
		{
			_whitePaint = new SKPaint
			{
				Style = SKPaintStyle.Fill,
				Color = new SKColor(255, 255, 255),
				IsAntialias = true
			};
		}

		private void SKXamlCanvas_PaintSurface(object sender, SKPaintSurfaceEventArgs e)
		{
			SKImageInfo info = e.Info;
			SKSurface surface = e.Surface;
			SKCanvas canvas = e.Surface.Canvas;

			if (_whitePaint == null)
				ConfigurePaint();

			canvas.Clear();

			var margin = (float)Math.Min(info.Width, info.Height) / 28;
			_leafSize = (float)Math.Min(info.Width, info.Height) / 14;
			var vMargin = margin * 16;
			var hMargin = margin * 12;
			var center = new SKPoint(info.Width / 2, info.Height / 2);

			// A zero _offset marks the first paint; afterwards it only shrinks by a factor and
			// never returns to exactly 0, so the decay task starts once per page.
			if (_offset == 0)
			{
				_offset = (float)Math.Min(info.Width, info.Height);
				new Task(() => AnimateWeight(_frame)).Start();
			}
			for (int i = 0; i < 4; i++)
			{
				using var path = new SKPath();
				path.AddArc(SKRect.Create(new SKPoint(hMargin, vMargin), new SKSize(info.Width - hMargin * 2, info.Height - vMargin * 2)), 0, 0);
				surface.Canvas.Save();

				using var pathMeasure = new SKPathMeasure(path, false, 1);
				// Segments are leaf-sized pieces, the last one clipped to the path length: length
				// 100 with _leafSize 40 gives 0–40, 40–80 and 80–100.
				for (int j = 0; j * _leafSize < pathMeasure.Length; j++)
				{
					using var pathPart = new SKPath();
					pathMeasure.GetSegment(j * _leafSize, Math.Min((j + 1) * _leafSize, pathMeasure.Length), pathPart, true);
					canvas.DrawPath(pathPart, _whitePaint);
				} 
				surface.Canvas.Restore();
			}
			_frame++;
		}

		void AnimateWeight(int frame)
		{
			Task.Delay(10)
				.ContinueWith(t =>
				{
					// Starting from 560, about 2962 multiplications by 0.995 are needed to fall
					// below 0.0002, each followed by a delay of at least 10 ms.
					while (Math.Abs(_offset) > 0.0002f)
					{
						_offset *= 0.995f;
						AnimateRotation(_frame);
						_frame++;
						Task.Delay(10).GetAwaiter().GetResult();
					}
				});
		}

		void AnimateRotation(int frame)
		{
			var smoothRate = 400;
			var step = 9;
			Task.Delay(22)
				.ContinueWith(t =>
				{
					// One call adds 399 steps of π/9/400, about 0.348 radians in total. Since a
					// call starts roughly every 10 ms and runs for at least 0.8 s, many of these
					// loops overlap.
					for (int i = 1; i < smoothRate; i++)
					{
						_rotation += 3.1415f / step / smoothRate;
						Task.Delay(2).GetAwaiter().GetResult();
					}
				});
		}
	}
}
