// Stand-in for DevExpress v10.2: namespaces that the callers name in using directives but whose
// members they do not call. A namespace exists in an assembly only through a type, so each gets
// this one marker class.
namespace DevExpress.Web { public static class NamespaceMarker { } }
namespace DevExpress.Web.Internal { public static class NamespaceMarker { } }
namespace DevExpress.Web.ASPxClasses.Node { public static class NamespaceMarker { } }
namespace DevExpress.Web.ASPxClasses.Data { public static class NamespaceMarker { } }
namespace DevExpress.Web.ASPxMenu.Rendering { public static class NamespaceMarker { } }
namespace DevExpress.Web.ASPxMenu.Internal { public static class NamespaceMarker { } }
namespace DevExpress.Web.ASPxNavBar.Design { public static class NamespaceMarker { } }
namespace DevExpress.Data.Utils { public static class NamespaceMarker { } }
namespace DevExpress.XtraPivotGrid.Data { public static class NamespaceMarker { } }
namespace DevExpress.XtraPivotGrid.Printing { public static class NamespaceMarker { } }
