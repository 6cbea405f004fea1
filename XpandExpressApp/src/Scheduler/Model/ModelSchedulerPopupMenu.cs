/*
 * Model node for one scheduler popup menu. MenuId is read and written by key, while Menus has only
 * a getter. GetMenusCalculator and its static wrapper return the list that
 * ModelSchedulerPopupMenuDomainLogic.Get_Menus computes for this node.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Scheduler;

namespace Xpand.ExpressApp.Scheduler.Model
{
    public class ModelSchedulerPopupMenu : ModelNode, IModelSchedulerPopupMenu
    {
        public string MenuId{
            get{ return GetValue<string>("MenuId"); }
            set{ SetValue("MenuId", value); }
        }

        public IEnumerable<string> Menus{get{
            return GetValue<IEnumerable<string>>("Menus");
        } }
        ModelSchedulerPopupMenuDomainLogic _logic;

        public ModelSchedulerPopupMenu(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){
            _logic = new ModelSchedulerPopupMenuDomainLogic();
        }

        public static ModelNode ModelSchedulerPopupMenu_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelSchedulerPopupMenu(nodeInfo, nodeId);
        }

        public IEnumerable<string> GetMenusCalculator(){
            return ModelSchedulerPopupMenuDomainLogic.Get_Menus(this);
        }

        /// <summary>
        /// The static wrapper takes a plain ModelNode and casts it to this class, so passing any
        /// other node type throws InvalidCastException.
        /// </summary>
        public static object GetStaticMenusCalculator(ModelNode node){
            return ((ModelSchedulerPopupMenu)node).GetMenusCalculator();
        }
    }
}
