/*
 * Column-view options for the scheduler, plus a read-only child list of popup menus.
 */
using Xpand.Persistent.Base.General.Model.Options;

namespace Xpand.ExpressApp.Scheduler.Model
{
    public interface IModelOptionsSchedulerEx : IModelOptionsColumnView
    {
        IModelSchedulerPopupMenus PopupMenus { get; }
    }
}
