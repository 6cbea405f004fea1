/*
 * Gives a model node a read-only ModulesList child of type IModelModules.
 */
namespace Xpand.Persistent.Base.General.Model
{
    public interface IModelApplicationModule
    {
        IModelModules ModulesList { get; }
    }
}
