// Stands in for the DevExpress application framework (the host), which no registry serves.
namespace DevExpress.Persistent.Validation {
    public enum StringComparisonType {
        Contains,
        BeginsWith,
        EndsWith,
        Equal,
        NotEqual
    }
}
