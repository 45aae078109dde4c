/*
 * Renders a SkiaSharp canvas page. On the first paint event it gives each disc in its list a
 * random maximum size. Every paint clears the surface to black and advances the cycle and frame
 * counters. Disc keeps its radius, distance, darkness, size and spin values behind write-only
 * properties.
 */
using System;
using System.Collections.Generic;
using SkiaSharp;
using SkiaSharp.Views.UWP;
using Windows.UI;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;

namespace SkiaSamples.Shared.Samples
{
	public sealed partial class Ovni : Page
	{
		SKPaint _whiteStrokePaint;
		SKPaint _whiteFillPaint;
		SKPaint _blackFillPaint;

		public Ovni()
		{
			InitializeComponent();
			_discs = new List<Disc>();
		}

		/// <summary>
		/// Set on the first paint so disc generation runs only once, when the surface size is
		/// known.
		/// </summary>
		bool _isInitialized;
		int _frame;
		int _decelerationFrames;
		int _cycle;

		List<Disc> _discs;

		void GenerateDiscs(int canvasWidth, int canvasHeight)
		{
			foreach (var disc in _discs)
			{
				GenerateChildren(disc, 0);
			}
		}

		void GenerateChildren(Disc parent, int level)
		{
			if(level < 3)
			{
				var random = new Random();
				// NextDouble returns a value in [0, 1), so MaxSize falls in [30, 80); for example,
				// 0.5 gives 55.
				parent.MaxSize = random.NextDouble() * 50 + 30;
			}
		}

		void ConfigurePaint()
		{
			_whiteStrokePaint = new SKPaint
			{
				Color = SKColors.White,
				IsAntialias = false,
				Style = SKPaintStyle.Stroke,
				StrokeWidth = 1.5f
			};

			_whiteFillPaint = new SKPaint
			{
				Color = SKColors.White,
				IsAntialias = false,
				Style = SKPaintStyle.Fill
			};

			_blackFillPaint = new SKPaint
			{
				Color = SKColors.Black, 
				IsAntialias = false,
				Style = SKPaintStyle.Fill,
			};
		}

		void Canvas_PaintSurface(object sender, SKPaintSurfaceEventArgs e)
		{
			if(!_isInitialized)
			{
				_isInitialized = true;

				GenerateDiscs(e.Info.Width, e.Info.Height);
			}

			var canvas = e.Surface.Canvas;

			// Clearing on every frame stops the previous frame's pixels from showing through.
			canvas.Clear(SKColors.Black);

			_cycle++;

			_frame++;
		}
	}

	public class Disc
	{
		/// <summary>
		/// These properties only have setters, so their values can be read only inside Disc.
		/// </summary>
		public float Radius1 { set => _r1 = value; }
		public float Radius2 { set => _r2 = value; }
		public float Distance { set => _distance = value; }
		public bool IsDark { set => _isDark = value; }
		public double MaxSize { set => _maxSize = value; }

		public double Spin
		{
			set => _spin = value;
		}

		public Disc(float distance, float maxSize, double spin)
		{
			_distance = distance;
			_maxSize = maxSize;
			_spin = spin;
		}

		private float _r1;
		private float _r2;
		private float _distance;
		private bool _isDark;
		private double _maxSize;
		double _spin;

		public void Grow()
		{

		}
	}
}
