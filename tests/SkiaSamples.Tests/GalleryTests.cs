using System;
using Xunit;

namespace SkiaSamples.Tests
{
	public class GalleryTests
	{
		[Fact]
		public void StartsOnTheGalleryAndSuspendsWhenClosed()
		{
			var output = AppRun.Start("quit");

			Assert.Equal(new[]
			{
				"screen: MainPage | Atomic | Blooming | Drop",
				"closed: suspended, 1 deferral(s) completed"
			}, output);
		}
	}
}
