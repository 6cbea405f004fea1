/*
 * Checks the tester's Windows Forms module. Its required module types must come in a fixed order
 * and each must build as a ModuleBase. It must give no updaters, and Dispose must raise Disposed.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win.SystemModule;
using ExceptionHandingTester.Module;
using ExceptionHandingTester.Module.Win;
using Xpand.ExpressApp.ExceptionHandling.Win;
using Xunit;

namespace Tests {
    public class ModuleTests {
        [Fact]
        public void TesterWindowsFormsModuleListsItsRequiredModulesGivesNoUpdatersAndDisposes() {
            ExceptionHandingTesterWindowsFormsModule module = new ExceptionHandingTesterWindowsFormsModule();
            Assert.Equal(new[] { typeof(ExceptionHandingTesterModule), typeof(SystemWindowsFormsModule), typeof(ExceptionHandlingWinModule) }, module.RequiredModuleTypes);
            foreach (Type type in module.RequiredModuleTypes) {
                // Activator.CreateInstance needs a public parameterless constructor on each listed
                // type, or it throws.
                Assert.IsAssignableFrom<ModuleBase>(Activator.CreateInstance(type));
            }
            // The updater list must be empty even when the first argument is null.
            Assert.Empty(module.GetModuleUpdaters(null, new Version(1, 0)));
            bool disposed = false;
            module.Disposed += (sender, e) => disposed = true;
            module.Dispose();
            Assert.True(disposed);
        }
    }
}
