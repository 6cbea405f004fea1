// Stands in for the DevExpress application framework (the host), which no registry serves.
using System.ComponentModel;
using DevExpress.ExpressApp.Validation;

namespace DevExpress.ExpressApp.Model.Core {
    public class ModelMessageTemplateRuleStringComparison : ModelMessageTemplateRule, IModelMessageTemplateRuleStringComparison {
        public ModelMessageTemplateRuleStringComparison(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        [DefaultValue("\"{TargetPropertyName}\" must contain \"{OperandValue}\".")]
        public string MessageTemplateMustContain {
            get { return GetValue<string>("MessageTemplateMustContain"); }
            set { SetValue<string>("MessageTemplateMustContain", value); }
        }
        [DefaultValue("\"{TargetPropertyName}\" must begin with \"{OperandValue}\".")]
        public string MessageTemplateMustBeginWith {
            get { return GetValue<string>("MessageTemplateMustBeginWith"); }
            set { SetValue<string>("MessageTemplateMustBeginWith", value); }
        }
        [DefaultValue("\"{TargetPropertyName}\" must end with \"{OperandValue}\".")]
        public string MessageTemplateMustEndWith {
            get { return GetValue<string>("MessageTemplateMustEndWith"); }
            set { SetValue<string>("MessageTemplateMustEndWith", value); }
        }
        [DefaultValue("\"{TargetPropertyName}\" must be equal to \"{OperandValue}\".")]
        public string MessageTemplateMustBeEqual {
            get { return GetValue<string>("MessageTemplateMustBeEqual"); }
            set { SetValue<string>("MessageTemplateMustBeEqual", value); }
        }
        [DefaultValue("\"{TargetPropertyName}\" must not be equal to \"{OperandValue}\".")]
        public string MessageTemplateMustNotBeEqual {
            get { return GetValue<string>("MessageTemplateMustNotBeEqual"); }
            set { SetValue<string>("MessageTemplateMustNotBeEqual", value); }
        }
    }
}
