/*
 * Typed model list of IModelSchedulerPopupMenu children, adding nothing beyond a constructor and a
 * static factory that builds the list from node info and an id.
 */
using DevExpress.ExpressApp.Model.Core;

namespace Xpand.ExpressApp.Scheduler.Model
{
    public class ModelSchedulerPopupMenus : ModelNodeList<IModelSchedulerPopupMenu>, IModelSchedulerPopupMenus
    {
        public ModelSchedulerPopupMenus(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){
        }

        public static ModelNode ModelSchedulerPopupMenus_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelSchedulerPopupMenus(nodeInfo, nodeId);
        }
    }
}
