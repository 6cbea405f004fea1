// Stands in for the DevExpress application framework (the host), which no registry serves.
namespace DevExpress.Persistent.Validation {
    public interface IRuleBaseProperties {
        string Id { get; set; }
    }
}
