/*
 * Animates shells filling with electrons in turn, one electron per paint call. When the last shell
 * fills, every shell is emptied and the cycle restarts. PaintSurface lazily builds the shells,
 * their sizes and the paints in that order, because ConfigureSizes indexes the list that
 * FillShells creates. Each frame draws the nucleus bitmap, outlines of the full shells, and two
 * translucent circles around the current shell that close in on its radius as it fills. It also
 * draws the electrons, each stepping along its own precomputed path, indexed by the shared frame
 * counter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using SkiaSharp;
using SkiaSharp.Views.UWP;

namespace SkiaSamples.Shared.Samples
{
	public sealed partial class Atomic : AnimatedPage
	{
		/// <summary>
		/// Paint-call counter used to pick each electron's position on its path; it grows by one
		/// per paint.
		/// </summary>
		int _frame;

		SKPaint _whiteStrokePaint;

		SKPaint _whiteFillPaint;

		SKPaint _whiteBallPaint;

		/// <summary>
		/// Index into _atomicShells of the shell currently being filled.
		/// </summary>
		int _currentStep;

		List<AtomicShell> _atomicShells;

		/// <summary>
		/// Set by ConfigurePaint, not ConfigureSizes; both run on the first paint, so the sizes are
		/// configured only once.
		/// </summary>
		bool _isConfigured;

		/// <summary>
		/// Electrons added to the current shell so far; reset to 0 when it reaches Capacity.
		/// </summary>
		int _electronCount;

		public Atomic()
		{
			this.InitializeComponent();
			Canvas.PaintSurface += PaintSurface;
			RepaintWhileShown(Canvas);
		}

		private void ConfigurePaint()
		{
			_whiteStrokePaint = new SKPaint
			{
				Style = SKPaintStyle.Stroke,
				Color = new SKColor(255, 255, 255, 100),
				StrokeWidth = 0.75f
			};
			_whiteFillPaint = new SKPaint
			{
				Style = SKPaintStyle.Fill,
				Color = new SKColor(255, 255, 255, 100),
				IsAntialias = true
			};
			_whiteBallPaint = new SKPaint
			{
				Style = SKPaintStyle.Fill,
				Color = new SKColor(255, 255, 255),
				IsAntialias = true
			};

			_isConfigured = true;
		}

		/// <summary>
		/// Every shell gets the same Size, the smaller canvas dimension, and starts with
		/// ElectronsCount equal to its capacity, so the first cycle begins with all shells drawn as
		/// full.
		/// </summary>
		private void ConfigureSizes(double width, double height)
		{
			_atomicShells.ForEach(s => s.Size = (float)Math.Min(width, height));
			_atomicShells[0].ElectronsCount = 2;
			_atomicShells[1].ElectronsCount = 8;
			_atomicShells[2].ElectronsCount = 18;
			_atomicShells[3].ElectronsCount = 32;
			_atomicShells[4].ElectronsCount = 2;
			_atomicShells[5].ElectronsCount = 10;
			_atomicShells[6].ElectronsCount = 2;

			_atomicShells[0].RandomFactors = new List<int>(new int[] { 2, -3 });
			_atomicShells[1].RandomFactors = new List<int>(new int[] { 4, -2, -4, 2, -3, 3, 1, -1 });
			_atomicShells[2].RandomFactors = new List<int>(new int[] { 1, 10, 2, -12, 13, -3, 14, -4, -16, -11, 5, -9, -5, -14, 3, -6, 16, -13 });
			_atomicShells[3].RandomFactors = new List<int>(new int[] { 12, 10, 2, -12, 3, -3, 13, -4, -16, -11, 5, -9, -5, -14, 17, 6, 12, -1, -18, 5, 18, 2, 16, 15, -11, 8, 4, -14, 16, 8, -16, -9, 2, -7 });
			_atomicShells[4].RandomFactors = new List<int>(new int[] { 1, -1 });
			_atomicShells[5].RandomFactors = new List<int>(new int[] { 2, 3, -1, 4, -4, 3, 2, 1, -3, -2 });
			_atomicShells[6].RandomFactors = new List<int>(new int[] { 1, -1 });
		}

		/// <summary>
		/// Seven shells with capacities 2, 8, 18, 32, 2, 10 and 2; list order is the order in which
		/// they fill.
		/// </summary>
		private void FillShells()
		{
			_atomicShells = new List<AtomicShell>
			{
				new AtomicShell(2), // K
				new AtomicShell(8), // L
				new AtomicShell(18), // M
				new AtomicShell(32), // N
				new AtomicShell(2), // O
				new AtomicShell(10), // P
				new AtomicShell(2) // Q
			};
		}

		private void PaintSurface(object sender, SKPaintSurfaceEventArgs e)
		{
			if (_atomicShells == null)
				FillShells();
			if(!_isConfigured)
				ConfigureSizes(e.Info.Width, e.Info.Height);
			if (_whiteStrokePaint == null)
				ConfigurePaint();

			// One electron is added per frame; when the current shell reaches capacity, filling
			// moves on to the next shell, unless it is the last one.
			_electronCount++;
			if (_electronCount == _atomicShells[_currentStep].Capacity)
			{
				_atomicShells[_currentStep].ElectronsCount = _electronCount;
				_electronCount = 0;
				// The pre-increment moves _currentStep only when the filled shell is not the last
				// one. If the next shell is empty (IsNeeded false), it is given one electron and
				// filling moves one shell further.
				if(_currentStep < _atomicShells.Count - 1 && !_atomicShells[++_currentStep].IsNeeded)
				{
					_atomicShells[_currentStep].ElectronsCount = 1;
					_currentStep++;
				}
			}
			// Once the last shell is full, every count returns to 0 and filling restarts at shell
			// 0.
			if (_currentStep == _atomicShells.Count - 1 && _atomicShells[_currentStep].IsFull)
			{
				_atomicShells.ForEach(s => s.ElectronsCount = 0);
				_currentStep = 0;
			}

			var canvas = e.Surface.Canvas;

			canvas.Clear();
			// Only shell 0 supplies the nucleus bitmap; it is drawn at the canvas origin.
			canvas.DrawBitmap(_atomicShells[0].AtomicNucleon, 0, 0);

			var center = new SKPoint(e.Info.Width / 2, e.Info.Height / 2);
			// Example: Size 400, Capacity 8 and _electronCount 2 give wave = 400 * 6 / 8 = 300, so
			// the circles below sit at radii 700 and 100. The wave equals Size when a shell starts
			// and shrinks toward 0 as it fills.
			var wave = _atomicShells[_currentStep].Size * (float)(_atomicShells[_currentStep].Capacity - _electronCount) / _atomicShells[_currentStep].Capacity;
			// The loops start at 1, so shell 0 is never outlined and has no electrons drawn; it
			// appears only as the nucleus.
			for (int j = 1; j <= _currentStep; j++)
			{
				if (_atomicShells[j].IsFull)
					canvas.DrawCircle(center, _atomicShells[j].Size, _whiteStrokePaint);
			}
			canvas.DrawCircle(center, _atomicShells[_currentStep].Size + wave, _whiteFillPaint);
			canvas.DrawCircle(center, _atomicShells[_currentStep].Size - wave, _whiteFillPaint);
			// Full shells draw all Capacity electrons and partly filled ones draw ElectronsCount.
			// The dot radius is 3 for shells 1 to 3, 4 for shells 4 and 5, and 5 for shell 6. The
			// current shell is drawn opaque, the others translucent.
			for (int i = 1; i <= _currentStep; i++)
			{
				if (_atomicShells[i].IsFull)
				{
					for (int j = 0; j < _atomicShells[i].Capacity; j++)
					{
						// The modulo wraps the frame counter, so each electron loops through its
						// path's stored points, offset from the canvas center.
						var ball = _atomicShells[i].BallsPath[j].Points[_frame % _atomicShells[i].BallsPath[j].PointCount];
						canvas.DrawCircle(
							ball.X + center.X,
							ball.Y + center.Y,
							i < 4 ? 3 : i < 6 ? 4 : 5,
							i == _currentStep ? _whiteBallPaint : _whiteFillPaint);
					}
				}
				else
				{
					int j = 0;
					while(j < _atomicShells[i].ElectronsCount)
					{
						var ball = _atomicShells[i].BallsPath[j].Points[_frame % _atomicShells[i].BallsPath[j].PointCount];
						canvas.DrawCircle(
							ball.X + center.X,
							ball.Y + center.Y,
							i < 4 ? 3 : i < 6 ? 4 : 5,
							i == _currentStep ? _whiteBallPaint : _whiteFillPaint);
						j++;
					}
				}
			}

			_frame++;
		}
	}
}
