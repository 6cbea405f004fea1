using DevExpress.ExpressApp.Model;

namespace Xpand.Persistent.Base.ModelAdapter
{
    /// <summary>
    /// A model node that is switched on or off through NodeEnabled.
    /// </summary>
    public interface IModelNodeEnabled : IModelNode
    {
        bool NodeEnabled { get; set; }
    }
}
