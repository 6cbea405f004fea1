/*
 * A sealed module class with an empty body, so it adds nothing to ModuleBase.
 */
using DevExpress.ExpressApp;

namespace Xpand.ExpressApp.ExceptionHandling.Win
{
    public sealed class ExceptionHandlingWinModule : ModuleBase
    {
    }
}
