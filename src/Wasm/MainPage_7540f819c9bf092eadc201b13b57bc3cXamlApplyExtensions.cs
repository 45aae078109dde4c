using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Automation;
using Windows.UI.Xaml.Automation.Peers;

namespace SkiaSamples.Wasm
{
	/// <summary>
	/// Declares the apply handler for the main page's GridView.
	/// </summary>
	internal static class MainPage_7540f819c9bf092eadc201b13b57bc3cXamlApplyExtensions
	{
		/// <summary>
		/// The handler takes a GridView instance and returns nothing.
		/// </summary>
		public delegate void XamlApplyHandler5(global::Windows.UI.Xaml.Controls.GridView instance);
	}
}
