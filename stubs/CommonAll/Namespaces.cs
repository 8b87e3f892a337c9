// Stand-in for the maker's CommonAll framework: the namespaces that src/ names only in using lines
// (a namespace exists for the compiler only through a type in it).
namespace CommonAll.BizPrint { internal static class NamespaceMarker { } }
namespace CommonAll.BizReport { internal static class NamespaceMarker { } }
namespace CommonAll.Controller { internal static class NamespaceMarker { } }
namespace CommonAll.DA { internal static class NamespaceMarker { } }
namespace CommonAll.Data { internal static class NamespaceMarker { } }
namespace CommonAll.DataDB.BIZ { internal static class NamespaceMarker { } }
namespace CommonAll.HelpForm { internal static class NamespaceMarker { } }
namespace CommonAll.MyClass { internal static class NamespaceMarker { } }
namespace CommonAll.MyControl.CtGrid { internal static class NamespaceMarker { } }
namespace CommonAll.MyDB { internal static class NamespaceMarker { } }
namespace CommonAll.PrintRelated.BarCode { internal static class NamespaceMarker { } }
namespace CommonAll.PubSec { internal static class NamespaceMarker { } }
namespace CommonAll.Resource { internal static class NamespaceMarker { } }
namespace CommonAll.Rule { internal static class NamespaceMarker { } }
namespace CommonAll.SqlData { internal static class NamespaceMarker { } }
namespace CommonAll.ToolBuildTB { internal static class NamespaceMarker { } }
