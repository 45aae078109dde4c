using System.Reflection;
using SkiaSharp;

namespace SkiaSamples.Shared.Samples
{
	public partial class AtomicShell
	{
		static SKBitmap _atomicNucleon;

		SKPath[] _ballsPath;

		/// <summary>
		/// One path per electron slot, traced by that electron one point per frame.
		/// </summary>
		public SKPath[] BallsPath
		{
			get { return _ballsPath; }
			private set { _ballsPath = value; }
		}

		/// <summary>
		/// The nucleus picture, decoded once from the app's resources and shared by every shell.
		/// </summary>
		public SKBitmap AtomicNucleon
		{
			get
			{
				if (_atomicNucleon == null)
				{
					using (var stream = typeof(AtomicShell).GetTypeInfo().Assembly.GetManifestResourceStream("AtomicNucleon.png"))
						_atomicNucleon = SKBitmap.Decode(stream);
				}
				return _atomicNucleon;
			}
		}
	}
}
