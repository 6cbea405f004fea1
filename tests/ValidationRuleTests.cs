/*
 * Checks validation rule nodes. They keep their own settings, and they take message templates from
 * the application-wide nodes under Validation and ErrorMessageTemplates until they are given their
 * own. Id and Name share one value. The constructor builds the chain from Application down to
 * ErrorMessageTemplates afresh for each test, and rules added under validation reach the templates
 * through it.
 */
using System;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Persistent.Validation;
using LanmeniaElectronic.Module.Win.Model.DesignedDiffs;
using Xpand.ExpressApp.Win.Core.ModelEditor;
using Xunit;

namespace Tests {
    public class ValidationRuleTests {
        readonly ModelValidation validation = new ModelValidation(null, "Validation");
        readonly ModelValidationErrorMessageTemplates templates = new ModelValidationErrorMessageTemplates(null, "ErrorMessageTemplates");

        public ValidationRuleTests() {
            // The application node is kept in no field; it only has to sit above validation as the
            // root. A rule with no application above it throws when a template falls back, as the
            // last test shows.
            ModelApplication.ModelApplication_CreateNode(null, "Application").AddNode(validation);
            validation.AddNode(templates);
        }

        /// <summary>
        /// Every property on the application-wide node whose name starts with MessageTemplate is
        /// set to a distinct value, and the rule's property of the same name must return that value
        /// while the rule has none of its own. For example, MessageTemplateMustContain becomes
        /// "Application-wide MessageTemplateMustContain" on both nodes. If the rule type lacks a
        /// property of that name, GetProperty returns null and the test fails.
        /// </summary>
        static void AssertTemplatesFallBackTo(ModelNode applicationWide, ModelNode rule) {
            foreach (PropertyInfo template in applicationWide.GetType().GetProperties().Where(property => property.Name.StartsWith("MessageTemplate"))) {
                template.SetValue(applicationWide, "Application-wide " + template.Name);
                Assert.Equal("Application-wide " + template.Name, rule.GetType().GetProperty(template.Name).GetValue(rule));
            }
        }

        [Fact]
        public void StringComparisonRuleHoldsItsSettingsAndFallsBackToTheApplicationTemplates() {
            ModelMessageTemplateRuleStringComparison applicationWide = new ModelMessageTemplateRuleStringComparison(null, "RuleStringComparison");
            templates.AddNode(applicationWide);
            ModelRuleStringComparison rule = (ModelRuleStringComparison)ModelRuleStringComparison.ModelRuleStringComparison_CreateNode(null, "TitleMustContainTester");
            validation.AddNode(rule);
            // Before anything is set, the operand is the empty string and null or empty values are
            // skipped.
            Assert.Equal("", rule.OperandValue);
            Assert.True(rule.SkipNullOrEmptyValues);
            rule.OperatorType = StringComparisonType.EndsWith;
            rule.TargetType = typeof(ModelApplication);
            rule.TargetPropertyName = "Title";
            rule.TargetCollectionPropertyName = "Views";
            Assert.Equal(StringComparisonType.EndsWith, rule.OperatorType);
            Assert.Equal(typeof(ModelApplication), rule.TargetType);
            Assert.Equal("Title", rule.TargetPropertyName);
            Assert.Equal("Views", rule.TargetCollectionPropertyName);
            // Fallback is checked before the rule gets a template of its own; once one is set, the
            // rule returns that value instead.
            AssertTemplatesFallBackTo(applicationWide, rule);
            rule.MessageTemplateMustContain = "Own template";
            Assert.Equal("Own template", rule.MessageTemplateMustContain);
            Assert.Equal("TitleMustContainTester", rule.Name);
            ((IRuleBaseProperties)rule).Id = "Renamed";
            Assert.Equal("Renamed", rule.Id);
            Assert.Equal("Renamed", rule.Name);
        }

        [Fact]
        public void RegularExpressionRuleHoldsItsPatternAndFallsBackToTheApplicationTemplates() {
            ModelMessageTemplateRuleRegularExpression applicationWide = new ModelMessageTemplateRuleRegularExpression(null, "RuleRegularExpression");
            templates.AddNode(applicationWide);
            ModelRuleRegularExpression rule = (ModelRuleRegularExpression)ModelRuleRegularExpression.ModelRuleRegularExpression_CreateNode(null, "WebSiteMustBeUrl");
            validation.AddNode(rule);
            rule.Pattern = "^https?://";
            Assert.Equal("^https?://", rule.Pattern);
            Assert.Equal("WebSiteMustBeUrl", rule.Name);
            AssertTemplatesFallBackTo(applicationWide, rule);
            rule.MessageTemplateMustMatchPattern = "Own template";
            Assert.Equal("Own template", rule.MessageTemplateMustMatchPattern);
        }

        [Fact]
        public void ARuleOutsideAnApplicationThrowsWhenATemplateFallsBack() {
            ModelRuleStringComparison rule = (ModelRuleStringComparison)ModelRuleStringComparison.ModelRuleStringComparison_CreateNode(null, "Alone");
            // With no application above the rule, the template fallback fails a cast and throws
            // InvalidCastException rather than returning null or empty.
            Assert.Throws<InvalidCastException>(() => rule.MessageTemplateMustContain);
        }
    }
}
