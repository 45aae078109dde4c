/*
 * Main list page of the samples. On the first OnNavigatedTo it builds one SampleItem per
 * animation, pairing an image asset and a title with the page type to open. A clicked item then
 * navigates the frame to that page.
 */
using System.Collections.Generic;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

namespace SkiaSamples
{
	public sealed partial class MainPage : Page
	{
		List<SampleItem> _sampleItems;

		public List<SampleItem> SampleItems
		{
			get { return _sampleItems; }
			set { _sampleItems = value; }
		}

		public MainPage()
		{
			this.InitializeComponent();
		}

		private void Sample_Clicked(object sender, ItemClickEventArgs e)
		{
			// Clicks on anything that is not a SampleItem, or on an item without a PageType, yield
			// null here and are ignored.
			var pageType = (e.ClickedItem as SampleItem)?.PageType;
			if(pageType != null)
				Frame.Navigate(pageType, null);
		}

		protected override void OnNavigatedTo(NavigationEventArgs e)
		{
			// The list is built only once per page instance, so coming back to this page keeps the
			// same items.
			if (_sampleItems == null)
			{
				_sampleItems = new List<SampleItem>
				{
					new SampleItem
					{
						ImageSource = "ms-appx:///Assets/Images/atomic.png",
						PageType = typeof(Shared.Samples.Atomic),
						Title = "Atomic"
					},
					new SampleItem
					{
						ImageSource = "ms-appx:///Assets/Images/blooming.png",
						PageType = typeof(Shared.Samples.Blooming),
						Title = "Blooming"
					},
					new SampleItem
					{
						ImageSource = "ms-appx:///Assets/Images/drop.png",
						PageType = typeof(Shared.Samples.Drop),
						Title = "Drop"
					}
				};
			}
		}
	}
}
