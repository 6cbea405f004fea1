// Stands in for the DevExpress application framework (the host), which no registry serves.
namespace DevExpress.ExpressApp.Model.Core {
    public class ModelApplicationBase : ModelNode {
        public ModelApplicationBase(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }
    }
}
