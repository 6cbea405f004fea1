/*
 * A sealed module class with an empty body, so it adds nothing to ModuleBase.
 */
using DevExpress.ExpressApp;

namespace ExceptionHandingTester.Module {
    public sealed class ExceptionHandingTesterModule : ModuleBase {
    }
}
