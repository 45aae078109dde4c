/*
 * Sets up the application: the constructor loads the XAML resources, applies logging filters and
 * subscribes to suspension. OnLaunched then makes sure the window holds a navigation Frame that
 * shows MainPage. Navigation failures on that frame are logged as errors.
 */
using System;
using Windows.ApplicationModel;
using Windows.ApplicationModel.Activation;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.Toolkit;

namespace SkiaSamples
{
	public sealed partial class App : Application
	{
		public App()
		{
			this.InitializeComponent();

			ConfigureFilters(LogExtensionPoint.AmbientLoggerFactory);

			this.Suspending += OnSuspending;
		}

		protected override void OnLaunched(LaunchActivatedEventArgs e)
		{
			var rootFrame = Windows.UI.Xaml.Window.Current.Content as Frame;

			// A Frame is only created when the window has none yet, so a second launch keeps the
			// existing frame and its back stack.
			if (rootFrame == null)
			{
				rootFrame = new Frame();
				rootFrame.NavigationFailed += OnNavigationFailed;

				// Back requests are marked handled only when the frame can go back; otherwise they
				// are left for the system's default handling.
				SystemNavigationManager.GetForCurrentView().BackRequested += (s, a) =>
				{
					if (rootFrame.CanGoBack)
					{
						a.Handled = true;
						rootFrame.GoBack();
					}
				};

				Windows.UI.Xaml.Window.Current.Content = rootFrame;
			}

			// Navigating only into an empty frame keeps whatever page is already shown when the
			// app is launched again.
			if (rootFrame.Content == null)
				rootFrame.Navigate(typeof(MainPage), e.Arguments);

			Windows.UI.Xaml.Window.Current.Activate();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnNavigationFailed(object sender, NavigationFailedEventArgs e) => this.Log().Error($"Failed to load {e.SourcePageType.FullName}: {e.Exception}");

		private void OnSuspending(object sender, SuspendingEventArgs e)
		{
			// The deferral is completed straight away, so no state is saved before suspension.
			var deferral = e.SuspendingOperation.GetDeferral();
			deferral.Complete();
		}

		/// <summary>
		/// The Uno and Windows categories log only Warning and above, and the console receives
		/// Information and above.
		/// </summary>
		private static void ConfigureFilters(ILoggerFactory factory)
		{
			factory
				.WithFilter(new FilterLoggerSettings
					{
						{ "Uno", LogLevel.Warning },
						{ "Windows", LogLevel.Warning },
					}
				)
				.AddConsole(LogLevel.Information);
		}
	}
}
