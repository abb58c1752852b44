// Stand-in for the Janus Windows Forms controls (not the maker's code). The program imports these
// namespaces (with `using`) but calls nothing in them; a namespace exists in an assembly only
// through a type, so each holds one empty marker class.
namespace Janus { public static class NamespaceMarker { } }
namespace Janus.Windows { public static class NamespaceMarker { } }
namespace Janus.Windows.Common { public static class NamespaceMarker { } }
namespace Janus.Windows.CalendarCombo { public static class NamespaceMarker { } }
namespace Janus.Windows.GridEX.Export { public static class NamespaceMarker { } }
namespace Janus.Windows.UI.CommandBars { public static class NamespaceMarker { } }
namespace Janus.Windows.UI.CommandBars.Design { public static class NamespaceMarker { } }
namespace Janus.Windows.UI.StatusBar { public static class NamespaceMarker { } }
namespace Janus.Windows.UI.TabbedMdi { public static class NamespaceMarker { } }
namespace Janus.Windows.UI.Docking { public static class NamespaceMarker { } }
namespace Janus.Data { public static class NamespaceMarker { } }
namespace Janus.Data.QueryExtensions { public static class NamespaceMarker { } }
namespace Janus.Data.Parameters { public static class NamespaceMarker { } }
namespace Janus.Data.ModelBuilder { public static class NamespaceMarker { } }
namespace Janus.Data.MinMaxHandling { public static class NamespaceMarker { } }
namespace Janus.Data.Helpers { public static class NamespaceMarker { } }
namespace Janus.Data.ForeignKeyHandling { public static class NamespaceMarker { } }
