/*
 * Describes one shell: a fixed capacity, a current electron count and a drawing size, with IsFull
 * and IsNeeded derived from that count. The constructor builds one closed cubic curve per electron
 * slot, running from (45,45) through (-45,-45) and back, relative to the center.
 */
using System;
using System.Collections.Generic;
using SkiaSharp;

namespace SkiaSamples.Shared.Samples
{
	public partial class AtomicShell
	{
		float _size;

		int _capacity;

		int _electronsCount;

		List<int> _randomFactors;

		public float Size
		{
			get { return _size; }
			set { _size = value; }
		}

		public bool IsFull { get { return ElectronsCount == Capacity; } }

		public bool IsNeeded { get { return ElectronsCount > 0; } }

		public int Capacity
		{
			get { return _capacity; }
			private set { _capacity = value; }
		}

		public int ElectronsCount
		{
			get { return _electronsCount; }
			set { _electronsCount = value; }
		}

		public List<int> RandomFactors
		{
			get { return _randomFactors; }
			set { _randomFactors = value; }
		}

		public AtomicShell(int capacity)
		{
			Capacity = capacity;
			BallsPath = new SKPath[Capacity];
			var factor = 16;
			for(int i = 0; i < Capacity; i++)
			{
				// C# remainders keep the dividend's sign, so i = 0 gives (-1 % 45) + 16 + 0 = 15
				// and -2 + 16 = 14, while i = 4 gives 3 + 16 + 1 = 20 and 2 + 16 = 18.
				BallsPath[i] = SKPath.ParseSvgPathData(String.Format("M45 45 C{0} 25, {0} -25, -45 -45 S{1} 25, 45 45", ((i - 1) % 45) + factor + (i % 3), ((i - 2) % 45) + factor));
			}
		}
	}
}
