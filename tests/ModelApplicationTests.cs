/*
 * Checks that an application model node keeps its settings, finds its child nodes by id, and works
 * out its list views and type information on each read. xUnit builds a new class instance for
 * every test, so each test starts from a fresh node from the field, and nodes added in one test
 * never reach another.
 */
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model.Core;
using LanmeniaElectronic.Module.Win.Model.DesignedDiffs;
using Xunit;

namespace Tests {
    public class ModelApplicationTests {
        /// <summary>
        /// The node comes from the generated factory with a new ModelNodeInfo and is cast down to
        /// ModelApplication; a failed cast here would fail every test at construction.
        /// </summary>
        readonly ModelApplication application = (ModelApplication)ModelApplication.ModelApplication_CreateNode(new ModelNodeInfo(), "Application");

        [Fact]
        public void SettingsHoldWhatIsSetAndGiveTheirDefaultsUntilThen() {
            // Before anything is set, these three properties give fixed defaults, compared
            // exactly.
            Assert.Equal("(User language)", application.PreferredLanguage);
            Assert.Equal("Protected Content", application.ProtectedContentText);
            Assert.Equal("{0:ProductName}<br>{0:Version}<br>{0:Copyright}<br>{0:Description}", application.AboutInfoString);
            // Each name is looked up by reflection, so a renamed property makes GetProperty return
            // null and the test fails with a null reference instead of an assertion. For example,
            // "Title" is set to "Title value" and must read back as that string; PreferredLanguage
            // is set here after its default was checked above.
            foreach (string name in new[] { "Title", "Company", "Copyright", "Logo", "Description", "VersionFormat", "Subtitle", "WebSite", "PreferredLanguage" }) {
                PropertyInfo setting = typeof(ModelApplication).GetProperty(name);
                setting.SetValue(application, name + " value");
                Assert.Equal(name + " value", setting.GetValue(application));
            }
        }

        [Fact]
        public void ChildNodesAreTheOnesAddedUnderTheirIdsOrNull() {
            // Children are made with a null parent and attached by AddNode, and the application
            // then returns them by their ids "Validation" and "Views".
            ModelValidation validation = new ModelValidation(null, "Validation");
            ModelViews views = new ModelViews(null, "Views");
            application.AddNode(validation);
            application.AddNode(views);
            Assert.Same(validation, application.Validation);
            Assert.Same(views, application.Views);
            // Ids that were never added give null rather than throwing.
            Assert.Null(application.Options);
            Assert.Null(application.NavigationItems);
        }

        [Fact]
        public void TypesInfoIsTheApplicationsUntilOneIsSet() {
            // TypesInfo gives the shared XafTypesInfo.Instance until a value is assigned, and the
            // assigned one from then on.
            Assert.Same(XafTypesInfo.Instance, application.TypesInfo);
            XafTypesInfo typesInfo = new XafTypesInfo();
            application.TypesInfo = typesInfo;
            Assert.Same(typesInfo, application.TypesInfo);
        }

        [Fact]
        public void ListViewsAreTheListViewsAmongViewsAtEachRead() {
            ModelViews views = new ModelViews(null, "Views");
            application.AddNode(views);
            // ListViews is worked out again at each read. The detail view is left out, and a list
            // view added after the first read appears in the second, after the earlier one.
            views.AddNode(new ModelListView(null, "Customer_ListView"));
            views.AddNode(new ModelDetailView(null, "Customer_DetailView"));
            Assert.Equal(new[] { "Customer_ListView" }, application.ListViews.Select(view => view.Id));
            views.AddNode(new ModelListView(null, "Order_ListView"));
            Assert.Equal(new[] { "Customer_ListView", "Order_ListView" }, application.ListViews.Select(view => view.Id));
        }
    }
}
