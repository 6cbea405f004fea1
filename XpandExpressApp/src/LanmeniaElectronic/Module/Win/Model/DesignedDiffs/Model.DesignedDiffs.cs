/*
 * Defines the root application node of an application model, exposing each setting as a typed
 * property over the node's storage. Plain values go through GetValue/SetValue, keyed by a string
 * that repeats the property name. Child nodes are looked up by name with the node indexer and cast
 * to their interface. TypesInfo and ListViews are backed by calculator methods that hand the node
 * to static domain-logic methods. Static wrappers that take any ModelNode and cast it to this
 * class expose those calculators. A static factory creates instances of this class from a node
 * info and an id.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.ExpressApp;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.SystemModule;
using Xpand.Persistent.Base.ModelDifference;
using DevExpress.ExpressApp.DC;
using Xpand.Persistent.Base.General.Model;
using DevExpress.ExpressApp.Validation;
using DevExpress.ExpressApp.SystemModule;

namespace LanmeniaElectronic.Module.Win.Model.DesignedDiffs
{
	#region Model
	/// <summary>
	/// Each interface it implements is satisfied by one property or calculator below, so a key
	/// string that drifts from its property name breaks that interface's member without a compile
	/// error.
	/// </summary>
	public class ModelApplication : DevExpress.ExpressApp.Model.Core.ModelApplicationBase, DevExpress.ExpressApp.Win.SystemModule.IModelApplicationModelEditor, Xpand.Persistent.Base.ModelDifference.ITypesInfoProvider, DevExpress.ExpressApp.Model.IModelApplication, Xpand.Persistent.Base.General.Model.IModelApplicationModule, Xpand.Persistent.Base.General.Model.IModelApplicationListViews, DevExpress.ExpressApp.Validation.IModelApplicationValidation, DevExpress.ExpressApp.SystemModule.IModelApplicationCreatableItems, DevExpress.ExpressApp.SystemModule.IModelApplicationNavigationItems, DevExpress.ExpressApp.Model.IModelNode
	{
		public ModelApplication(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
		/// <summary>
		/// The `new` modifier hides a static member of the same name in the base class, and this
		/// version returns an instance of this subclass rather than the base type.
		/// </summary>
		public new static ModelNode ModelApplication_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new LanmeniaElectronic.Module.Win.Model.DesignedDiffs.ModelApplication(nodeInfo, nodeId);
		}
		[Localizable(true)]
		public String Title {
			// The key "Title" must match the property name exactly; if the property is renamed but
			// the string is not, it reads and writes a different stored value.
			get { return GetValue<string>("Title"); }
			set { SetValue<string>("Title", value); }
		}
		[Localizable(true)]
		public String Company {
			get { return GetValue<string>("Company"); }
			set { SetValue<string>("Company", value); }
		}
		[Localizable(true)]
		public String Copyright {
			get { return GetValue<string>("Copyright"); }
			set { SetValue<string>("Copyright", value); }
		}
		/// <summary>
		/// The editor is named by an assembly-qualified type string, and AssemblyInfo.VersionSuffix
		/// is appended to the assembly name so the string carries that suffix.
		/// </summary>
		[Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win" + AssemblyInfo.VersionSuffix, typeof(UITypeEditor))]
		public new String Logo {
			get { return GetValue<string>("Logo"); }
			set { SetValue<string>("Logo", value); }
		}
		[Localizable(true)]
		public String Description {
			get { return GetValue<string>("Description"); }
			set { SetValue<string>("Description", value); }
		}
		[Localizable(true)]
		public String VersionFormat {
			get { return GetValue<string>("VersionFormat"); }
			set { SetValue<string>("VersionFormat", value); }
		}
		[DefaultValue("(User language)")]
		public String PreferredLanguage {
			get { return GetValue<string>("PreferredLanguage"); }
			set { SetValue<string>("PreferredLanguage", value); }
		}
		[Localizable(true)]
		[DefaultValue("Protected Content")]
		public String ProtectedContentText {
			get { return GetValue<string>("ProtectedContentText"); }
			set { SetValue<string>("ProtectedContentText", value); }
		}
		[Localizable(true)]
		[DefaultValue("{0:ProductName}<br>{0:Version}<br>{0:Copyright}<br>{0:Description}")]
		public String AboutInfoString {
			get { return GetValue<string>("AboutInfoString"); }
			set { SetValue<string>("AboutInfoString", value); }
		}
		public DevExpress.ExpressApp.Model.IModelOptions Options {
			// The indexer result is cast directly, so a child under "Options" of another type
			// throws InvalidCastException, while a null result passes through as null.
			get { return (DevExpress.ExpressApp.Model.IModelOptions)this["Options"]; }
		}
		public DevExpress.ExpressApp.Model.IModelLocalization Localization {
			get { return (DevExpress.ExpressApp.Model.IModelLocalization)this["Localization"]; }
		}
		public DevExpress.ExpressApp.Model.IModelBOModel BOModel {
			get { return (DevExpress.ExpressApp.Model.IModelBOModel)this["BOModel"]; }
		}
		public DevExpress.ExpressApp.Model.IModelSchemaModules SchemaModules {
			get { return (DevExpress.ExpressApp.Model.IModelSchemaModules)this["SchemaModules"]; }
		}
		public DevExpress.ExpressApp.Model.IModelImageSources ImageSources {
			get { return (DevExpress.ExpressApp.Model.IModelImageSources)this["ImageSources"]; }
		}
		public DevExpress.ExpressApp.Model.IModelTemplates Templates {
			get { return (DevExpress.ExpressApp.Model.IModelTemplates)this["Templates"]; }
		}
		public DevExpress.ExpressApp.Model.IModelActionDesign ActionDesign {
			get { return (DevExpress.ExpressApp.Model.IModelActionDesign)this["ActionDesign"]; }
		}
		public DevExpress.ExpressApp.Model.IModelViews Views {
			get { return (DevExpress.ExpressApp.Model.IModelViews)this["Views"]; }
		}
		public DevExpress.ExpressApp.Editors.IModelRegisteredViewItems ViewItems {
			get { return (DevExpress.ExpressApp.Editors.IModelRegisteredViewItems)this["ViewItems"]; }
		}
		[Localizable(true)]
		public String Subtitle {
			get { return GetValue<string>("Subtitle"); }
			set { SetValue<string>("Subtitle", value); }
		}
		[Localizable(true)]
		public String WebSite {
			get { return GetValue<string>("WebSite"); }
			set { SetValue<string>("WebSite", value); }
		}
		public DevExpress.ExpressApp.Win.SystemModule.IModelModelEditorSettings ModelEditorSettings {
			get { return (DevExpress.ExpressApp.Win.SystemModule.IModelModelEditorSettings)this["ModelEditorSettings"]; }
		}
		private TypesInfoProviderDomainLogic logic_Xpand_Persistent_Base_ModelDifference_TypesInfoProviderDomainLogic = new TypesInfoProviderDomainLogic();
		/// <summary>
		/// `new` hides an inherited TypesInfo; this property keeps its own value under the key
		/// "TypesInfo".
		/// </summary>
		public new DevExpress.ExpressApp.DC.ITypesInfo TypesInfo {
			get { return GetValue<DevExpress.ExpressApp.DC.ITypesInfo>("TypesInfo"); }
			set { SetValue<DevExpress.ExpressApp.DC.ITypesInfo>("TypesInfo", value); }
		}
		/// <summary>
		/// Computes the value by passing this node to the static
		/// TypesInfoProviderDomainLogic.Get_TypesInfo and returning its result unchanged.
		/// </summary>
		public DevExpress.ExpressApp.DC.ITypesInfo GetTypesInfoCalculator() {
			return TypesInfoProviderDomainLogic.Get_TypesInfo(this);
		}
		/// <summary>
		/// Takes the base ModelNode type and casts it to this class, so passing a node of any other
		/// class throws InvalidCastException.
		/// </summary>
		public static object GetStaticTypesInfoCalculator(ModelNode node) {
			return ((LanmeniaElectronic.Module.Win.Model.DesignedDiffs.ModelApplication)node).GetTypesInfoCalculator();
		}
		public Xpand.Persistent.Base.General.Model.IModelModules ModulesList {
			get { return (Xpand.Persistent.Base.General.Model.IModelModules)this["ModulesList"]; }
		}
		private ModelApplicationListViewsDomainLogic logic_Xpand_Persistent_Base_General_Model_ModelApplicationListViewsDomainLogic = new ModelApplicationListViewsDomainLogic();
		public DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelListView> ListViews {
			// Has only a getter, so callers cannot assign ListViews through this property; the
			// value is read under the key "ListViews".
			get { return GetValue<DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelListView>>("ListViews"); }
		}
		public DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelListView> GetListViewsCalculator() {
			// Hands this node to ModelApplicationListViewsDomainLogic.Get_ListViews and returns
			// whatever list it builds.
			return ModelApplicationListViewsDomainLogic.Get_ListViews(this);
		}
		public static object GetStaticListViewsCalculator(ModelNode node) {
			// Follows the same cast-then-delegate pattern as GetStaticTypesInfoCalculator, with
			// the same InvalidCastException for nodes of other classes.
			return ((LanmeniaElectronic.Module.Win.Model.DesignedDiffs.ModelApplication)node).GetListViewsCalculator();
		}
		public DevExpress.ExpressApp.Validation.IModelValidation Validation {
			get { return (DevExpress.ExpressApp.Validation.IModelValidation)this["Validation"]; }
		}
		public DevExpress.ExpressApp.SystemModule.IModelCreatableItems CreatableItems {
			get { return (DevExpress.ExpressApp.SystemModule.IModelCreatableItems)this["CreatableItems"]; }
		}
		public DevExpress.ExpressApp.SystemModule.IModelRootNavigationItems NavigationItems {
			// Like the other child-node properties, this has no setter; the node under
			// "NavigationItems" is read and cast to IModelRootNavigationItems.
			get { return (DevExpress.ExpressApp.SystemModule.IModelRootNavigationItems)this["NavigationItems"]; }
		}

	}
	#endregion
}
