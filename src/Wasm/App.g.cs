namespace SkiaSamples
{
	/// <summary>
	/// Built from App.xaml, which declares no resources.
	/// </summary>
	public sealed partial class App
	{
		private void InitializeComponent()
		{
		}
	}
}
