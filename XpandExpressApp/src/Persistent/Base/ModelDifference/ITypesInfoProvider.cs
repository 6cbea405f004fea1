/*
 * Gives a model node a types info that can be read and replaced.
 */
using DevExpress.ExpressApp.DC;

namespace Xpand.Persistent.Base.ModelDifference
{
    public interface ITypesInfoProvider
    {
        ITypesInfo TypesInfo { get; set; }
    }
}
