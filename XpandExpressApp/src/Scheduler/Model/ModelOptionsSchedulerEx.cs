/*
 * Options node for the scheduler model. It exposes a PopupMenus child, looked up by name through
 * the ModelNode indexer and cast to IModelSchedulerPopupMenus, and a NodeEnabled flag kept in the
 * value store. A static factory builds it.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;
using Xpand.Persistent.Base.ModelAdapter;

namespace Xpand.ExpressApp.Scheduler.Model
{
    public class ModelOptionsSchedulerEx : ModelNode,IModelOptionsSchedulerEx
    {
        public IModelSchedulerPopupMenus PopupMenus{
            // This is an explicit cast: a null child yields null, and a child of any other type
            // throws InvalidCastException.
            get{ return (IModelSchedulerPopupMenus)this["PopupMenus"]; }
        }

        [DefaultValue(true)]
        [Category("Activation")]
        public bool NodeEnabled{
            get{ return GetValue<bool>("NodeEnabled"); }
            set{ SetValue("NodeEnabled", value); }
        }

        public ModelOptionsSchedulerEx(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){
        }

        public static ModelNode ModelOptionsSchedulerEx_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelOptionsSchedulerEx(nodeInfo, nodeId);
        }

    }
}
