/*
 * Model node implementing IModelColumnViewColumnOptions with just a NodeEnabled flag stored under
 * its key in the ModelNode value store, and a static factory that returns a new instance for the
 * given node info and id.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;
using Xpand.Persistent.Base.General.Model.Options;

namespace Xpand.ExpressApp.Win.Model.Options
{
    public class ModelColumnViewColumnOptions : ModelNode, IModelColumnViewColumnOptions
    {
        [DefaultValue(true)]
        [Category("Activation")]
        public bool NodeEnabled{
            get{ return GetValue<bool>("NodeEnabled"); }
            set{ SetValue("NodeEnabled", value); }
        }

        public ModelColumnViewColumnOptions(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){
        }

        public static ModelNode ModelColumnViewColumnOptions_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelColumnViewColumnOptions(nodeInfo, nodeId);
        }
    }
}
