/*
 * Runs the same star-field animation on an SKSwapChainPanel and triggers its own repaints. The
 * constructor sets up the paints and starts DrawGLLoop, which attaches OnPaintGL to the panel's
 * PaintSurface and then keeps asking the dispatcher to invalidate the panel, pausing between
 * requests. Each OnPaintGL call advances _frame, moves the particles for the current phase and
 * redraws; Reset rebuilds both lists on the first paint and after frame 1350. Leaving the page
 * cancels the token that ends the loop.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;
using SkiaSharp;
using SkiaSharp.Views.UWP;

namespace SkiaSamples.Shared.Samples
{
	public sealed partial class JumpGL : Page
	{
		private SKPaint _whiteStrokePaint;
		private SKPaint _whiteStrokePaint2;
		private SKPaint _whiteStrokePaint3;
		private SKPaint _whiteFillPaint;
		private SKPaint _blackFillPaint;

		private List<Particle> _swarm;

		private List<Particle> _hyperCruiseSwarm;
		private bool _isInitialized;
		private int _frame;
		private Phase _phase;
		private int _jumpFrames;
		private int _decelerationFrames;
		private int _cycle;

		/// <summary>
		/// Created by DrawGLLoop and cancelled in OnNavigatedFrom; the loop's token is taken from
		/// it.
		/// </summary>
		CancellationTokenSource _cancellations;

		/// <summary>
		/// Being async void, it returns control to the caller at the first await. Each pass queues
		/// Invalidate on the panel's dispatcher, awaits its run, then waits delayBetweenLoops ms,
		/// so repaints come at most once per delay plus dispatch time.
		/// </summary>
		public async void DrawGLLoop(SKSwapChainPanel canvas, EventHandler<SKPaintGLSurfaceEventArgs> drawFunction, double delayBetweenLoops)
		{
			_cancellations = new CancellationTokenSource();

			var token = _cancellations.Token;

			// Attached before the first await, so the handler is in place by the time the
			// constructor returns.
			canvas.PaintSurface += drawFunction;

			// The token is checked only at the top of a pass, so a pass under way finishes its
			// Invalidate and delay first.
			while (!token.IsCancellationRequested)
			{
				var dispatchedHandler = new DispatchedHandler(() =>
				{
					canvas.Invalidate();
				});

				await canvas.Dispatcher.RunAsync(CoreDispatcherPriority.Normal, dispatchedHandler);

				await Task.Delay(TimeSpan.FromMilliseconds(delayBetweenLoops));
			}
		}
		protected override void OnNavigatedFrom(NavigationEventArgs e)
		{
			// _cancellations was set synchronously by the constructor's DrawGLLoop call;
			// cancelling stops the loop at its next check.
			_cancellations.Cancel();
		}

		public JumpGL()
		{
			this.InitializeComponent();
			ConfigurePaint();
			// With 10 ms between passes there are at most about 100 invalidations a second.
			DrawGLLoop(GPUCanvas, OnPaintGL, delayBetweenLoops: 10);
		}

		private void ConfigurePaint()
		{
			_whiteStrokePaint = new SKPaint
			{
				Color = SKColors.White,
				IsAntialias = true,
				Style = SKPaintStyle.Stroke,
				StrokeWidth = 0.8f,
				StrokeCap = SKStrokeCap.Round
			};

			_whiteStrokePaint2 = new SKPaint
			{
				Color = SKColors.White,
				IsAntialias = true,
				Style = SKPaintStyle.Stroke,
				StrokeWidth = 0.7f,
				StrokeCap = SKStrokeCap.Round
			};

			_whiteStrokePaint3 = new SKPaint
			{
				Color = SKColors.White,
				IsAntialias = true,
				Style = SKPaintStyle.Stroke,
				StrokeWidth = 0.6f,
				StrokeCap = SKStrokeCap.Round
			};

			_whiteFillPaint = new SKPaint
			{
				Color = SKColors.White,
				IsAntialias = true,
				Style = SKPaintStyle.Fill
			};

			_blackFillPaint = new SKPaint
			{
				Color = SKColors.Black,
				IsAntialias = true,
				Style = SKPaintStyle.Fill
			};
		}

		private void CreateStarSwarm(int width, int height, SKPoint center)
		{
			_swarm.Clear();

			var random = new Random();
			var count = _phase == Phase.Final ? 250 : 1500;

			for (int i = 0; i < count; i++)
			{
				var isStatic = random.NextDouble() > 0.92;

				var positionX = random.Next(0, width);
				var positionY = random.Next(0, height);
				var position = new SKPoint(positionX, positionY);

				var star = new Particle(position, center, width, height, isStatic);

				if (isStatic)
				{
					star.MoveOut(center, 30);
				}
				else
				{
					star.MoveOut(center, 10, true);
				}

				_swarm.Add(star);
			}
		}

		private void CreateHyperCruiseSwarm(int radius, int width, int height, SKPoint center)
		{
			_hyperCruiseSwarm.Clear();

			var random = new Random();
			var count = 2350;

			for (int i = 0; i < count; i++)
			{
				var positionX = random.Next(0, width);
				var positionY = random.Next(0, height);
				var position = new SKPoint(positionX, positionY);

				var star = new Particle(position, center, width, height, true)
				{
					IsGoingIn = true
				};

				_hyperCruiseSwarm.Add(star);
			}
		}

		private void Reset()
		{
			var radius = 350;
			// Sizes come from GPUCanvas.CanvasSize, while OnPaintGL centres the drawing with
			// e.Info.
			var centerX = GPUCanvas.CanvasSize.Width / 2;
			var centerY = GPUCanvas.CanvasSize.Height / 2;
			var center = new SKPoint
			{
				X = centerX,
				Y = centerY
			};
			_frame = 0;
			_phase = Phase.First;
			_jumpFrames = 380;
			_decelerationFrames = 100;
			_swarm = new List<Particle>();
			_hyperCruiseSwarm = new List<Particle>();
			CreateStarSwarm((int)centerX << 1, (int)centerY << 1, center);
			CreateHyperCruiseSwarm(radius, (int)centerX << 1, (int)centerY << 1, center);
			_cycle = 0;
		}

		/// <summary>
		/// Called for each invalidation the loop queues; one call is one frame.
		/// </summary>
		private void OnPaintGL(object sender, SKPaintGLSurfaceEventArgs e)
		{
			var centerX = e.Info.Width / 2;
			var centerY = e.Info.Height / 2;
			var center = new SKPoint
			{
				X = centerX,
				Y = centerY
			};

			if (!_isInitialized)
			{
				Reset();
				_isInitialized = true;
			}

			// _frame counts paints, so phase timing follows the paint rate the loop achieves, not
			// wall time.
			_frame++;

			// HyperCruise starts at frame 80 and lasts _jumpFrames frames; the reverse cruise
			// follows it, until every star is out of view.
			if (_frame == 80)
			{
				_phase = Phase.HyperCruise;
			}
			else if (_frame == 80 + _jumpFrames)
			{
				_phase = Phase.ReverseHyperCruise;
			}

			switch (_phase)
			{
				case Phase.First:

					foreach (var item in _swarm)
					{
						if (item.IsStatic)
						{
							item.MoveOut(center, 30);
						}
						else
						{
							item.MoveOut(center, 10);
						}
					}

					break;

				case Phase.HyperCruise:

					foreach (var item in _hyperCruiseSwarm)
					{
						// _frame - 80 is 0 on the phase's first frame, when RayIn snaps each star,
						// and _jumpFrames - 1 on its last.
						item.RayIn(center, _frame - 80, _jumpFrames);
					}

					break;

				case Phase.ReverseHyperCruise:

					foreach (var item in _swarm)
					{
						item.RayOut(30);
					}

					// The count of stars still in view decides the switch; at zero the phase
					// becomes Final and this frame draws nothing.
					if (_swarm.FindAll(o => o.IsOutOfView == false).Count == 0)
					{
						_phase = Phase.Final;
						return;
					}

					break;

				case Phase.Final:

					foreach (var item in _swarm)
					{
						if (item.IsStatic)
						{
							item.MoveOut(center, 30);
						}
						else
						{
							item.MoveOut(center, 10, true);
						}
					}

					break;

			}

			// Past 1350 frames the cycle restarts from a fresh swarm.
			if (_frame > 1350)
			{
				Reset();
			}


			var position1 = new SKPoint { X = centerX, Y = centerY - 70 };
			var position2 = new SKPoint { X = centerX, Y = centerY + 70};

			e.Surface.Canvas.Clear(SKColors.Transparent);

			var strokePaints = new SKPaint[]
			{
				_whiteStrokePaint3,
				_whiteStrokePaint2,

				_whiteStrokePaint,
			};


			var circleColors = new SKPaint[]
			{
				_blackFillPaint,
				_whiteFillPaint
			};

			var particleLines = _swarm.FindAll(o => o.IsStatic == false);
			SKPoint offsetCenter = center;
			for(int counter = 0; counter < strokePaints.Length; counter++)
			{
				// Scales 1.0, 1.2 and 1.4 for the three passes; each pass's echo streaks centre on
				// the scaled point.
				var strokeOffset = 1 - (counter * -0.2);
				offsetCenter = new SKPoint((float)(centerX * strokeOffset), (float)(centerY * strokeOffset));
				// Draw Lines
				for (int index = 0; index < particleLines.Count; ++index)
				{
					SKPoint point = particleLines[index].TailPosition;
					SKPoint point2 = particleLines[index].Position;
					SKPoint point3 = new SKPoint(point.X + (point2.X - point.X) * 0.85f, point.Y + (point2.Y - point.Y) * 0.85f);

					e.Surface.Canvas.DrawLine(point, point3, strokePaints[counter]);

					// Echo streaks appear only in First and Final.
					if (_phase == Phase.First || _phase == Phase.Final)
					{
						e.Surface.Canvas.DrawLine(new SKPoint((float)(offsetCenter.X + (point.X - offsetCenter.X) * 0.97), (float)(offsetCenter.Y + (point.Y - offsetCenter.Y) * 0.97)), new SKPoint((float)(offsetCenter.X + (point2.X - offsetCenter.X) * 0.97), (float)(offsetCenter.Y + (point2.Y - offsetCenter.Y) * 0.97)), strokePaints[counter]);
						e.Surface.Canvas.DrawLine(new SKPoint((float)(center.X + (point.X - center.X) * 0.92), (float)(center.Y + (point.Y - center.Y) * 0.92)), new SKPoint((float)(center.X + (point2.X - center.X) * 0.92), (float)(center.Y + (point2.Y - center.Y) * 0.92)), strokePaints[counter]);

					}
				}
			}
			// Draw stars
			for (int index2 = 0; index2 < circleColors.Length; ++index2)
			{
				// Two dots 70 px either side of the centre, black then white at the same radius.
				e.Surface.Canvas.DrawCircle(position1, 3f, circleColors[index2]);
				e.Surface.Canvas.DrawCircle(position2, 3f, circleColors[index2]);
			}
			// Draw Rectangles
			for (int index = 0; index < particleLines.Count; ++index)
			{
				// A 2×2 black and a 3×3 white square at each head.
				var x = particleLines[index].Position.X;
				var y = particleLines[index].Position.Y;
				var rectangle = new SKRect(x - 1, y - 1, x + 1, y + 1);
				var rectangle2 = new SKRect(x - 1.5f, y - 1.5f, x + 1.5f, y + 1.5f);

				e.Surface.Canvas.DrawRect(rectangle, circleColors[0]);
				e.Surface.Canvas.DrawRect(rectangle2, circleColors[1]);

				// Echo squares use offsetCenter as left by the last stroke pass, the 1.4 scale.
				if (_phase == Phase.First || _phase == Phase.Final)
				{
					e.Surface.Canvas.DrawRect(new SKRect((float)(offsetCenter.X + (x - offsetCenter.X) * 0.97 - 1.0f), (float)(offsetCenter.Y + (y - offsetCenter.Y) * 0.97 - 1.0f), (float)(offsetCenter.X + (x - offsetCenter.X) * 0.97 + 1.0f), (float)(offsetCenter.Y + (y - offsetCenter.Y) * 0.97 + 1.0f)), circleColors[0]);
					e.Surface.Canvas.DrawRect(new SKRect((float)(offsetCenter.X + (x -  offsetCenter.X) * 0.97 - 1.5f ), (float)(offsetCenter.Y + (y -  offsetCenter.Y) * 0.97 - 1.5f), (float)(offsetCenter.X + (x -  offsetCenter.X) * 0.97 + 1.5f), (float)(offsetCenter.Y + (y -  offsetCenter.Y) * 0.97 + 1.5f)), circleColors[1]);
					e.Surface.Canvas.DrawRect(new SKRect((float)(center.X + (x - center.X) * 0.97 - 1.0f), (float)(center.Y + (y - center.Y) * 0.97 - 1.0f), (float)(center.X + (x - center.X) * 0.97 + 1.0f), (float)(center.Y + (y - center.Y) * 0.97 + 1.0f)), circleColors[0]);
					e.Surface.Canvas.DrawRect(new SKRect((float)(center.X + (x - center.X) * 0.97 - 1.5f), (float)(center.Y + (y - center.Y) * 0.97 - 1.5f), (float)(center.X + (x - center.X) * 0.97 + 1.5f), (float)(center.Y + (y - center.Y) * 0.97 + 1.5f)), circleColors[1]);

				}
			}
		}
	}
}
