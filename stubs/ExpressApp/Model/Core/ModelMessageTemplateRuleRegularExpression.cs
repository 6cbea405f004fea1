// Stands in for the DevExpress application framework (the host), which no registry serves.
using System.ComponentModel;
using DevExpress.ExpressApp.Validation;

namespace DevExpress.ExpressApp.Model.Core {
    public class ModelMessageTemplateRuleRegularExpression : ModelMessageTemplateRule, IModelMessageTemplateRuleRegularExpression {
        public ModelMessageTemplateRuleRegularExpression(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        [DefaultValue("\"{TargetPropertyName}\" must match the following pattern: \"{Pattern}\".")]
        public string MessageTemplateMustMatchPattern {
            get { return GetValue<string>("MessageTemplateMustMatchPattern"); }
            set { SetValue<string>("MessageTemplateMustMatchPattern", value); }
        }
    }
}
