/*
 * A droplet holds rings spreading from an origin point. Move counts down an initial delay, then
 * grows the rings that have not yet faded on every second call, and marks the droplet inactive
 * once none remain visible. Example with one ring: calls 1–25 only count down, the ring grows on
 * calls 26, 28 … 50, and after the 50th call the droplet is inactive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SkiaSharp;

namespace SkiaSamples.Shared.Samples
{
	public class DropLet
	{
		List<DropRing> _rings;
		SKPoint _origin;
		SKPoint _position;
		SKPoint _direction;
		bool _isFalling;
		bool _isInactive;
		float _maxRadius;
		double _ringDelay = 25;

		public List<DropRing> Rings
		{
			get { return _rings; }
			set { _rings = value; }
		}

		public SKPoint Origin
		{
			set { _origin = value; }
		}

		public float TargetY
		{
			set { _position.Y = value; }
		}

		public SKPoint Position
		{
			set { _position = value; }
		}

		public bool HasFallen { get { return _position.Y < _origin.Y; } }

		public bool IsInactive
		{
			get { return _isInactive; }
			set { _isInactive = value; }
		}

		public DropLet(int width, int height)
		{
			Random rand = new Random();
			Rings = new List<DropRing>();
			// X falls, with even odds, within width/12 of either width/3 or width/2. Y lies
			// between height − 254 and height − 250.
			_origin = new SKPoint(rand.NextDouble() > 0.5 ? width/3 + (((float)rand.NextDouble() - 0.5f) * width / 6) : width/2 + (((float)rand.NextDouble() -0.5f) * width / 6), height - 250 + ((float)rand.NextDouble()  -1f) * 4f );
			// Integer division: a height of 800 gives 400 − 50 = 350.
			_maxRadius = height / 2 - (height / 16);
			CreateRing();
		}

		public DropLet(SKPoint origin, float targetY)
		{
			_origin = origin;
			_position = origin;
			_direction = new SKPoint(0,1);
			TargetY = targetY;
			Drop();
		}

		public void Move()
		{
			if (_ringDelay > 0)
				_ringDelay--;
			else
			{
				Rings.Where(r => r.Fading > 0).ToList().ForEach(ring => ring.Grow());
				// After the first growth, the delay is reset to 1, so the next call only counts
				// down and growth happens every other call.
				_ringDelay = 1;
				// Once every ring has faded, the droplet is done and the page removes it.
				IsInactive = Rings.All(r => r.Fading <= 0);
			}

			if (_isFalling && !HasFallen)
			{
				_position.X += _direction.X;
				_position.Y += _direction.Y * 8;
				if(_position.Y >= _origin.Y)
				{
					CreateRing();
				}
			}
		}

		private void Drop()
		{
			_isFalling = true;
			var random = new Random();
			_direction.X = Convert.ToInt32((random.NextDouble() - 0.5) * _origin.Y + 1 / 18);
		}

		private void CreateRing()
		{
			var ring = new DropRing(_origin, _maxRadius);
			_rings.Add(ring);
		}
	}
}
