// Stands in for the DevExpress application framework (the host), which no registry serves.
namespace DevExpress.ExpressApp.Validation {
    public interface IModelApplicationValidation {
        IModelValidation Validation { get; }
    }
}
