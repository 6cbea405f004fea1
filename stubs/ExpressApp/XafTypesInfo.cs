// Stands in for the DevExpress application framework (the host), which no registry serves.
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp {
    public sealed class XafTypesInfo : ITypesInfo {
        public static ITypesInfo Instance { get; } = new XafTypesInfo();
    }
}
