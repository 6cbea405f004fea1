// Stands in for the DevExpress application framework (the host), which no registry serves.
using DevExpress.ExpressApp.Validation;

namespace DevExpress.ExpressApp.Model.Core {
    public class ModelValidation : ModelNode, IModelValidation {
        public ModelValidation(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public IModelNode ErrorMessageTemplates {
            get { return this["ErrorMessageTemplates"]; }
        }
    }
}
