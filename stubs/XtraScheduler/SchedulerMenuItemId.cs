// Stands in for the DevExpress application framework (the host), which no registry serves.
namespace DevExpress.XtraScheduler {
    /// <summary>
    /// The ids of the scheduler's popup menus.
    /// </summary>
    public enum SchedulerMenuItemId {
        DefaultMenu,
        AppointmentMenu,
        RulerMenu,
        TimeScaleMenu,
        ResourceMenu
    }
}
