// Stands in for the DevExpress application framework (the host), which no registry serves.
namespace DevExpress.ExpressApp.Validation {
    /// <summary>
    /// The application-wide message templates of each rule type.
    /// </summary>
    public interface IModelValidationdDefaultErrorMessageTemplatesExtender {
        IModelMessageTemplateRuleStringComparison RuleStringComparison { get; }
        IModelMessageTemplateRuleRegularExpression RuleRegularExpression { get; }
    }
}
