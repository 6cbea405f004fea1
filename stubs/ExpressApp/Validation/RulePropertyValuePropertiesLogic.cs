// Stands in for the DevExpress application framework (the host), which no registry serves.
using DevExpress.Persistent.Validation;

namespace DevExpress.ExpressApp.Validation {
    public static class RulePropertyValuePropertiesLogic {
        /// <summary>
        /// The host's hook before a rule's target property changes; the stand-in has nothing to update.
        /// </summary>
        public static void BeforeSet_TargetPropertyName(IRuleBaseProperties rule, string targetPropertyName) {
        }
    }
}
