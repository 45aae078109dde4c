// Stand-in for the host's Windows.UI.Xaml surface: the application, the window and the element
// base that pages, controls and canvases share. Called members only.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SkiaSharp;
using Windows.ApplicationModel;
using Windows.ApplicationModel.Activation;
using Windows.Foundation;
using Windows.UI.Core;

namespace Windows.Foundation
{
	public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);
}

namespace Windows.UI
{
	public struct Color
	{
		public byte A, R, G, B;
	}

	public static class Colors
	{
		public static Color Black => new Color { A = 255 };
	}
}

namespace Windows.UI.Xaml
{
	public enum DependencyPropertyValuePrecedences { Local }

	public enum VerticalAlignment { Top, Center, Bottom, Stretch }

	public delegate void ApplicationInitializationCallback(ApplicationInitializationCallbackParams p);

	public sealed class ApplicationInitializationCallbackParams { }

	public delegate void SuspendingEventHandler(object sender, SuspendingEventArgs e);

	public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

	public class RoutedEventArgs : EventArgs { }

	public sealed class DataContextChangedEventArgs
	{
		public object NewValue { get; internal set; }
	}

	public class Application
	{
		static Application _current;

		public Application()
		{
			_current = this;
		}

		public event SuspendingEventHandler Suspending;

		protected virtual void OnLaunched(LaunchActivatedEventArgs args) { }

		/// <summary>
		/// Opens the window, has the callback create the app, launches it, then runs the window on
		/// this thread until it is closed, when the app is suspended and its deferrals awaited.
		/// </summary>
		public static void Start(ApplicationInitializationCallback callback)
		{
			var window = new Window();
			callback(new ApplicationInitializationCallbackParams());
			var app = _current;
			app.OnLaunched(new LaunchActivatedEventArgs());
			window.Run(Console.In, Console.Out);

			var suspending = new SuspendingEventArgs();
			app.Suspending?.Invoke(app, suspending);
			var completed = Task.WaitAll(suspending.SuspendingOperation.Deferrals.ToArray(), TimeSpan.FromSeconds(10));
			Console.Out.WriteLine(completed
				? $"closed: suspended, {suspending.SuspendingOperation.Deferrals.Count} deferral(s) completed"
				: "closed: a suspending deferral was not completed");
			window.Close();
		}
	}

	public class UIElement
	{
		public CoreDispatcher Dispatcher { get; } = Window.Current?.Dispatcher;

		/// <summary>The children that are shown, each with the rectangle it is laid out in.</summary>
		internal virtual IEnumerable<(UIElement Child, SKRect Rect)> Arrange(SKRect rect)
		{
			yield break;
		}

		internal virtual void Render(SKCanvas canvas, SKRect rect) { }
	}

	public class FrameworkElement : UIElement
	{
		object _dataContext;

		public event RoutedEventHandler Loaded;

		public event TypedEventHandler<FrameworkElement, DataContextChangedEventArgs> DataContextChanged;

		public VerticalAlignment VerticalAlignment { get; set; } = VerticalAlignment.Stretch;

		public object DataContext
		{
			get { return _dataContext; }
			set
			{
				_dataContext = value;
				DataContextChanged?.Invoke(this, new DataContextChangedEventArgs { NewValue = value });
			}
		}

		internal void RaiseLoaded() => Loaded?.Invoke(this, new RoutedEventArgs());
	}

	public sealed class DataTemplate
	{
		readonly Func<UIElement> _factory;

		public DataTemplate(Func<UIElement> factory)
		{
			_factory = factory;
		}

		public UIElement LoadContent() => _factory();
	}
}
