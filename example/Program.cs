/*
 * Walks the module dependency graph breadth-first from one root module type, creating each module
 * once and printing its updater count, then disposes them all. It then assembles a model tree by
 * hand: an application node with a title, a validation branch holding rule-type message templates
 * and two rules, and a views list. Next come scheduler options with two popup menus and four nodes
 * of NodeEnabled types, none of them attached to the application. Each node is made by its
 * constructor or a static _CreateNode factory and hung under its parent with AddNode, and console
 * output is the only result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model.Core;
using ExceptionHandingTester.Module.Win;
using LanmeniaElectronic.Module.Win.Model.DesignedDiffs;
using Xpand.ExpressApp.Scheduler.Model;
using Xpand.ExpressApp.Win.Core.ModelEditor;
using Xpand.ExpressApp.Win.Model.Options;

namespace Example {
    /// <summary>
    /// Does the host framework's part: creates the modules, builds the model tree and reads its values.
    /// </summary>
    static class Program {
        static void Main(string[] args) {
            // The list is also the work queue: it starts with the root module type and grows as
            // required types are found.
            List<Type> moduleTypes = new List<Type> { typeof(ExceptionHandingTesterWindowsFormsModule) };
            List<ModuleBase> modules = new List<ModuleBase>();
            // Count is re-read on every pass, so types appended inside the loop are visited too,
            // and the loop ends once a pass adds nothing new. Example: the root requires A and B,
            // and A requires B; the list becomes root, A, B, and B is created once.
            for (int i = 0; i < moduleTypes.Count; i++) {
                // Activator.CreateInstance needs a public parameterless constructor; a type
                // without one throws here and stops the run.
                ModuleBase module = (ModuleBase)Activator.CreateInstance(moduleTypes[i]);
                modules.Add(module);
                // A null object space and version 1.0 are passed; the base ModuleBase returns an
                // empty updater list whatever the arguments, so a module that does not override
                // GetModuleUpdaters prints 0.
                Console.WriteLine("Module " + module.GetType().Name + ": " + module.GetModuleUpdaters(null, new Version(1, 0)).Count() + " updaters");
                // Types already in the list are skipped, so a module required by several others,
                // or a cycle of requirements, is not queued again.
                moduleTypes.AddRange(module.RequiredModuleTypes.Where(type => !moduleTypes.Contains(type)));
            }
            // Disposal waits until every module has been created and queried; no module is used
            // after this line.
            modules.ForEach(module => module.Dispose());

            ModelNodeInfo nodeInfo = new ModelNodeInfo();
            ModelApplication application = (ModelApplication)ModelApplication.ModelApplication_CreateNode(nodeInfo, "Application");
            // With no command-line argument the title is "Exception Handling Tester"; otherwise
            // the first argument is used and any others are ignored.
            application.Title = args.Length > 0 ? args[0] : "Exception Handling Tester";
            Console.WriteLine("Title: " + application.Title);
            Console.WriteLine("ProtectedContentText: " + application.ProtectedContentText);
            Console.WriteLine("TypesInfo: " + application.TypesInfo);

            // The children below are added under exactly the ids ErrorMessageTemplates,
            // RuleStringComparison and RuleRegularExpression, because ModelValidation and
            // ModelValidationErrorMessageTemplates find them by those ids; any other id makes
            // those lookups return null.
            ModelValidation validation = new ModelValidation(nodeInfo, "Validation");
            application.AddNode(validation);
            ModelValidationErrorMessageTemplates templates = new ModelValidationErrorMessageTemplates(nodeInfo, "ErrorMessageTemplates");
            validation.AddNode(templates);
            templates.AddNode(new ModelMessageTemplateRuleStringComparison(nodeInfo, "RuleStringComparison"));
            templates.AddNode(new ModelMessageTemplateRuleRegularExpression(nodeInfo, "RuleRegularExpression"));
            ModelRuleStringComparison comparison = (ModelRuleStringComparison)ModelRuleStringComparison.ModelRuleStringComparison_CreateNode(nodeInfo, "TitleMustContainTester");
            ModelRuleRegularExpression expression = (ModelRuleRegularExpression)ModelRuleRegularExpression.ModelRuleRegularExpression_CreateNode(nodeInfo, "WebSiteMustBeUrl");
            validation.AddNode(comparison);
            validation.AddNode(expression);
            // These two prints show the templates before anything is set on the rules; the print
            // after the assignment shows the replaced value.
            Console.WriteLine("Rule " + comparison.Name + ": " + comparison.MessageTemplateMustContain);
            Console.WriteLine("Rule " + expression.Name + ": " + expression.MessageTemplateMustMatchPattern);
            // Example: with no arguments this sets "{TargetPropertyName}" of Exception Handling
            // Tester must contain "{OperandValue}". The braces stay literal text here and are not
            // filled in.
            comparison.MessageTemplateMustContain = "\"{TargetPropertyName}\" of " + application.Title + " must contain \"{OperandValue}\".";
            Console.WriteLine("Rule " + comparison.Name + ": " + comparison.MessageTemplateMustContain);

            // Two list views and one detail view are added; Get_ListViews keeps only
            // IModelListView entries of Views, so from these three nodes only Customer_ListView
            // and Order_ListView, in the order added, qualify.
            ModelViews views = new ModelViews(nodeInfo, "Views");
            application.AddNode(views);
            views.AddNode(new ModelListView(nodeInfo, "Customer_ListView"));
            views.AddNode(new ModelDetailView(nodeInfo, "Customer_DetailView"));
            views.AddNode(new ModelListView(nodeInfo, "Order_ListView"));
            Console.WriteLine("ListViews: " + string.Join(", ", application.ListViews.Select(view => view.Id)));

            ModelOptionsSchedulerEx scheduler = (ModelOptionsSchedulerEx)ModelOptionsSchedulerEx.ModelOptionsSchedulerEx_CreateNode(nodeInfo, "SchedulerOptions");
            ModelSchedulerPopupMenus popupMenus = (ModelSchedulerPopupMenus)ModelSchedulerPopupMenus.ModelSchedulerPopupMenus_CreateNode(nodeInfo, "PopupMenus");
            scheduler.AddNode(popupMenus);
            // Each popup menu uses the same string as its node id and its MenuId, so the two
            // always match here.
            foreach (string menuId in new[] { "DefaultMenu", "AppointmentMenu" }) {
                ModelSchedulerPopupMenu popupMenu = (ModelSchedulerPopupMenu)ModelSchedulerPopupMenu.ModelSchedulerPopupMenu_CreateNode(nodeInfo, menuId);
                popupMenu.MenuId = menuId;
                popupMenus.AddNode(popupMenu);
            }
            Console.WriteLine("Scheduler NodeEnabled: " + scheduler.NodeEnabled);
            Console.WriteLine("PopupMenus: " + string.Join(", ", scheduler.PopupMenus.Select(popupMenu => popupMenu.MenuId)));
            // First() throws InvalidOperationException on an empty list; here the loop has added
            // two menus. Get_Menus ignores the node it is given and returns all
            // SchedulerMenuItemId names, so every popup menu gives the same list.
            Console.WriteLine("Menus: " + string.Join(", ", scheduler.PopupMenus.First().Menus));

            // The label is switched off before it is read; the three nodes printed after it are
            // read without setting NodeEnabled, so they print whatever their classes give by
            // default.
            ModelAppoitmentLabel label = (ModelAppoitmentLabel)ModelAppoitmentLabel.ModelAppoitmentLabel_CreateNode(nodeInfo, "Label");
            label.NodeEnabled = false;
            Console.WriteLine("ModelAppoitmentLabel NodeEnabled: " + label.NodeEnabled);
            Console.WriteLine("ModelAppoitmentStatus NodeEnabled: " + ((ModelAppoitmentStatus)ModelAppoitmentStatus.ModelAppoitmentStatus_CreateNode(nodeInfo, "Status")).NodeEnabled);
            Console.WriteLine("ModelOptionsColumnView NodeEnabled: " + ((ModelOptionsColumnView)ModelOptionsColumnView.ModelOptionsColumnView_CreateNode(nodeInfo, "OptionsColumnView")).NodeEnabled);
            Console.WriteLine("ModelColumnViewColumnOptions NodeEnabled: " + ((ModelColumnViewColumnOptions)ModelColumnViewColumnOptions.ModelColumnViewColumnOptions_CreateNode(nodeInfo, "ColumnOptions")).NodeEnabled);
        }
    }
}
