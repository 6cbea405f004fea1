// Stands in for the DevExpress application framework (the host), which no registry serves.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Validation {
    public interface IModelValidation : IModelNode {
        IModelNode ErrorMessageTemplates { get; }
    }
}
