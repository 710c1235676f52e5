// Stand-in for DevExpress namespaces that FenneLix files name in `using` directives but take nothing from
// (XtraGrid, XtraTreeList, XtraSplashScreen, XtraEditors.ViewInfo): one internal marker each, so the directives resolve.
namespace DevExpress.XtraGrid.Columns { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Grid { internal static class NamespaceMarker { } }
namespace DevExpress.XtraTreeList.Columns { internal static class NamespaceMarker { } }
namespace DevExpress.XtraSplashScreen { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.ViewInfo { internal static class NamespaceMarker { } }
