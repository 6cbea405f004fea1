// Stands in for the DevExpress application framework (the host), which no registry serves.
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Updating {
    public class ModuleUpdater {
        public static readonly IEnumerable<ModuleUpdater> EmptyModuleUpdaters = new ModuleUpdater[0];
    }
}
