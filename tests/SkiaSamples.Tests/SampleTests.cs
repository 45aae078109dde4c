using System;
using System.IO;
using System.Linq;
using SkiaSamples.Shared.Samples;
using SkiaSharp;
using Windows.UI.Xaml;
using Xunit;

namespace SkiaSamples.Tests
{
	public class SampleTests
	{
		/// <summary>Opens the tile, lets the sample run, and returns the screen line and the window's pixels.</summary>
		static (string Screen, byte[] Brightness) Run(int tile, int milliseconds)
		{
			var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
			var output = AppRun.Start($"click {tile}", $"wait {milliseconds}", "save " + file);
			using (var saved = SKBitmap.Decode(file))
			{
				File.Delete(file);
				return (output[2], saved.Pixels.Select(p => Math.Max(p.Red, Math.Max(p.Green, p.Blue))).ToArray());
			}
		}

		[Fact]
		public void AtomicRunsPastTwoRoundsOfFillingAndDrawsLightOnDark()
		{
			var (screen, brightness) = Run(0, 3000);

			// Two rounds of filling take under a hundred frames.
			Assert.True(int.Parse(screen.Substring("screen: Atomic | painted ".Length)) > 120, screen);
			Assert.Contains(brightness, b => b >= 100);
			Assert.Contains(brightness, b => b < 200);
		}

		[Fact]
		public void DropShowsRingsAfterSomeTime()
		{
			var (_, brightness) = Run(2, 2000);

			Assert.Contains(brightness, b => b >= 150);
		}

		[Fact]
		public void LeavingASampleStopsItsRepainting()
		{
			Drop drop = null;
			var output = AppRun.Start(
				"click 2",
				(Action)(() => drop = (Drop)AppRun.Frame.Content),
				"wait 300",
				"back",
				// Shown again outside the frame, the page left paints at most what was pending.
				(Action)(() => Window.Current.Content = drop),
				"wait 300");

			var before = int.Parse(output[2].Substring("screen: Drop | painted ".Length));
			var after = int.Parse(output[4].Substring("screen: Drop | painted ".Length));
			Assert.True(before > 1, output[2]);
			Assert.InRange(after, before, before + 1);
		}
	}
}
