// Stands in for the DevExpress application framework (the host), which no registry serves.
namespace DevExpress.ExpressApp.SystemModule {
    public interface IModelApplicationCreatableItems {
        IModelCreatableItems CreatableItems { get; }
    }
}
