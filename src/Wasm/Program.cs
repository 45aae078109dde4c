/*
 * Starts the XAML application, creating the shared App in the Start callback and keeping it in a
 * static field.
 */
using Windows.ApplicationModel.Activation;
using Uno.Extensions;
using SkiaSamples.Shared;
using Uno;
using Uno.UI;

namespace SkiaSamples.Wasm
{
	public class Program
	{
		private static App _app;

		static int Main(string[] args)
		{
			global::Windows.UI.Xaml.Application.Start(_ => _app = new App());
			return 0;
		}
	}
}
