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

		/// <summary>
		/// Applies the name and handlers given in the markup to the instance, and returns it.
		/// </summary>
		public static global::Windows.UI.Xaml.Controls.GridView MainPage_7540f819c9bf092eadc201b13b57bc3c_XamlApply(this global::Windows.UI.Xaml.Controls.GridView instance, XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}
	}
}
