// Stands in for the maker's older helper library "xx": namespaces that src/ names only in using lines.
// A namespace exists for the compiler only through a type in it.
namespace xx.AppSys { internal static class NamespaceMarker { } }
namespace xx.CommonFun.GridTools { internal static class NamespaceMarker { } }
namespace xx.DevComponents { internal static class NamespaceMarker { } }
namespace xx.Form.FormCommon { internal static class NamespaceMarker { } }
