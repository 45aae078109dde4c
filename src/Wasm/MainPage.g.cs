using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media.Imaging;
using SkiaSamples.Wasm;

namespace SkiaSamples
{
	/// <summary>
	/// Built from MainPage.xaml: a GridView of samples whose tiles show the item's image and title.
	/// x:Bind is one-time: the page's binding is applied when it loads, a tile's when it gets its item.
	/// </summary>
	public sealed partial class MainPage
	{
		private void InitializeComponent()
		{
			var gridView = new GridView
			{
				IsItemClickEnabled = true,
				ItemTemplate = new DataTemplate(() =>
				{
					var image = new Image();
					var title = new TextBlock();
					var tile = new Grid
					{
						Children =
						{
							image,
							new Border { VerticalAlignment = VerticalAlignment.Bottom, Child = title }
						}
					};
					tile.DataContextChanged += (sender, args) =>
					{
						var item = (SampleItem)args.NewValue;
						image.Source = new BitmapImage(new Uri(item.ImageSource));
						title.Text = item.Title;
					};
					return tile;
				})
			}.MainPage_7540f819c9bf092eadc201b13b57bc3c_XamlApply(instance => instance.ItemClick += Sample_Clicked);
			Content = gridView;
			Loaded += (sender, args) => gridView.ItemsSource = SampleItems;
		}
	}
}
