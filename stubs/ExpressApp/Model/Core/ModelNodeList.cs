// Stands in for the DevExpress application framework (the host), which no registry serves.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp.Model.Core {
    /// <summary>
    /// A node whose entries are its child nodes of type T, in the order they were added.
    /// </summary>
    public class ModelNodeList<T> : ModelNode, IModelList<T> {
        public ModelNodeList(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public IEnumerator<T> GetEnumerator() {
            return Nodes.OfType<T>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }
}
