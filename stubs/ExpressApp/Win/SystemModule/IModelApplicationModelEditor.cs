// Stands in for the DevExpress application framework (the host), which no registry serves.
namespace DevExpress.ExpressApp.Win.SystemModule {
    public interface IModelApplicationModelEditor {
        IModelModelEditorSettings ModelEditorSettings { get; }
    }
}
