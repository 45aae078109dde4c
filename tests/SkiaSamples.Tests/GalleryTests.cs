/*
 * Drives the gallery end to end through AppRun: each test sends commands such as click, back, wait
 * and save, runs checks on the window's UI thread between them, and compares the lines the program
 * printed. Tests pick those lines by their position in the output, so a command that prints an
 * extra line moves every later index. The first line is always the starting gallery screen,
 * listing its three tiles.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SkiaSamples.Shared.Samples;
using SkiaSharp;
using Windows.UI.Xaml.Controls;
using Xunit;

namespace SkiaSamples.Tests
{
	public class GalleryTests
	{
		[Fact]
		public void StartsOnTheGalleryAndSuspendsWhenClosed()
		{
			// Only quit is sent, so the output holds just the starting screen and the line printed
			// on closing.
			var output = AppRun.Start("quit");

			Assert.Equal(new[]
			{
				"screen: MainPage | Atomic | Blooming | Drop",
				"closed: suspended, 1 deferral(s) completed"
			}, output);
		}

		[Fact]
		public void ClickOnATileOpensThatSampleAndPaintsIt()
		{
			// A fresh name in the temp folder keeps parallel or repeated runs from sharing an
			// image, and the file is deleted after decoding.
			var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
			var output = AppRun.Start(
				"click 2",
				(Action)(() => Assert.IsType<Drop>(AppRun.Frame.Content)),
				"save " + file);

			// output[1] is the screen line after the click, and the decoded size shows save wrote
			// the whole 800 by 600 window.
			Assert.Equal("screen: Drop | painted 1", output[1]);
			using (var saved = SKBitmap.Decode(file))
				Assert.Equal(new SKSizeI(800, 600), saved.Info.Size);
			File.Delete(file);
		}

		[Fact]
		public void BackFromASampleReturnsToTheSameGalleryAndItsItems()
		{
			// Captured in the first check so the last check can compare object identity after
			// going to a sample and back.
			MainPage gallery = null;
			List<SampleItem> items = null;
			var output = AppRun.Start(
				(Action)(() =>
				{
					gallery = (MainPage)AppRun.Frame.Content;
					items = gallery.SampleItems;
				}),
				"click 0",
				"back",
				(Action)(() =>
				{
					// Same, not Equal: back must bring back the very page instance and list, not a
					// rebuilt copy.
					Assert.Same(gallery, AppRun.Frame.Content);
					Assert.Same(items, gallery.SampleItems);
				}));

			Assert.Equal(new[]
			{
				"screen: MainPage | Atomic | Blooming | Drop",
				"screen: Atomic | painted 1",
				"screen: MainPage | Atomic | Blooming | Drop"
			}, output[..3]);
			Assert.Equal(3, items.Count);
		}

		[Fact]
		public void BackOnTheGalleryIsNotHandledAndTheGalleryStays()
		{
			var output = AppRun.Start("back");

			// On the gallery, back prints a not-handled line first, and the screen line after it
			// still shows the gallery.
			Assert.Equal("back: not handled", output[1]);
			Assert.Equal("screen: MainPage | Atomic | Blooming | Drop", output[2]);
		}

		[Fact]
		public void PagesWithoutATileCanBeNavigatedToAndPaint()
		{
			// Navigate is called on the frame directly, which reaches pages the gallery has no
			// tile for; each wait gives the page time to paint.
			var output = AppRun.Start(
				(Action)(() => AppRun.Frame.Navigate(typeof(Jump), null)), "wait 100",
				(Action)(() => AppRun.Frame.Navigate(typeof(Ovni), null)), "wait 100",
				(Action)(() => AppRun.Frame.Navigate(typeof(JumpGL), null)), "wait 500",
				"back", "wait 200", "back", "wait 200");

			Assert.Equal("screen: Jump | painted 1", output[1]);
			Assert.Equal("screen: Ovni | painted 1", output[2]);
			// JumpGL repaints itself through DrawGLLoop while it is shown.
			Assert.True(int.Parse(output[3].Substring("screen: JumpGL | painted ".Length)) > 1, output[3]);
			Assert.Equal("screen: Ovni | painted 1", output[5]);
			Assert.Equal("screen: Jump | painted 1", output[7]);
		}

		class BrokenPage : Page
		{
			/// <summary>
			/// The constructor always throws, so any navigation to this page fails.
			/// </summary>
			public BrokenPage() => throw new InvalidOperationException("broken page");
		}

		[Fact]
		public void APageThatFailsToLoadIsLoggedAndTheFrameStays()
		{
			// Navigate must return false rather than let the exception escape into the test.
			var output = AppRun.Start((Action)(() => Assert.False(AppRun.Frame.Navigate(typeof(BrokenPage), null))));

			Assert.Contains(output, line => line.Contains("Failed to load SkiaSamples.Tests.GalleryTests+BrokenPage: System.InvalidOperationException: broken page"));
			// The gallery stays on screen as the first line.
			Assert.Equal("screen: MainPage | Atomic | Blooming | Drop", output[0]);
		}
	}
}
