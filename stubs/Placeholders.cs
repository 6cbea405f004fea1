// Stands in for the DevExpress application framework (the host), which no registry serves.
// These namespaces are imported by the project's files, but nothing in them is used.
namespace DevExpress.Data.Filtering {
    internal static class Placeholder { }
}
namespace DevExpress.ExpressApp.Core {
    internal static class Placeholder { }
}
namespace DevExpress.ExpressApp.Model.NodeGenerators {
    internal static class Placeholder { }
}
namespace DevExpress.ExpressApp.Scheduler {
    internal static class Placeholder { }
}
