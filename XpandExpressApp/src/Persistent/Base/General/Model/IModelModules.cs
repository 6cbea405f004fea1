/*
 * A model node type that adds no members to IModelNode.
 */
using DevExpress.ExpressApp.Model;

namespace Xpand.Persistent.Base.General.Model
{
    public interface IModelModules : IModelNode
    {
    }
}
