// Stand-in for the host's Uno.UI.DataBinding types that the generated metadata provider names.
namespace Uno.UI.DataBinding
{
	public interface IBindableMetadataProvider { }

	public interface IBindableType { }
}
