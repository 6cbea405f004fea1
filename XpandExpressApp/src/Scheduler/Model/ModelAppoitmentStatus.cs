/*
 * Same shape as the label node: one NodeEnabled flag stored by key in the ModelNode value store,
 * and a static factory that creates the node from node info and an id.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;

namespace Xpand.ExpressApp.Scheduler.Model
{
    public class ModelAppoitmentStatus:ModelNode,IModelAppoitmentStatus
    {
        [DefaultValue(true)]
        [Category("Activation")]
        public bool NodeEnabled{
            // This key must match the setter's key, or the flag will not round-trip.
            get{ return GetValue<bool>("NodeEnabled"); }
            set{ SetValue("NodeEnabled", value); }
        }

        public ModelAppoitmentStatus(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){
        }

        public static ModelNode ModelAppoitmentStatus_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelAppoitmentStatus(nodeInfo, nodeId);
        }
    }
}
