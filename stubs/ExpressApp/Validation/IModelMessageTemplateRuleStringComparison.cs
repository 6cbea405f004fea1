// Stands in for the DevExpress application framework (the host), which no registry serves.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Validation {
    public interface IModelMessageTemplateRuleStringComparison : IModelNode {
        string MessageTemplateMustContain { get; }
        string MessageTemplateMustBeginWith { get; }
        string MessageTemplateMustEndWith { get; }
        string MessageTemplateMustBeEqual { get; }
        string MessageTemplateMustNotBeEqual { get; }
    }
}
