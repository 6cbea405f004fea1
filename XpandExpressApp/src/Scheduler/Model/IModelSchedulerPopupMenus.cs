/*
 * A model node that is also an enumerable list of popup menu nodes.
 */
using DevExpress.ExpressApp.Model;

namespace Xpand.ExpressApp.Scheduler.Model
{
    public interface IModelSchedulerPopupMenus : IModelNode, IModelList<IModelSchedulerPopupMenu>
    {
    }
}
