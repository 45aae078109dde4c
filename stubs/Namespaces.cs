// Stand-in for the host: namespaces that the app only names in using directives. A namespace
// exists in a referenced assembly only while it holds a type, so each gets an empty one.
namespace Windows.Foundation.Collections { internal static class NamespaceMarker { } }
namespace Windows.UI.Xaml.Controls.Primitives { internal static class NamespaceMarker { } }
namespace Windows.UI.Xaml.Data { internal static class NamespaceMarker { } }
namespace Windows.UI.Xaml.Input { internal static class NamespaceMarker { } }
namespace Windows.UI.Xaml.Automation { internal static class NamespaceMarker { } }
namespace Windows.UI.Xaml.Automation.Peers { internal static class NamespaceMarker { } }
namespace Uno { internal static class NamespaceMarker { } }
namespace Uno.UI { internal static class NamespaceMarker { } }
namespace Uno.UI.Toolkit { internal static class NamespaceMarker { } }
