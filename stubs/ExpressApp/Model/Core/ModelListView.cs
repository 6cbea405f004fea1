// Stands in for the DevExpress application framework (the host), which no registry serves.
namespace DevExpress.ExpressApp.Model.Core {
    public class ModelListView : ModelNode, IModelListView {
        public ModelListView(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }
    }
}
