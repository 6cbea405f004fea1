// Stands in for the DevExpress application framework (the host), which no registry serves.
using System;
using DevExpress.Persistent.Validation;

namespace DevExpress.ExpressApp.Validation {
    public static class RuleBasePropertiesLogic {
        public static string Get_Name(IRuleBaseProperties rule) {
            return rule.Id;
        }

        /// <summary>
        /// The host's hook before a rule's target type changes; the stand-in has nothing to update.
        /// </summary>
        public static void BeforeSet_TargetType(IRuleBaseProperties rule, Type targetType) {
        }
    }
}
