// Stands in for the DevExpress application framework (the host), which no registry serves.
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Validation;

namespace DevExpress.ExpressApp.Validation {
    public interface IModelRuleStringComparison : IModelNode, IRuleBaseProperties {
    }
}
