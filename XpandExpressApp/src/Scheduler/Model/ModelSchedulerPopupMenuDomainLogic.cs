using System;
using System.Collections.Generic;
using DevExpress.XtraScheduler;

namespace Xpand.ExpressApp.Scheduler.Model
{
    public class ModelSchedulerPopupMenuDomainLogic
    {
        /// <summary>
        /// The scheduler's popup menu ids that a MenuId can take.
        /// </summary>
        public static IEnumerable<string> Get_Menus(IModelSchedulerPopupMenu popupMenu){
            return Enum.GetNames(typeof(SchedulerMenuItemId));
        }
    }
}
