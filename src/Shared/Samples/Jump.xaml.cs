/*
 * Animates a star field on a SkiaSharp canvas, advancing one frame on each paint event. Reset
 * builds two particle lists: _swarm, which is moved in every phase except HyperCruise and is the
 * list that gets drawn, and _hyperCruiseSwarm, which only the HyperCruise phase advances through
 * Particle.RayIn. Canvas_PaintSurface steps _frame and switches phase at fixed frames (80, then 80
 * + _jumpFrames) or once the whole swarm has left the view. It then updates the particles and
 * draws streaks and small squares for the non-static ones. Particle holds each star's spawn point,
 * head, tail and two angles, and its Move and Ray methods update them in place. After frame 1350
 * Reset rebuilds both lists and the cycle restarts.
 */
using System;
using System.Collections.Generic;
using SkiaSharp;
using SkiaSharp.Views.UWP;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace SkiaSamples.Shared.Samples
{
	public sealed partial class Jump : Page
	{
		/// <summary>
		/// Stroke widths are 0.8, 0.7 and 0.6; the draw loop applies them in the order 0.6, 0.7,
		/// 0.8, one full pass over the streaks each.
		/// </summary>
		private SKPaint _whiteStrokePaint;
		private SKPaint _whiteStrokePaint2;
		private SKPaint _whiteStrokePaint3;
		/// <summary>
		/// The two fill paints are applied black first, then white, to the same spots, so the white
		/// shape lies on top of the black one.
		/// </summary>
		private SKPaint _whiteFillPaint;
		private SKPaint _blackFillPaint;

		/// <summary>
		/// Stars spawned at random over the canvas; only the non-static ones are drawn, but every
		/// one must leave the view to end ReverseHyperCruise.
		/// </summary>
		private List<Particle> _swarm;

		/// <summary>
		/// Advanced only during HyperCruise, by RayIn.
		/// </summary>
		private List<Particle> _hyperCruiseSwarm;
		/// <summary>
		/// Set after the first paint's Reset; later resets come only from the frame limit.
		/// </summary>
		private bool _isInitialized;
		/// <summary>
		/// Paints since the last Reset; phase changes and the restart at 1350 are keyed to it.
		/// </summary>
		private int _frame;
		private Phase _phase;
		/// <summary>
		/// Length of HyperCruise in frames: with 380, ReverseHyperCruise starts at frame 460.
		/// </summary>
		private int _jumpFrames;
		private int _decelerationFrames;
		private int _cycle;

		/// <summary>
		/// The particle lists stay null until the first paint calls Reset, which reads
		/// Canvas.CanvasSize.
		/// </summary>
		public Jump()
		{
			this.InitializeComponent();
			ConfigurePaint();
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

		/// <summary>
		/// Fills _swarm with random stars over a width × height area; Random.Next's upper bound is
		/// exclusive, so x runs from 0 to width - 1. Reset sets _phase to First before calling
		/// this, so from there the count is 1500; 250 applies only if the phase is Final at the
		/// call.
		/// </summary>
		private void CreateStarSwarm(int width, int height, SKPoint center)
		{
			_swarm.Clear();

			var random = new Random();
			var count = _phase == Phase.Final ? 250 : 1500;

			for (int i = 0; i < count; i++)
			{
				// NextDouble() > 0.92 makes about 8% of stars static; MoveOut returns at once for
				// static stars, so they keep their spawn point.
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
					// An expanding step moves 10 along _vector and 10 more along _vectorOut, about
					// 19.9 px in all, while the tail stays at the spawn point, so each streak
					// starts with some length.
					star.MoveOut(center, 10, true);
				}

				_swarm.Add(star);
			}
		}

		/// <summary>
		/// Builds 2350 stars at random spots, each static and with IsGoingIn set, which RayIn
		/// requires before it moves a star.
		/// </summary>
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

		/// <summary>
		/// Starts over at frame 0 in the First phase with fresh lists, so stars flagged IsOutOfView
		/// in the last cycle are dropped, not reused.
		/// </summary>
		private void Reset()
		{
			var radius = 350;
			var centerX = Canvas.CanvasSize.Width / 2;
			var centerY = Canvas.CanvasSize.Height / 2;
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
			// Sizes are rebuilt from the truncated half sizes: an 801-wide canvas gives centerX
			// 400.5, cast to 400, shifted left to 800.
			CreateStarSwarm((int)centerX << 1, (int)centerY << 1, center);
			CreateHyperCruiseSwarm(radius, (int)centerX << 1, (int)centerY << 1, center);
			_cycle = 0;
		}

		/// <summary>
		/// Each call is one animation frame: update the state, then clear and redraw everything
		/// from the particle lists.
		/// </summary>
		private void Canvas_PaintSurface(object sender, SKPaintSurfaceEventArgs e)
		{
			var centerX = e.Info.Width / 2;
			var centerY = e.Info.Height / 2;
			var center = new SKPoint
			{
				X = centerX,
				Y = centerY
			};

			// Runs only on the first paint, since the lists are null before Reset.
			if (!_isInitialized)
			{
				Reset();
				_isInitialized = true;
			}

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

			// Update step: each phase advances one list; in First and Final, static stars stay put
			// because MoveOut skips them.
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
							// Without expands, a non-static star drifts straight outward 10 px per
							// frame along _vector, its tail fixed at the spawn point.
							item.MoveOut(center, 10);
						}
					}

					break;

				case Phase.HyperCruise:

					foreach (var item in _hyperCruiseSwarm)
					{
						// The frame passed counts from the phase's start at frame 80, so RayIn snaps
						// positions on the phase's first frame.
						item.RayIn(center, _frame - 80, _jumpFrames);
					}

					break;

				case Phase.ReverseHyperCruise:

					// RayOut ignores IsStatic, so static stars slide left too, and every star in
					// _swarm eventually passes the -800 limit.
					foreach (var item in _swarm)
					{
						item.RayOut(30);
					}

					// Once no star in _swarm is still in view the phase becomes Final and the
					// frame ends here, skipping the frame-limit check, the clear and all drawing.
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
							// With expands, non-static stars cover about twice the distance per
							// frame of First, on a path about 5° off the radial line.
							item.MoveOut(center, 10, true);
						}
					}

					break;

			}

			// The lists are rebuilt here, and the drawing below already uses the fresh swarm in
			// this same frame.
			if (_frame > 1350)
			{
				Reset();
			}


			// Two fixed dots 70 px above and below the centre, independent of the particles.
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

			// Only non-static stars are drawn, both as streaks and as squares.
			var particleLines = _swarm.FindAll(o => o.IsStatic == false);
			SKPoint offsetCenter = center;
			for(int counter = 0; counter < strokePaints.Length; counter++)
			{
				// 1 - (counter * -0.2) gives 1.0, 1.2 and 1.4, so for an 800×600 canvas
				// offsetCenter goes (400,300), (480,360), (560,420).
				var strokeOffset = 1 - (counter * -0.2);
				offsetCenter = new SKPoint((float)(centerX * strokeOffset), (float)(centerY * strokeOffset));
				// Draw Lines
				for (int index = 0; index < particleLines.Count; ++index)
				{
					SKPoint point = particleLines[index].TailPosition;
					SKPoint point2 = particleLines[index].Position;
					// point3 lies 85% of the way from tail to head, so the streak stops short of
					// the head, where a square is drawn later.
					SKPoint point3 = new SKPoint(point.X + (point2.X - point.X) * 0.85f, point.Y + (point2.Y - point.Y) * 0.85f);

					e.Surface.Canvas.DrawLine(point, point3, strokePaints[counter]);

					// In First and Final each streak gets two echo copies, scaled by 0.97 toward
					// offsetCenter and by 0.92 toward the centre; scaling toward p maps x to p +
					// (x - p) * k, so x = 600 with p = 560 gives 598.8.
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
				// Each dot is filled black, then white, at the same 3 px radius.
				e.Surface.Canvas.DrawCircle(position1, 3f, circleColors[index2]);
				e.Surface.Canvas.DrawCircle(position2, 3f, circleColors[index2]);
			}
			// Draw Rectangles
			for (int index = 0; index < particleLines.Count; ++index)
			{
				var x = particleLines[index].Position.X;
				var y = particleLines[index].Position.Y;
				// At each head a 2×2 black square is drawn under a 3×3 white one.
				var rectangle = new SKRect(x - 1, y - 1, x + 1, y + 1);
				var rectangle2 = new SKRect(x - 1.5f, y - 1.5f, x + 1.5f, y + 1.5f);

				e.Surface.Canvas.DrawRect(rectangle, circleColors[0]);
				e.Surface.Canvas.DrawRect(rectangle2, circleColors[1]);

				// offsetCenter still holds the last stroke pass's 1.4 scale here; the centre
				// copies scale by 0.97, not the 0.92 used for streaks.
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

	/// <summary>
	/// One star: a spawn point, a moving head and a tail, with its direction fixed at construction.
	/// IsOutOfView only ever changes from false to true.
	/// </summary>
	public class Particle
	{
		private SKPoint _initialPosition;
		private SKPoint _position;
		private SKPoint _tailPosition;
		/// <summary>
		/// _vector is the angle from the centre to the spawn point; _vectorOut is derived from it
		/// in the constructor.
		/// </summary>
		private double _vector;
		private double _vectorOut;
		private bool _expands;
		private int _viewportWidth;
		private int _viewportHeight;
		private bool _isStatic;

		public SKPoint InitialPosition { set => _initialPosition = value; }
		public SKPoint Position { get => _position; set => _position = value; }

		public SKPoint TailPosition { get => _tailPosition; set => _tailPosition = value; }

		public double Vector { set => _vector = value; }
		public double VectorOut { set => _vectorOut = value; }

		/// <summary>
		/// Only RayIn reads this; the getter is private.
		/// </summary>
		public bool IsGoingIn { private get; set; }
		public bool IsOutOfView { get; private set; }
		public int ViewPortWidth { set => _viewportWidth = value; }
		public int ViewPortHeight { set => _viewportHeight = value; }

		public bool IsStatic { get => _isStatic; set => _isStatic = value; }

		public Particle(SKPoint position, SKPoint center, int width, int height, bool isStatic)
		{
			// Head, tail and spawn point start equal, so the first streak has zero length.
			_tailPosition  = _position = _initialPosition = position;

			// height >> 1 halves with rounding down; with Reset's heights this equals the whole
			// part of center.Y.
			var centerY = height >> 1;

			// The angle points from the centre to the spawn point, so MoveOut moves the star
			// outward on every side.
			_vector = Math.Atan2(position.Y - centerY, position.X - center.X);

			var minOffset = 350;

			// 350 * (π / 180) ≈ 6.109 rad, 10° short of a full turn, so _vectorOut points the same
			// way as _vector minus 10°.
			_vectorOut = _vector + (minOffset * (Math.PI / 180));

			_expands = false;
			_viewportWidth = width;
			_viewportHeight = height;
			_isStatic = isStatic;
		}

		/// <summary>
		/// Static stars are left untouched, IsOutOfView included. Otherwise the head steps distance
		/// along _vector, plus a second step along _vectorOut when expands is set.
		/// </summary>
		public void MoveOut(SKPoint center, double distance, bool expands = false)
		{
			if (_isStatic)
			{
				return;
			}

			var deltaX = Math.Cos(_vector) * distance;
			var deltaY = Math.Sin(_vector) * distance;

			_position.X = (float)(_position.X + deltaX);
			_position.Y = (float)(_position.Y + deltaY);

			// Only distances above 100 move the tail, to distance - 90 from the spawn point along
			// _vector; with 130 it sits 40 px out. The 10 and 30 passed here leave it at the spawn
			// point.
			if (distance > 100)
			{
				_tailPosition.X = (float)(_initialPosition.X + Math.Cos(_vector) * (distance - 90));
				_tailPosition.Y = (float)(_initialPosition.Y + Math.Sin(_vector) * (distance - 90));
			}


			if (expands)
			{
				_position.X = (float)(_position.X + Math.Cos(_vectorOut) * distance);
				_position.Y = (float)(_position.Y + Math.Sin(_vectorOut) * distance);
			}

			// The bounds are the viewport given at construction; crossing any edge sets the flag
			// for good.
			if (_position.X > _viewportWidth || _position.X < 0 || _position.Y > _viewportHeight || _position.Y < 0)
			{
				IsOutOfView = true;
			}
		}

		/// <summary>
		/// Steps the head by distance against _vector, back toward the centre; the tail takes the
		/// same step only once the star is out of view.
		/// </summary>
		public void MoveIn(SKPoint center, double distance)
		{
			var deltaX = Math.Cos(_vector) * distance;
			var deltaY = Math.Sin(_vector) * distance;

			if (IsOutOfView)
			{
				_tailPosition.X = (float)(_tailPosition.X - deltaX);
				_tailPosition.Y = (float)(_tailPosition.Y - deltaY);
			}

			_position.X = (float)(_position.X - deltaX);
			_position.Y = (float)(_position.Y - deltaY);

			// Above 100 the tail takes an extra step of distance - 100; for 150 that is 50 px.
			if (distance > 100)
			{
				distance = distance - 100;
				_tailPosition.X = (float)(_tailPosition.X - Math.Cos(_vector) * distance);
				_tailPosition.Y = (float)(_tailPosition.Y - Math.Sin(_vector) * distance);
			}

			// The flag is raised only when the head is at or left of the centre and at or above
			// it, both at once.
			if (_position.X <= center.X && _position.Y <= center.Y)
			{
				IsOutOfView = true;
			}
		}

		/// <summary>
		/// Pulls an incoming star toward the centre over maxFrames frames; currentFrame counts from
		/// the phase start, frame 0 snaps the star and later frames ease it.
		/// </summary>
		public void RayIn(SKPoint center, int currentFrame, int maxFrames)
		{
			if (!IsGoingIn)
			{
				return;
			}

			if (currentFrame < 0)
			{
				return;
			}

			// Frame 0 puts the head 5% of the way from the farther of center.X and the spawn X
			// toward the nearer, floored: centre 400 and spawn 100 give 385. A result below
			// nearestX + 0.1 is set to nearestX, as when both are 400.
			if (currentFrame == 0)
			{
				var startX = center.X;
				var initialX = _initialPosition.X;
				var farthestX = Math.Max(startX, initialX);
				var nearestX = Math.Min(startX, initialX);
				_position.X = (float)Math.Floor(farthestX + (nearestX - farthestX) * 0.05f);
				if (_position.X < nearestX + 0.1f)
				{
					_position.X = nearestX;
				}
				// Y jumps to center.Y and the tail is set to the head, so the streak restarts from
				// a point.
				_position.Y = center.Y;
				_tailPosition = _position;
				return;
			}

			// remainingFrames shrinks to 1 as the phase ends; the head closes half its gap to
			// center.X - remainingFrames^0.7 each frame, so with 100 left the target is about 25
			// px left of the centre.
			var remainingFrames = maxFrames - currentFrame;
			_position.X += (float)((center.X - Math.Pow(remainingFrames, 0.7f) - _position.X) * 0.5);
			// Y keeps 94% of its gap to center.Y per frame.
			_position.Y += (float)(((double)center.Y - _position.Y) * 0.06f);
			var centerX = center.X;
			var centerY = center.Y;
			// tan(_vector) grows without bound as the angle nears ±90°.
			var slope = (float)Math.Tan(_vector);
			_tailPosition.X = (float)(-Math.Pow(remainingFrames, 0.9f) - (float)(centerY - slope * ((double)centerX - _tailPosition.X) - Math.Pow(remainingFrames, 0.49f) - _tailPosition.X) * 0.25);
			var topY = Math.Max(centerY, _initialPosition.Y);
			// The tail's Y closes 95% of its gap each frame to the larger of centerY and the spawn
			// Y.
			_tailPosition.Y = (float)(topY - ((double)topY - _tailPosition.Y) * 0.05f);
		}

		/// <summary>
		/// Slides the star left by speed per call, whatever IsStatic says; at 30 per call a head at
		/// x = 1000 passes -800 after 61 calls.
		/// </summary>
		public void RayOut(int speed)
		{
			_position.X -= speed;
			// The tail is clamped at -100, so the out-of-view check, above 2500 or below -800,
			// follows the head.
			_tailPosition.X = Math.Max(-100f, _tailPosition.X - speed);
			if (_position.X > 2500 || _position.X < -800)
			{
				IsOutOfView = true;
			}
		}
	}
}
