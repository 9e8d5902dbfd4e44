// Stand-in for the report engine's other namespaces that report data sources name in using lines only
// (user functions, services, lists, data modeling, serialization): nothing of them is called.
namespace Telerik.Reporting.Expressions { internal static class NamespaceMarker { } }
namespace Telerik.Reporting.Expressions.Dates { internal static class NamespaceMarker { } }
namespace Telerik.Reporting.Expressions.Logical { internal static class NamespaceMarker { } }
namespace Telerik.Reporting.Expressions.Mathematics { internal static class NamespaceMarker { } }
namespace Telerik.Reporting.Expressions.Statistical { internal static class NamespaceMarker { } }
namespace Telerik.Reporting.Expressions.Text { internal static class NamespaceMarker { } }
namespace Telerik.Reporting.Lists { internal static class NamespaceMarker { } }
namespace Telerik.Reporting.Services { internal static class NamespaceMarker { } }
namespace Telerik.Reporting.Services.WebApi { internal static class NamespaceMarker { } }
namespace Telerik.Reporting.Processing.DataModeling { internal static class NamespaceMarker { } }
namespace Telerik.Reporting.XmlSerialization { internal static class NamespaceMarker { } }
