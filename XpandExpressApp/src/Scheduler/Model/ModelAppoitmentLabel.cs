/*
 * Model node that holds a single NodeEnabled flag in the base ModelNode value store, plus a static
 * factory that returns a new instance for the given node info and id.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;

namespace Xpand.ExpressApp.Scheduler.Model
{
    public class ModelAppoitmentLabel:ModelNode,IModelAppoitmentLabel
    {
        [Category("Activation")]
        [DefaultValue(true)]
        public bool NodeEnabled{
            // The getter and setter must use the same string key, or writes will not be seen by
            // reads.
            get{ return GetValue<bool>("NodeEnabled"); }
            set{ SetValue("NodeEnabled", value); }
        }

        public ModelAppoitmentLabel(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){
        }

        public static ModelNode ModelAppoitmentLabel_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelAppoitmentLabel(nodeInfo, nodeId);
        }
    }
}
