/*
 * A designer-facing model node describes one string-comparison validation rule: the operator and
 * operand, case handling, the target type, property and collection, the contexts in which it runs,
 * and the message templates it reports. Every property stores and reads its value under a key
 * equal to its own name through the base node's GetValue and SetValue, and some setters call a
 * shared rule-logic helper before storing. The instance Get...Calculator methods supply values for
 * the message templates and the name. The templates are read from the RuleStringComparison entry
 * of the application-wide error message templates reached through Root; the name comes from a
 * shared rule helper. Each static wrapper casts a plain ModelNode to this class and forwards to
 * the matching instance method.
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
    /// The class implements IModelRuleStringComparison, so the shared helpers used in the setters
    /// and in GetNameCalculator can take this node as their argument.
    /// </summary>
    public class ModelRuleStringComparison : ModelNode, IModelRuleStringComparison {
    	#region Implementation of IModelRuleStringComparison
    	/// <summary>
    	/// OperatorType chooses which comparison applies; one of the five templates below (contain,
    	/// begin with, end with, equal, not equal) matches each operator in its wording.
    	/// </summary>
    	[Category("Data")]
    	public StringComparisonType OperatorType {
    		get { return GetValue<StringComparisonType>("OperatorType"); }
    		set { SetValue<StringComparisonType>("OperatorType", value); }
    	}
    	/// <summary>
    	/// OperandValue defaults to an empty string. It is the text that the target property is
    	/// compared against, and {OperandValue} in the templates is filled from it.
    	/// </summary>
    	[DefaultValue(""), Localizable(true), Category("Data")]
    	public string OperandValue {
    		get { return GetValue<string>("OperandValue"); }
    		set { SetValue<string>("OperandValue", value); }
    	}
    	/// <summary>
    	/// IgnoreCase has no DefaultValue attribute, so the property grid shows no default for it.
    	/// </summary>
    	[Category("Behavior")]
    	public bool IgnoreCase {
    		get { return GetValue<bool>("IgnoreCase"); }
    		set { SetValue<bool>("IgnoreCase", value); }
    	}
    	/// <summary>
    	/// In each operator template, {TargetPropertyName} and {OperandValue} name the properties
    	/// of this rule that fill the message.
    	/// </summary>
    	[DefaultValue("\"{TargetPropertyName}\" must contain \"{OperandValue}\"."), Localizable(true), Category("Format")]
    	public string MessageTemplateMustContain {
    		get { return GetValue<string>("MessageTemplateMustContain"); }
    		set { SetValue<string>("MessageTemplateMustContain", value); }
    	}
    	[Localizable(true), Category("Format"), DefaultValue("\"{TargetPropertyName}\" must begin with \"{OperandValue}\".")]
    	public string MessageTemplateMustBeginWith {
    		get { return GetValue<string>("MessageTemplateMustBeginWith"); }
    		set { SetValue<string>("MessageTemplateMustBeginWith", value); }
    	}
    	[DefaultValue("\"{TargetPropertyName}\" must end with \"{OperandValue}\"."), Localizable(true), Category("Format")]
    	public string MessageTemplateMustEndWith {
    		get { return GetValue<string>("MessageTemplateMustEndWith"); }
    		set { SetValue<string>("MessageTemplateMustEndWith", value); }
    	}
    	[DefaultValue("\"{TargetPropertyName}\" must be equal to \"{OperandValue}\"."), Localizable(true), Category("Format")]
    	public string MessageTemplateMustBeEqual {
    		get { return GetValue<string>("MessageTemplateMustBeEqual"); }
    		set { SetValue<string>("MessageTemplateMustBeEqual", value); }
    	}
    	[Category("Format"), DefaultValue("\"{TargetPropertyName}\" must not be equal to \"{OperandValue}\"."), Localizable(true)]
    	public string MessageTemplateMustNotBeEqual {
    		get { return GetValue<string>("MessageTemplateMustNotBeEqual"); }
    		set { SetValue<string>("MessageTemplateMustNotBeEqual", value); }
    	}
    	#endregion
    	[Category("Data")]
    	public string TargetPropertyName {
    		get { return GetValue<string>("TargetPropertyName"); }
    		set {
    			// The helper runs before the value is stored, so it still sees the old name on the
    			// node and the new one as its argument; if it throws, the new name is not stored.
    			RulePropertyValuePropertiesLogic.BeforeSet_TargetPropertyName(this, value);
    			SetValue<string>("TargetPropertyName", value);
    		}
    	}
    	[TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.1, Version=13.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"), Category("Data")]
    	public Type TargetCollectionOwnerType {
    		get { return GetValue<Type>("TargetCollectionOwnerType"); }
    		set { SetValue<Type>("TargetCollectionOwnerType", value); }
    	}
    	[Category("Data")]
    	public string TargetCollectionPropertyName {
    		get { return GetValue<string>("TargetCollectionPropertyName"); }
    		set {
    			// The collection helper follows the same order as the TargetPropertyName setter
    			// and runs before the new value is written.
    			RuleCollectionPropertyPropertiesLogic.BeforeSet_TargetCollectionPropertyName(this, value);
    			SetValue<string>("TargetCollectionPropertyName", value);
    		}
    	}
    	/// <summary>
    	/// This template and the suffix below take their placeholders from
    	/// TargetCollectionOwnerType and TargetCollectionPropertyName.
    	/// </summary>
    	[DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection."), Category("Format"), Localizable(true)]
    	public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
    		get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria"); }
    		set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value); }
    	}
    	[DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements)."), Localizable(true), Category("Format")]
    	public string MessageTemplateCollectionValidationMessageSuffix {
    		get { return GetValue<string>("MessageTemplateCollectionValidationMessageSuffix"); }
    		set { SetValue<string>("MessageTemplateCollectionValidationMessageSuffix", value); }
    	}
    	[Localizable(true)]
    	public string Name {
    		get { return GetValue<string>("Name"); }
    		set { SetValue<string>("Name", value); }
    	}
    	[Localizable(true), Category("Format")]
    	public string CustomMessageTemplate {
    		get { return GetValue<string>("CustomMessageTemplate"); }
    		set { SetValue<string>("CustomMessageTemplate", value); }
    	}
    	/// <summary>
    	/// RefreshProperties.All makes the property grid re-read every property after TargetType
    	/// changes. TargetType's setter also calls RuleBasePropertiesLogic first, with the new
    	/// type.
    	/// </summary>
    	[TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.1, Version=13.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"), Category("Data"), RefreshProperties(RefreshProperties.All)]
    	public Type TargetType {
    		get { return GetValue<Type>("TargetType"); }
    		set {
    			RuleBasePropertiesLogic.BeforeSet_TargetType(this, value);
    			SetValue<Type>("TargetType", value);
    		}
    	}
    	[TypeConverter("DevExpress.Persistent.Validation.DefaultValidationContextsConverter, DevExpress.Persistent.Base.v13.1, Version=13.1.7.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a"), Category("Behavior")]
    	public string TargetContextIDs {
    		get { return GetValue<string>("TargetContextIDs"); }
    		set { SetValue<string>("TargetContextIDs", value); }
    	}
    	/// <summary>
    	/// InvertResult defaults to false and SkipNullOrEmptyValues to true, so an empty target
    	/// value is skipped unless these are changed.
    	/// </summary>
    	[Category("Behavior"), DefaultValue(false)]
    	public bool InvertResult {
    		get { return GetValue<bool>("InvertResult"); }
    		set { SetValue<bool>("InvertResult", value); }
    	}
    	[Category("Behavior"), DefaultValue(true)]
    	public bool SkipNullOrEmptyValues {
    		get { return GetValue<bool>("SkipNullOrEmptyValues"); }
    		set { SetValue<bool>("SkipNullOrEmptyValues", value); }
    	}
    	[DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified."), Category("Format"), Localizable(true)]
    	public string MessageTemplateSkipNullOrEmptyValues {
    		get { return GetValue<string>("MessageTemplateSkipNullOrEmptyValues"); }
    		set { SetValue<string>("MessageTemplateSkipNullOrEmptyValues", value); }
    	}
    	[Localizable(true), Category("Format"), DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
    	public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
    		get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria"); }
    		set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value); }
    	}
    	/// <summary>
    	/// The stored value is a criteria string; the Editor attribute names a criteria editor
    	/// control that the designer uses to edit it.
    	/// </summary>
    	[Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.1", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"), Category("Behavior")]
    	public string TargetCriteria {
    		get { return GetValue<string>("TargetCriteria"); }
    		set { SetValue<string>("TargetCriteria", value); }
    	}
    	public ModelRuleStringComparison(ModelNodeInfo nodeInfo, string nodeId)
    		: base(nodeInfo, nodeId) {
    	}
    	/// <summary>
    	/// This static factory has the same parameters as the constructor and returns the new node
    	/// typed as ModelNode, so node creation can go through a method reference.
    	/// </summary>
    	static public ModelNode ModelRuleStringComparison_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
    		return new ModelRuleStringComparison(nodeInfo, nodeId);
    	}
    	public string GetMessageTemplateMustContainCalculator() {
    		// The template is found through a chain of casts: Root to IModelApplicationValidation,
    		// then Validation.ErrorMessageTemplates to the extender interface, and finally its
    		// RuleStringComparison entry. If the model root lacks either interface, the cast
    		// throws InvalidCastException.
    		return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleStringComparison.MessageTemplateMustContain;
    	}
    	/// <summary>
    	/// Passing any node that is not a ModelRuleStringComparison makes the cast throw, so each
    	/// static wrapper serves only nodes of this class.
    	/// </summary>
    	static public object GetStaticMessageTemplateMustContainCalculator(ModelNode node) {
    		return ((ModelRuleStringComparison)(node)).GetMessageTemplateMustContainCalculator();
    	}
    	public string GetMessageTemplateMustBeginWithCalculator() {
    		return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleStringComparison.MessageTemplateMustBeginWith;
    	}
    	static public object GetStaticMessageTemplateMustBeginWithCalculator(ModelNode node) {
    		return ((ModelRuleStringComparison)(node)).GetMessageTemplateMustBeginWithCalculator();
    	}
    	public string GetMessageTemplateMustEndWithCalculator() {
    		return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleStringComparison.MessageTemplateMustEndWith;
    	}
    	static public object GetStaticMessageTemplateMustEndWithCalculator(ModelNode node) {
    		return ((ModelRuleStringComparison)(node)).GetMessageTemplateMustEndWithCalculator();
    	}
    	public string GetMessageTemplateMustBeEqualCalculator() {
    		return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleStringComparison.MessageTemplateMustBeEqual;
    	}
    	static public object GetStaticMessageTemplateMustBeEqualCalculator(ModelNode node) {
    		return ((ModelRuleStringComparison)(node)).GetMessageTemplateMustBeEqualCalculator();
    	}
    	public string GetMessageTemplateMustNotBeEqualCalculator() {
    		return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleStringComparison.MessageTemplateMustNotBeEqual;
    	}
    	static public object GetStaticMessageTemplateMustNotBeEqualCalculator(ModelNode node) {
    		return ((ModelRuleStringComparison)(node)).GetMessageTemplateMustNotBeEqualCalculator();
    	}
    	public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
    		// This method casts the RuleStringComparison entry to
    		// IModelMessageTemplateRuleCollectionProperty, the interface that declares the
    		// collection templates, before reading the value.
    		return ((IModelMessageTemplateRuleCollectionProperty)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleStringComparison).MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
    	}
    	static public object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node) {
    		return ((ModelRuleStringComparison)(node)).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
    	}
    	public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
    		return ((IModelMessageTemplateRuleCollectionProperty)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleStringComparison).MessageTemplateCollectionValidationMessageSuffix;
    	}
    	static public object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node) {
    		return ((ModelRuleStringComparison)(node)).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
    	}
    	public string GetNameCalculator() {
    		// The name is produced by RuleBasePropertiesLogic.Get_Name from this node; the class
    		// does not compute it itself.
    		return RuleBasePropertiesLogic.Get_Name(this);
    	}
    	static public object GetStaticNameCalculator(ModelNode node) {
    		return ((ModelRuleStringComparison)(node)).GetNameCalculator();
    	}
    	public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
    		// The skip and target-criteria templates are read through
    		// IModelMessageTemplateRuleBase, the interface that declares them on the
    		// RuleStringComparison entry.
    		return ((IModelMessageTemplateRuleBase)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleStringComparison).MessageTemplateSkipNullOrEmptyValues;
    	}
    	static public object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node) {
    		return ((ModelRuleStringComparison)(node)).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
    	}
    	public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
    		return ((IModelMessageTemplateRuleBase)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleStringComparison).MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    	}
    	static public object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
    		return ((ModelRuleStringComparison)(node)).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    	}
    	/// <summary>
    	/// The explicit IRuleBaseProperties.Id forwards reads and writes to the node's own Id, so a
    	/// write through the interface renames this node.
    	/// </summary>
    	string IRuleBaseProperties.Id {
    		get { return Id; }
    		set { Id = value; }
    	}
    }
}
