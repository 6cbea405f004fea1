using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;

namespace Xpand.Persistent.Base.ModelDifference
{
    public class TypesInfoProviderDomainLogic
    {
        /// <summary>
        /// Until one is set, the types info is the application's own.
        /// </summary>
        public static ITypesInfo Get_TypesInfo(ITypesInfoProvider typesInfoProvider){
            return XafTypesInfo.Instance;
        }
    }
}
