// Stands in for the DevExpress application framework (the host), which no registry serves.
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Model {
    public interface IModelList<T> : IEnumerable<T> {
    }
}
