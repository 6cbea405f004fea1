// Stands in for the DevExpress application framework (the host), which no registry serves.
using DevExpress.ExpressApp.Validation;

namespace DevExpress.ExpressApp.Model.Core {
    public class ModelValidationErrorMessageTemplates : ModelNode, IModelValidationdDefaultErrorMessageTemplatesExtender {
        public ModelValidationErrorMessageTemplates(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public IModelMessageTemplateRuleStringComparison RuleStringComparison {
            get { return (IModelMessageTemplateRuleStringComparison)this["RuleStringComparison"]; }
        }

        public IModelMessageTemplateRuleRegularExpression RuleRegularExpression {
            get { return (IModelMessageTemplateRuleRegularExpression)this["RuleRegularExpression"]; }
        }
    }
}
