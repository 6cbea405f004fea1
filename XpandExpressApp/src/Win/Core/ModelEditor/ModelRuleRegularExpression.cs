/*
 * A designer-facing model node describes one regular-expression validation rule: the pattern, the
 * target type, property and collection, the contexts in which it runs, and the message templates
 * it reports. Every property stores and reads its value under a key equal to its own name through
 * the base node's GetValue and SetValue. The instance Get...Calculator methods supply
 * message-template and name values: the templates come from the application-wide error message
 * templates reached through Root, and the name comes from a shared rule helper. Each static
 * wrapper accepts a plain ModelNode, casts it to this class and forwards to the matching instance
 * method.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing.Design;
using DevExpress.ExpressApp.Core;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;

namespace Xpand.ExpressApp.Win.Core.ModelEditor {
    /// <summary>
    /// The node implements IModelRuleRegularExpression, so its properties mirror that interface and
    /// the shared rule-logic helpers can receive it as an argument.
    /// </summary>
    public class ModelRuleRegularExpression : ModelNode, IModelRuleRegularExpression {
    	/// <summary>
    	/// Pattern has no DefaultValue attribute and no calculator here; the {Pattern} placeholder
    	/// in MessageTemplateMustMatchPattern refers to this property.
    	/// </summary>
    	[Localizable(true), Category("Data")]
    	public string Pattern {
    		get { return GetValue<string>("Pattern"); }
    		set { SetValue<string>("Pattern", value); }
    	}
    	/// <summary>
    	/// The braces name other properties of this rule, such as {TargetPropertyName} and
    	/// {Pattern}, which fill the message when it is shown.
    	/// </summary>
    	[Localizable(true), Category("Format"), DefaultValue("\"{TargetPropertyName}\" must match the following pattern: \"{Pattern}\".")]
    	public string MessageTemplateMustMatchPattern {
    		get { return GetValue<string>("MessageTemplateMustMatchPattern"); }
    		set { SetValue<string>("MessageTemplateMustMatchPattern", value); }
    	}
    	[Category("Data")]
    	public string TargetPropertyName {
    		get { return GetValue<string>("TargetPropertyName"); }
    		set {
    			// The helper runs before the value is stored, so during the call the node still
    			// holds the previous name and the new one arrives as the argument; if the helper
    			// throws, nothing is stored.
    			RulePropertyValuePropertiesLogic.BeforeSet_TargetPropertyName(this, value);
    			SetValue<string>("TargetPropertyName", value);
    		}
    	}
    	/// <summary>
    	/// The converter is named by an assembly-qualified string and resolved at run time, so a
    	/// grid can edit the Type as text.
    	/// </summary>
    	[Category("Data"), TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.1, Version=13.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    	public Type TargetCollectionOwnerType {
    		get { return GetValue<Type>("TargetCollectionOwnerType"); }
    		set { SetValue<Type>("TargetCollectionOwnerType", value); }
    	}
    	[Category("Data")]
    	public string TargetCollectionPropertyName {
    		get { return GetValue<string>("TargetCollectionPropertyName"); }
    		set {
    			// The same ordering as TargetPropertyName applies: the collection helper sees the
    			// new value before it is stored.
    			RuleCollectionPropertyPropertiesLogic.BeforeSet_TargetCollectionPropertyName(this, value);
    			SetValue<string>("TargetCollectionPropertyName", value);
    		}
    	}
    	/// <summary>
    	/// {TargetCollectionOwnerType}.{TargetCollectionPropertyName} is filled from the two
    	/// collection properties above.
    	/// </summary>
    	[DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection."), Category("Format"), Localizable(true)]
    	public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
    		get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria"); }
    		set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value); }
    	}
    	[Category("Format"), DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements)."), Localizable(true)]
    	public string MessageTemplateCollectionValidationMessageSuffix {
    		get { return GetValue<string>("MessageTemplateCollectionValidationMessageSuffix"); }
    		set { SetValue<string>("MessageTemplateCollectionValidationMessageSuffix", value); }
    	}
    	[Localizable(true)]
    	public string Name {
    		get { return GetValue<string>("Name"); }
    		set { SetValue<string>("Name", value); }
    	}
    	[Category("Format"), Localizable(true)]
    	public string CustomMessageTemplate {
    		get { return GetValue<string>("CustomMessageTemplate"); }
    		set { SetValue<string>("CustomMessageTemplate", value); }
    	}
    	/// <summary>
    	/// RefreshProperties.All tells the property grid to re-read every property after TargetType
    	/// changes, because other properties may depend on it.
    	/// </summary>
    	[TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.1, Version=13.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"), Category("Data"), RefreshProperties(RefreshProperties.All)]
    	public Type TargetType {
    		get { return GetValue<Type>("TargetType"); }
    		set {
    			RuleBasePropertiesLogic.BeforeSet_TargetType(this, value);
    			SetValue<Type>("TargetType", value);
    		}
    	}
    	[Category("Behavior"), TypeConverter("DevExpress.Persistent.Validation.DefaultValidationContextsConverter, DevExpress.Persistent.Base.v13.1, Version=13.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    	public string TargetContextIDs {
    		get { return GetValue<string>("TargetContextIDs"); }
    		set { SetValue<string>("TargetContextIDs", value); }
    	}
    	/// <summary>
    	/// InvertResult defaults to false and SkipNullOrEmptyValues to true, so with no explicit
    	/// setting an empty target value is skipped and not matched against the pattern.
    	/// </summary>
    	[DefaultValue(false), Category("Behavior")]
    	public bool InvertResult {
    		get { return GetValue<bool>("InvertResult"); }
    		set { SetValue<bool>("InvertResult", value); }
    	}
    	[Category("Behavior"), DefaultValue(true)]
    	public bool SkipNullOrEmptyValues {
    		get { return GetValue<bool>("SkipNullOrEmptyValues"); }
    		set { SetValue<bool>("SkipNullOrEmptyValues", value); }
    	}
    	[Localizable(true), DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified."), Category("Format")]
    	public string MessageTemplateSkipNullOrEmptyValues {
    		get { return GetValue<string>("MessageTemplateSkipNullOrEmptyValues"); }
    		set { SetValue<string>("MessageTemplateSkipNullOrEmptyValues", value); }
    	}
    	[Localizable(true), DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria."), Category("Format")]
    	public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
    		get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria"); }
    		set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value); }
    	}
    	/// <summary>
    	/// TargetCriteria is plain text in storage; the Editor attribute attaches a criteria editor
    	/// control to it in the designer.
    	/// </summary>
    	[Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.1", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"), Category("Behavior")]
    	public string TargetCriteria {
    		get { return GetValue<string>("TargetCriteria"); }
    		set { SetValue<string>("TargetCriteria", value); }
    	}
    	public ModelRuleRegularExpression(ModelNodeInfo nodeInfo, string nodeId)
    		: base(nodeInfo, nodeId) {
    	}
    	/// <summary>
    	/// This static factory takes the same arguments as the constructor and returns the new node
    	/// typed as ModelNode, so node creation can go through a method reference.
    	/// </summary>
    	static public ModelNode ModelRuleRegularExpression_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
    		return new ModelRuleRegularExpression(nodeInfo, nodeId);
    	}
    	/// <summary>
    	/// The value is read through a chain: Root is cast to IModelApplicationValidation, its
    	/// Validation.ErrorMessageTemplates is cast to the extender interface, and the
    	/// RuleRegularExpression entry supplies the template; a failed cast throws
    	/// InvalidCastException.
    	/// </summary>
    	public string GetMessageTemplateMustMatchPatternCalculator() {
    		return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleRegularExpression.MessageTemplateMustMatchPattern;
    	}
    	/// <summary>
    	/// The node must actually be a ModelRuleRegularExpression; any other ModelNode makes the
    	/// cast throw.
    	/// </summary>
    	static public object GetStaticMessageTemplateMustMatchPatternCalculator(ModelNode node) {
    		return ((ModelRuleRegularExpression)(node)).GetMessageTemplateMustMatchPatternCalculator();
    	}
    	public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
    		// The extra cast to IModelMessageTemplateRuleCollectionProperty picks the interface
    		// that declares this template on the RuleRegularExpression entry.
    		return ((IModelMessageTemplateRuleCollectionProperty)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleRegularExpression).MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
    	}
    	static public object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node) {
    		return ((ModelRuleRegularExpression)(node)).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
    	}
    	public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
    		return ((IModelMessageTemplateRuleCollectionProperty)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleRegularExpression).MessageTemplateCollectionValidationMessageSuffix;
    	}
    	static public object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node) {
    		return ((ModelRuleRegularExpression)(node)).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
    	}
    	/// <summary>
    	/// The name comes from RuleBasePropertiesLogic, which is given this node.
    	/// </summary>
    	public string GetNameCalculator() {
    		return RuleBasePropertiesLogic.Get_Name(this);
    	}
    	static public object GetStaticNameCalculator(ModelNode node) {
    		return ((ModelRuleRegularExpression)(node)).GetNameCalculator();
    	}
    	public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
    		// This method uses IModelMessageTemplateRuleBase, not the collection interface,
    		// because the skip template is declared on the base rule templates.
    		return ((IModelMessageTemplateRuleBase)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleRegularExpression).MessageTemplateSkipNullOrEmptyValues;
    	}
    	static public object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node) {
    		return ((ModelRuleRegularExpression)(node)).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
    	}
    	public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
    		return ((IModelMessageTemplateRuleBase)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleRegularExpression).MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    	}
    	static public object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
    		return ((ModelRuleRegularExpression)(node)).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    	}
    	/// <summary>
    	/// The explicit IRuleBaseProperties.Id forwards to the node's own Id, so setting it through
    	/// the interface renames this node.
    	/// </summary>
    	string IRuleBaseProperties.Id {
    		get { return Id; }
    		set { Id = value; }
    	}
    }
}
