/*
 * Gives an application model a read-only list of only its list views.
 */
using DevExpress.ExpressApp.Model;

namespace Xpand.Persistent.Base.General.Model
{
    public interface IModelApplicationListViews
    {
        IModelList<IModelListView> ListViews { get; }
    }
}
