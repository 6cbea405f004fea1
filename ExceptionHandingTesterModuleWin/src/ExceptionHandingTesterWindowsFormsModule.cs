/*
 * Declares the Windows Forms application module, which registers the shared tester module, the
 * WinForms system module and the exception-handling Win module as dependencies in its constructor,
 * and supplies no database updaters.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.SystemModule;
using Xpand.ExpressApp.ExceptionHandling.Win;

namespace ExceptionHandingTester.Module.Win {
    [ToolboxItemFilter("Xaf.Platform.Win")]
    public sealed class ExceptionHandingTesterWindowsFormsModule : ModuleBase {
        private IContainer components;

        public ExceptionHandingTesterWindowsFormsModule() {
            InitializeComponent();
		}
        public override System.Collections.Generic.IEnumerable<DevExpress.ExpressApp.Updating.ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, System.Version versionFromDB) {
            // Whatever version is stored in the database, this module runs no update code.
            return DevExpress.ExpressApp.Updating.ModuleUpdater.EmptyModuleUpdaters;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// These types are added during construction, so the required modules are listed before the
		/// application collects its modules.
		/// </summary>
		private void InitializeComponent() {
            RequiredModuleTypes.Add(typeof(ExceptionHandingTesterModule));
            RequiredModuleTypes.Add(typeof(SystemWindowsFormsModule));
            RequiredModuleTypes.Add(typeof(ExceptionHandlingWinModule));
        }
    }
}
