/*
 * Adds no members to IModelNodeEnabled, so only the type tells it apart.
 */
using Xpand.Persistent.Base.ModelAdapter;

namespace Xpand.ExpressApp.Scheduler.Model
{
    public interface IModelAppoitmentLabel : IModelNodeEnabled
    {
    }
}
