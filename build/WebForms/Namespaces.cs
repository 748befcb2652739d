// Namespaces that the first commit's files name in a using directive but that hold nothing they use.
namespace System.Web.HtmlControls { internal static class NamespaceAnchor { } }
namespace Web.UI.Common { internal static class NamespaceAnchor { } }
namespace Entity.Sys { internal static class NamespaceAnchor { } }
namespace BLL { internal static class NamespaceAnchor { } }
namespace Web.helper { internal static class NamespaceAnchor { } }
namespace CommonLib.AttendanceV2 { internal static class NamespaceAnchor { } }
namespace CommonLib.DB { internal static class NamespaceAnchor { } }
namespace Web.Utility { internal static class NamespaceAnchor { } }
