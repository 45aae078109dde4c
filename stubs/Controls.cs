// Stand-in for the host's Windows.UI.Xaml.Controls and .Navigation: pages, the frame that
// navigates between them, and the few controls the app's pages are built of. Called members only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SkiaSharp;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Navigation;

namespace Windows.UI.Xaml.Navigation
{
	public delegate void NavigationFailedEventHandler(object sender, NavigationFailedEventArgs e);

	public sealed class NavigationEventArgs : EventArgs { }

	public sealed class NavigationFailedEventArgs : EventArgs
	{
		public Exception Exception { get; internal set; }

		public Type SourcePageType { get; internal set; }
	}
}

namespace Windows.UI.Xaml.Controls
{
	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public sealed class ItemClickEventArgs : RoutedEventArgs
	{
		public object ClickedItem { get; internal set; }
	}

	public class Page : FrameworkElement
	{
		public UIElement Content { get; set; }

		public Frame Frame { get; internal set; }

		protected internal virtual void OnNavigatedTo(NavigationEventArgs e) { }

		protected internal virtual void OnNavigatedFrom(NavigationEventArgs e) { }

		internal override IEnumerable<(UIElement Child, SKRect Rect)> Arrange(SKRect rect)
		{
			if (Content != null)
				yield return (Content, rect);
		}
	}

	/// <summary>
	/// Shows one page at a time and keeps the pages it left, so that going back shows the same
	/// instance again.
	/// </summary>
	public class Frame : FrameworkElement
	{
		readonly Stack<Page> _backStack = new Stack<Page>();

		public event NavigationFailedEventHandler NavigationFailed;

		public Page Content { get; private set; }

		public bool CanGoBack => _backStack.Count > 0;

		/// <summary>
		/// Creates a page of the type; false, with NavigationFailed raised, when its constructor
		/// throws.
		/// </summary>
		public bool Navigate(Type sourcePageType, object parameter)
		{
			Page page;
			try
			{
				page = (Page)Activator.CreateInstance(sourcePageType);
			}
			catch (TargetInvocationException ex)
			{
				NavigationFailed?.Invoke(this, new NavigationFailedEventArgs { SourcePageType = sourcePageType, Exception = ex.InnerException });
				return false;
			}
			if (Content != null)
				_backStack.Push(Content);
			Show(page);
			return true;
		}

		public void GoBack() => Show(_backStack.Pop());

		/// <summary>Navigated from the page left, to the page shown, which then loads.</summary>
		void Show(Page page)
		{
			var args = new NavigationEventArgs();
			Content?.OnNavigatedFrom(args);
			Content = page;
			page.Frame = this;
			page.OnNavigatedTo(args);
			page.RaiseLoaded();
		}

		internal override IEnumerable<(UIElement Child, SKRect Rect)> Arrange(SKRect rect)
		{
			if (Content != null)
				yield return (Content, rect);
		}
	}

	/// <summary>Lays its items out as tiles, each built from the item template.</summary>
	public class GridView : FrameworkElement
	{
		const float TileWidth = 240, TileHeight = 180, Margin = 20;

		object _realizedSource;
		List<(object Item, UIElement Tile)> _tiles = new List<(object, UIElement)>();

		public event ItemClickEventHandler ItemClick;

		public object ItemsSource { get; set; }

		public bool IsItemClickEnabled { get; set; }

		public DataTemplate ItemTemplate { get; set; }

		/// <summary>Clicks the tile at the index; false when there is no such tile.</summary>
		internal bool Click(int index)
		{
			var tiles = Tiles();
			if (index < 0 || index >= tiles.Count)
				return false;
			if (IsItemClickEnabled)
				ItemClick?.Invoke(this, new ItemClickEventArgs { ClickedItem = tiles[index].Item });
			return true;
		}

		/// <summary>The tiles are built again only when ItemsSource is another collection.</summary>
		List<(object Item, UIElement Tile)> Tiles()
		{
			if (!ReferenceEquals(_realizedSource, ItemsSource))
			{
				_realizedSource = ItemsSource;
				_tiles = (ItemsSource as IEnumerable ?? Array.Empty<object>()).Cast<object>()
					.Select(item => (item, BuildTile(item)))
					.ToList();
			}
			return _tiles;
		}

		UIElement BuildTile(object item)
		{
			var tile = ItemTemplate.LoadContent();
			if (tile is FrameworkElement element)
				element.DataContext = item;
			return tile;
		}

		internal override IEnumerable<(UIElement Child, SKRect Rect)> Arrange(SKRect rect)
		{
			var perRow = Math.Max(1, (int)((rect.Width - Margin) / (TileWidth + Margin)));
			return Tiles().Select((tile, i) => (tile.Tile, SKRect.Create(
				rect.Left + Margin + i % perRow * (TileWidth + Margin),
				rect.Top + Margin + i / perRow * (TileHeight + Margin),
				TileWidth, TileHeight)));
		}
	}

	public class Grid : FrameworkElement
	{
		public Brush Background { get; set; }

		public IList<UIElement> Children { get; } = new List<UIElement>();

		internal override IEnumerable<(UIElement Child, SKRect Rect)> Arrange(SKRect rect) => Children.Select(c => (c, rect));

		internal override void Render(SKCanvas canvas, SKRect rect)
		{
			if (Background is SolidColorBrush brush)
			{
				using (var paint = new SKPaint { Color = new SKColor(brush.Color.R, brush.Color.G, brush.Color.B, brush.Color.A) })
					canvas.DrawRect(rect, paint);
			}
		}
	}

	public class Border : FrameworkElement
	{
		public UIElement Child { get; set; }

		internal override IEnumerable<(UIElement Child, SKRect Rect)> Arrange(SKRect rect)
		{
			if (Child != null)
				yield return (Child, rect);
		}
	}

	public class Image : FrameworkElement
	{
		public ImageSource Source { get; set; }

		internal override void Render(SKCanvas canvas, SKRect rect)
		{
			var bitmap = (Source as BitmapImage)?.Bitmap;
			if (bitmap != null)
				canvas.DrawBitmap(bitmap, rect);
		}
	}

	public class TextBlock : FrameworkElement
	{
		public string Text { get; set; }

		internal override void Render(SKCanvas canvas, SKRect rect)
		{
			using (var paint = new SKPaint { Color = SKColors.White, TextSize = 18, IsAntialias = true })
				canvas.DrawText(Text ?? string.Empty, rect.Left + 8, rect.MidY + 6, paint);
		}
	}
}

namespace Windows.UI.Xaml.Media
{
	public class Brush { }

	public class SolidColorBrush : Brush
	{
		public SolidColorBrush(Color color)
		{
			Color = color;
		}

		public Color Color { get; }
	}

	public class ImageSource { }
}

namespace Windows.UI.Xaml.Media.Imaging
{
	/// <summary>
	/// An image from the app's package: ms-appx:/// paths are read from the folder the program runs
	/// from. A missing or unreadable file shows nothing.
	/// </summary>
	public sealed class BitmapImage : ImageSource
	{
		SKBitmap _bitmap;

		public BitmapImage(Uri uriSource)
		{
			UriSource = uriSource;
		}

		public Uri UriSource { get; }

		internal SKBitmap Bitmap => _bitmap ?? (_bitmap = SKBitmap.Decode(System.IO.Path.Combine(AppContext.BaseDirectory, UriSource.AbsolutePath.TrimStart('/'))));
	}
}
