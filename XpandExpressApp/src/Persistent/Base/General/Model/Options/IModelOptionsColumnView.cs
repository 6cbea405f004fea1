/*
 * Adds no members to IModelNodeEnabled, so only the type tells it apart.
 */
using Xpand.Persistent.Base.ModelAdapter;

namespace Xpand.Persistent.Base.General.Model.Options
{
    public interface IModelOptionsColumnView : IModelNodeEnabled
    {
    }
}
