/*
 * Expanding ring whose Fading starts at 255. Each Grow adds 3.5 to the radius while Fading is
 * positive, and sets Fading to three quarters of itself minus one using integer division: 255 →
 * 190 → 141 … reaching 0 after 13 calls.
 */
using SkiaSharp;

namespace SkiaSamples.Shared.Samples
{
	public class DropRing
	{
		SKPoint _center;

		float _radius;

		int _fading;

		float _maxSize;

		public SKPoint Center
		{
			get { return _center; }
			set { _center = value; }
		}

		public float Radius
		{
			get { return _radius; }
			set { _radius = value; }
		}

		public int Fading
		{
			get { return _fading; }
			set { _fading = value; }
		}

		public DropRing(SKPoint center, float maxSize)
		{
			Center = center;
			_fading = byte.MaxValue;
			_maxSize = maxSize;
		}

		public void Grow()
		{
			_radius += _fading > 0 ? 3.5f : 2f;
			_fading = (3 * _fading / 4) - 1;
		}
	}
}
