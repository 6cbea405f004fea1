// Stands in for the DevExpress application framework (the host), which no registry serves.
public static class AssemblyInfo {
    public const string VersionSuffix = ".v13.1";
}
