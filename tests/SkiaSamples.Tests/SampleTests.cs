/*
 * Checks what single samples draw and how they change over time. Run opens a gallery tile, waits,
 * saves the window and reduces each pixel to its brightest channel, so most tests judge pictures
 * by brightness thresholds. JumpGL's phases are read by painting it frame by frame through
 * reflection, and the particle test uses Particle directly without starting the program.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using SkiaSamples.Shared.Samples;
using SkiaSharp;
using SkiaSharp.Views.UWP;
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
			// The output index 2 returned below is the screen line printed for the save after the
			// click and the wait.
			var output = AppRun.Start($"click {tile}", $"wait {milliseconds}", "save " + file);
			using (var saved = SKBitmap.Decode(file))
			{
				File.Delete(file);
				// A pixel of (30, 200, 90) counts as 200, its largest channel.
				return (output[2], saved.Pixels.Select(p => Math.Max(p.Red, Math.Max(p.Green, p.Blue))).ToArray());
			}
		}

		[Fact]
		public void AtomicRunsPastTwoRoundsOfFillingAndDrawsLightOnDark()
		{
			// Tile 0 is Atomic, the first name on the gallery line.
			var (screen, brightness) = Run(0, 3000);

			// Two rounds of filling take under a hundred frames.
			Assert.True(int.Parse(screen.Substring("screen: Atomic | painted ".Length)) > 120, screen);
			// One pixel at 100 or more and one below 200 mean the picture is neither all dark nor
			// all bright.
			Assert.Contains(brightness, b => b >= 100);
			Assert.Contains(brightness, b => b < 200);
		}

		[Fact]
		public void DropShowsARingThatGoesOnceItHasFaded()
		{
			// The first droplet comes at frame 55 and its ring grows from frame 80 to about 106.
			var (_, growing) = Run(2, 1500);
			// Two separate runs of tile 2, Drop: at 1500 ms the ring is still bright, and by 2000
			// ms no pixel may reach 150.
			var (_, faded) = Run(2, 2000);

			Assert.Contains(growing, b => b >= 150);
			Assert.DoesNotContain(faded, b => b >= 150);
		}

		[Fact]
		public void JumpGLCruisesThenRaysOutAndEnds()
		{
			var phases = new List<Phase>();
			AppRun.Start(
				(Action)(() => AppRun.Frame.Navigate(typeof(JumpGL), null)),
				"wait 50",
				(Action)(() =>
				{
					// Paints the page's panel directly, as its loop would, frame by frame.
					var page = (JumpGL)AppRun.Frame.Content;
					// Both members are private; the panel sender is passed as null and every frame
					// draws on one 800 by 600 raster surface.
					var paint = typeof(JumpGL).GetMethod("OnPaintGL", BindingFlags.NonPublic | BindingFlags.Instance);
					var phase = typeof(JumpGL).GetField("_phase", BindingFlags.NonPublic | BindingFlags.Instance);
					var info = new SKImageInfo(800, 600);
					using (var surface = SKSurface.Create(info))
					{
						for (int i = 0; i < 600; i++)
						{
							paint.Invoke(page, new object[] { null, new SKPaintGLSurfaceEventArgs(surface, info) });
							// A phase is added only when it differs from the last one added, so
							// the list records each change once, in order.
							if (phases.LastOrDefault() != (Phase)phase.GetValue(page))
								phases.Add((Phase)phase.GetValue(page));
						}
					}
				}));

			// The phases must come in exactly this order with none skipped or repeated.
			Assert.Equal(new[] { Phase.First, Phase.HyperCruise, Phase.ReverseHyperCruise, Phase.Final }, phases);
		}

		[Fact]
		public void StarsMoveOutwardOnEverySideOfTheCentre()
		{
			var center = new SKPoint(400, 300);
			foreach (var spawn in new[] { new SKPoint(100, 100), new SKPoint(700, 500), new SKPoint(100, 300) })
			{
				// Spawns lie up-left, down-right and straight left of the centre of an 800 by 600
				// area.
				var star = new Particle(spawn, center, 800, 600, false);
				star.MoveOut(center, 10);

				// A single MoveOut step of 10 must leave each star farther from the centre than
				// its spawn.
				Assert.True(SKPoint.Distance(star.Position, center) > SKPoint.Distance(spawn, center), $"{spawn} to {star.Position}");
			}
		}

		[Fact]
		public void LeavingASampleStopsItsRepainting()
		{
			// Kept so the page can be put back into the window after the frame has left it.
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
			// Once left, the count may grow by at most one pending paint: with before at 18, after
			// must be 18 or 19.
			Assert.InRange(after, before, before + 1);
		}
	}
}
