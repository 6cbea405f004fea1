// Stands in for the DevExpress application framework (the host), which no registry serves.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Updating;

namespace DevExpress.ExpressApp {
    public class ModuleBase : Component {
        public List<Type> RequiredModuleTypes { get; } = new List<Type>();

        public virtual IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            return ModuleUpdater.EmptyModuleUpdaters;
        }
    }
}
