/*
 * One popup menu node: a settable MenuId, and Menus, which its domain logic fills with every
 * SchedulerMenuItemId name.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;

namespace Xpand.ExpressApp.Scheduler.Model
{
    public interface IModelSchedulerPopupMenu : IModelNode
    {
        string MenuId { get; set; }
        IEnumerable<string> Menus { get; }
    }
}
