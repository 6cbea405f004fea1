using System.Linq;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Xpand.Persistent.Base.General.Model
{
    public class ModelApplicationListViewsDomainLogic
    {
        /// <summary>
        /// The list views among the application's views; a detail view is left out.
        /// </summary>
        public static IModelList<IModelListView> Get_ListViews(IModelApplication modelApplication){
            return new CalculatedModelNodeList<IModelListView>(modelApplication.Views.OfType<IModelListView>());
        }
    }
}
