/*
 * Checks scheduler and option model nodes. Their enable switch reads true by default and can be
 * turned off. The popup menu list keeps its entries in the order they were added. The PopupMenus
 * lookup casts whatever node sits under that id. Each test gets a fresh scheduler options node
 * from the field.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.XtraScheduler;
using Xpand.ExpressApp.Scheduler.Model;
using Xpand.ExpressApp.Win.Model.Options;
using Xpand.Persistent.Base.ModelAdapter;
using Xunit;

namespace Tests {
    public class SchedulerAndOptionsTests {
        readonly ModelOptionsSchedulerEx scheduler = (ModelOptionsSchedulerEx)ModelOptionsSchedulerEx.ModelOptionsSchedulerEx_CreateNode(null, "SchedulerOptions");

        [Fact]
        public void ActivationSwitchesAreOnUntilSetOff() {
            // Five node kinds are cast to IModelNodeEnabled; a type that lacks the interface fails
            // here with InvalidCastException.
            IModelNodeEnabled[] nodes = {
                (IModelNodeEnabled)ModelAppoitmentLabel.ModelAppoitmentLabel_CreateNode(null, "Label"),
                (IModelNodeEnabled)ModelAppoitmentStatus.ModelAppoitmentStatus_CreateNode(null, "Status"),
                (IModelNodeEnabled)ModelOptionsColumnView.ModelOptionsColumnView_CreateNode(null, "OptionsColumnView"),
                (IModelNodeEnabled)ModelColumnViewColumnOptions.ModelColumnViewColumnOptions_CreateNode(null, "ColumnOptions"),
                scheduler
            };
            foreach (IModelNodeEnabled node in nodes) {
                Assert.True(node.NodeEnabled);
                node.NodeEnabled = false;
                Assert.False(node.NodeEnabled);
            }
        }

        [Fact]
        public void PopupMenusListTheirEntriesWithTheMenuIdsTheyCanTake() {
            ModelSchedulerPopupMenus popupMenus = (ModelSchedulerPopupMenus)ModelSchedulerPopupMenus.ModelSchedulerPopupMenus_CreateNode(null, "PopupMenus");
            scheduler.AddNode(popupMenus);
            // Each menu's node id and MenuId are the same string. Entries come back in the order
            // they were added: RulerMenu before AppointmentMenu.
            foreach (string menuId in new[] { "RulerMenu", "AppointmentMenu" }) {
                ModelSchedulerPopupMenu popupMenu = (ModelSchedulerPopupMenu)ModelSchedulerPopupMenu.ModelSchedulerPopupMenu_CreateNode(null, menuId);
                popupMenu.MenuId = menuId;
                popupMenus.AddNode(popupMenu);
            }
            Assert.Same(popupMenus, scheduler.PopupMenus);
            Assert.Equal(new[] { "RulerMenu", "AppointmentMenu" }, scheduler.PopupMenus.Select(popupMenu => popupMenu.MenuId));
            // Menus must list the names of all SchedulerMenuItemId members in declaration order,
            // DefaultMenu through ResourceMenu.
            Assert.Equal(Enum.GetNames(typeof(SchedulerMenuItemId)), scheduler.PopupMenus.First().Menus);
        }

        [Fact]
        public void AChildOfAnotherTypeUnderPopupMenusThrows() {
            // A list view stored under the id "PopupMenus" is found by the lookup but fails the
            // cast to the popup menus type, so the getter throws instead of returning null.
            scheduler.AddNode(new ModelListView(null, "PopupMenus"));
            Assert.Throws<InvalidCastException>(() => scheduler.PopupMenus);
        }
    }
}
