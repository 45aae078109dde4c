/*
 * Ripple animation: each paint adds a new droplet every 55 frames at a position based on the
 * canvas size. It then advances every droplet, draws its rings as stacked white strokes, and
 * discards droplets that report themselves inactive. The paints and the droplet list are created
 * lazily on the first paint.
 */
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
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
	public sealed partial class Drop: AnimatedPage
	{
		SKPaint _whiteStrokePaint;
		SKPaint _whiteStrokePaint2;

		bool _isInitialized;

		List<DropLet> _droplets;

		int _creationFrame;

		int _frame;

		public Drop()
		{
			this.InitializeComponent();
			RepaintWhileShown(Canvas);
		}

		private void ConfigurePaint()
		{
			_whiteStrokePaint = new SKPaint
			{
				Color = new SKColor(255, 255, 255, 120),
				IsAntialias = true,
				StrokeWidth = 3.5f,
				Style = SKPaintStyle.Stroke
			};
			_whiteStrokePaint2 = new SKPaint
			{
				Color = new SKColor(255, 255, 255, 150),
				IsAntialias = true,
				StrokeWidth = 2.75f,
				Style = SKPaintStyle.Stroke
			};
		}

		private void Canvas_PaintSurface(object sender, SKPaintSurfaceEventArgs e)
		{
			SKImageInfo info = e.Info;
			SKSurface surface = e.Surface;
			SKCanvas canvas = e.Surface.Canvas;

			if (_whiteStrokePaint == null)
				ConfigurePaint();

			canvas.Clear();
			if (!_isInitialized)
			{
				_droplets = new List<DropLet>();
				_isInitialized = true;
			}

			// Both counters start at 0, so the first droplet appears on frame 55.
			if(_frame - _creationFrame == 55)
			{
				_droplets.Add(new DropLet(info.Width, info.Height));
				_creationFrame = _frame;
			}

			_droplets.ForEach(drop => drop.Move());
			_droplets.ForEach(drop => DrawDroplet(drop, canvas));
			// Inactive droplets are removed only after drawing, so their final frame is still
			// shown.
			_droplets = _droplets.Where(drop => !drop.IsInactive).ToList();

			_frame++;
			
		}

		/// <summary>
		/// Each successive ring is drawn 0.2 thinner. The second, brighter stroke is added only
		/// while the width is above 2.4, which covers the first six rings (3.5 down to 2.5). The
		/// shared paints are re-sized for every ring.
		/// </summary>
		private void DrawDroplet(DropLet droplet, SKCanvas canvas)
		{
			float strokeWidth = 3.5f;
			foreach (var ring in droplet.Rings)
			{
				_whiteStrokePaint.StrokeWidth = strokeWidth;
				_whiteStrokePaint2.StrokeWidth = strokeWidth - 0.7f;
				canvas.DrawCircle(ring.Center, ring.Radius, _whiteStrokePaint);
				if (strokeWidth > 2.4f)
					canvas.DrawCircle(ring.Center, ring.Radius, _whiteStrokePaint2);
				strokeWidth -= 0.2f;
			}
		}
	}
}
