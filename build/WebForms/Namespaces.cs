// Namespaces that the first commit's files name in a using directive but that hold nothing they use.
namespace System.Web.HtmlControls { internal static class NamespaceAnchor { } }
namespace Web.UI.Common { internal static class NamespaceAnchor { } }
