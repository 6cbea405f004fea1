// Stands in for the DevExpress application framework (the host), which no registry serves.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Model.Core {
    /// <summary>
    /// A model list over a computed sequence of nodes.
    /// </summary>
    public class CalculatedModelNodeList<T> : IModelList<T> {
        readonly IEnumerable<T> items;

        public CalculatedModelNodeList(IEnumerable<T> items) {
            this.items = items;
        }

        public IEnumerator<T> GetEnumerator() {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }
}
