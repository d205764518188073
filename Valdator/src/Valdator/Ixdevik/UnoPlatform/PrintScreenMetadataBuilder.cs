/*
 * Describes PrintScreenViewModel to Uno's data-binding layer as an IBindableType, so bindings can
 * read and write its members through plain delegates. Build takes a given BindableType or creates
 * one, lets ObservableObjectBindableTypeBuilder work on that same object first, then adds one
 * entry per view-model member. Each entry has a name fetched from ResourceStrings, a declared
 * type, a getter and, for writable members, a setter. Every getter and setter is a static method
 * that casts the untyped instance to PrintScreenViewModel, touches exactly one member and ignores
 * the precedence argument. Setters for bool, DateTimeOffset and Vector2D members drop null, while
 * the string, nullable, Document and object setters pass null through.
 */
#pragma warning disable 618 // Ignore obsolete members warnings

namespace Valdator.Ixdevik.UnoPlatform
{
	/// <summary>
	/// Holds no fields and every member is static, so the only state any call touches is the
	/// BindableType that Build receives or creates.
	/// </summary>
	internal static class PrintScreenMetadataBuilder
	{
		/// <summary>
		/// The parameterless overload carries the same two trimming suppressions as the overload it
		/// forwards to. Passing null makes that overload allocate a new BindableType for
		/// PrintScreenViewModel.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static global::Uno.UI.DataBinding.IBindableType Build() => Build(null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			// When a parent is supplied, every entry below is added to it rather than to a new
			// object, so a caller can add this view model's members onto a BindableType it already
			// holds. With null, a new one is created for PrintScreenViewModel, and the number is
			// passed unchanged as the first constructor argument.
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(65, typeof(global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel));

			// The same instance is handed to ObservableObjectBindableTypeBuilder before any member
			// of this type is added, so the returned object carries whatever that builder
			// registers plus the entries below.
			ObservableObjectBindableTypeBuilder.Build(bindableType);

			// Each AddProperty call pairs a name looked up in ResourceStrings by integer key with
			// the member's declared type, getter and setter. The type here is
			// Nullable<Papierformaat>, so null is a legal value and SetPaperFormat accepts it
			// without a guard.
			bindableType.AddProperty(ResourceStrings.GetString(-1795059509), typeof(global::System.Nullable<global::Valdator.Ixdevik.Model.Papierformaat>), GetPaperFormat, SetPaperFormat);
			// This boolean option and the ones after it are all registered with setters whose null
			// guard leaves the current value in place when a binding writes null.
			bindableType.AddProperty(ResourceStrings.GetString(-1795059495), typeof(bool), GetPrintWireSchema, SetPrintWireSchema);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059469), typeof(bool), GetPrintSituationPlan, SetPrintSituationPlan);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059574), typeof(bool), GetPrintKringsList, SetPrintKringsList);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059548), typeof(bool), GetPrintMaterialsList, SetPrintMaterialsList);
			// AutoDistribute and ManualDistribute are two separate writable booleans. Nothing in
			// this builder relates them, and each setter writes only its own member.
			bindableType.AddProperty(ResourceStrings.GetString(-1795059525), typeof(bool), GetAutoDistribute, SetAutoDistribute);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059370), typeof(bool), GetManualDistribute, SetManualDistribute);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059345), typeof(bool), GetKringOrderBySchema, SetKringOrderBySchema);
			// KringOrderByAlphabet and KringOrderBySchema are likewise registered as two
			// independent writable flags.
			bindableType.AddProperty(ResourceStrings.GetString(-1795059450), typeof(bool), GetKringOrderByAlphabet, SetKringOrderByAlphabet);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059429), typeof(bool), GetPrintDate, SetPrintDate);
			// Date is declared as DateTimeOffset, a value type, so SetDate ignores null rather
			// than unboxing it.
			bindableType.AddProperty(ResourceStrings.GetString(-1795059413), typeof(global::System.DateTimeOffset), GetDate, SetDate);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059408), typeof(bool), GetShowStroomType, SetShowStroomType);
			// Unlike the boolean options, string members such as StroomType are written without a
			// null guard, because casting null to string succeeds.
			bindableType.AddProperty(ResourceStrings.GetString(-1795059253), typeof(string), GetStroomType, SetStroomType);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059238), typeof(bool), GetShowNetSystem, SetShowNetSystem);
			bindableType.AddProperty(ResourceStrings.GetString(-1794918487), typeof(string), GetNetSystem, SetNetSystem);
			// AutoVersion and ManualVersion are another pair of independent flags. Their texts
			// follow as two separate writable strings.
			bindableType.AddProperty(ResourceStrings.GetString(-1795059210), typeof(bool), GetAutoVersion, SetAutoVersion);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059324), typeof(bool), GetManualVersion, SetManualVersion);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059312), typeof(string), GetAutoVersionText, SetAutoVersionText);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059286), typeof(string), GetManualVersionText, SetManualVersionText);
			bindableType.AddProperty(ResourceStrings.GetString(-1794918471), typeof(string), GetExtraInfo, SetExtraInfo);
			// From here most entries pass null as the setter. Through this metadata, the
			// signatures, option lists, ResourceStore, IsOwnerSignatureEnabled, the commands and
			// all text members can only be read.
			bindableType.AddProperty(ResourceStrings.GetString(-1795060158), typeof(string), GetSignatureOwner, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795060131), typeof(string), GetSignatureInstaller, null);
			// PaperFormats is declared as List<Papierformaat>, while PaperFormat holds a single
			// nullable Papierformaat. The list entry is read-only, so a binding can read the list
			// but cannot replace it through this metadata.
			bindableType.AddProperty(ResourceStrings.GetString(-1795060108), typeof(global::System.Collections.Generic.List<global::Valdator.Ixdevik.Model.Papierformaat>), GetPaperFormats, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795060223), typeof(global::System.Collections.Generic.List<string>), GetStroomTypes, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795060193), typeof(global::System.Collections.Generic.List<string>), GetNetSystems, null);
			// ResourceStore is exposed under its ITextStore interface type and has no setter.
			bindableType.AddProperty(ResourceStrings.GetString(-1795058306), typeof(ITextStore), GetResourceStore, null);
			// IsOwnerSignatureEnabled has no setter here, so its value comes only from the view
			// model's getter.
			bindableType.AddProperty(ResourceStrings.GetString(-1795060178), typeof(bool), GetIsOwnerSignatureEnabled, null);
			// Document, DocumentName, SignatureOffset and SignatureRedrawToken are writable
			// entries placed among the read-only ones.
			bindableType.AddProperty(ResourceStrings.GetString(-1794918857), typeof(global::Valdator.Ixdevik.Model.Document), GetDocument, SetDocument);
			bindableType.AddProperty(ResourceStrings.GetString(-1795058395), typeof(string), GetDocumentName, SetDocumentName);
			// SignatureOffset is declared as Vector2D and is writable, though its setter skips
			// null.
			bindableType.AddProperty(ResourceStrings.GetString(-1795060032), typeof(global::Valdator.Math.Vector2D), GetSignatureOffset, SetSignatureOffset);
			// SignatureRedrawToken is declared as object, so its setter stores whatever the
			// binding supplies, null included, without a cast.
			bindableType.AddProperty(ResourceStrings.GetString(-1795060006), typeof(object), GetSignatureRedrawToken, SetSignatureRedrawToken);
			// Commands are declared by their CommunityToolkit.Mvvm interface types and are
			// read-only. The getter returns whatever object the view model's property holds.
			bindableType.AddProperty(ResourceStrings.GetString(-1795059969), typeof(global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand), GetPrintDocumentCommand, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795060076), typeof(global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand), GetPreviewDocumentCommand, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795060041), typeof(global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand), GetChangeSignatureOwnerCommand, null);
			// The two remove commands are declared as IRelayCommand. The print, preview and change
			// commands around them are declared as IAsyncRelayCommand.
			bindableType.AddProperty(ResourceStrings.GetString(-1795059883), typeof(global::CommunityToolkit.Mvvm.Input.IRelayCommand), GetRemoveSignatureOwnerCommand, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059853), typeof(global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand), GetChangeSignatureInstallerCommand, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059939), typeof(global::CommunityToolkit.Mvvm.Input.IRelayCommand), GetRemoveSignatureInstallerCommand, null);
			// The remaining entries are read-only strings, one per button, tooltip, title,
			// checkbox, radio and label member of the view model, each registered with a null
			// setter.
			bindableType.AddProperty(ResourceStrings.GetString(-1795059625), typeof(string), GetButtonPrint, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059769), typeof(string), GetButtonPreview, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059757), typeof(string), GetButtonChange, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059744), typeof(string), GetButtonNoSignature, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059611), typeof(string), GetButtonPreviousPage, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059588), typeof(string), GetButtonPreviousPageTooltip, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059684), typeof(string), GetButtonNextPage, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059657), typeof(string), GetButtonNextPageTooltip, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059720), typeof(string), GetTitlePaperFormat, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059823), typeof(string), GetTitleOptions, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059794), typeof(string), GetTitleSignatures, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795059784), typeof(string), GetTitleInfo, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795060664), typeof(string), GetCheckPrintWireSchema, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795060627), typeof(string), GetRadioAutoDistribute, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795060733), typeof(string), GetRadioManualDistribute, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795060697), typeof(string), GetCheckPrintSituationPlan, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795060679), typeof(string), GetCheckPrintKringsList, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795060514), typeof(string), GetRadioOrderBySchema, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795060491), typeof(string), GetRadioOrderByAlphabet, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795060598), typeof(string), GetCheckPrintMaterialsList, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795060564), typeof(string), GetLabelSignatureOwner, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795060414), typeof(string), GetLabelSignatureInstaller, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795060380), typeof(string), GetCheckPrintDate, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795060353), typeof(string), GetCheckShowStroomType, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795060459), typeof(string), GetCheckShowNetSystem, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795060436), typeof(string), GetRadioManualVersion, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795060285), typeof(string), GetRadioAutoVersion, null);
			bindableType.AddProperty(ResourceStrings.GetString(-1795060260), typeof(string), GetLabelExtraInfo, null);

			// Returns the parent passed in, or the instance created above, now carrying every
			// entry added in this method.
			return bindableType;
		}

		/// <summary>
		/// Every getter casts the untyped instance with as and reads one member. The ! only
		/// silences the nullable warning, so an instance that is not a PrintScreenViewModel makes
		/// the as yield null, and the member access then throws NullReferenceException. Returning
		/// object boxes value types, and a Nullable&lt;Papierformaat&gt; without a value boxes to a
		/// null reference.
		/// </summary>
		private static object GetPaperFormat(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.PaperFormat;
		/// <summary>
		/// No null guard is needed. Unboxing null to Nullable&lt;Papierformaat&gt; yields a
		/// Nullable without a value, and a boxed Papierformaat unboxes to a Nullable holding it, so
		/// both are valid writes.
		/// </summary>
		private static void SetPaperFormat(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.PaperFormat=(global::System.Nullable<global::Valdator.Ixdevik.Model.Papierformaat>)value;

		private static object GetPrintWireSchema(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.PrintWireSchema;
		/// <summary>
		/// The null check matters because unboxing null to bool throws NullReferenceException. With
		/// the check, a binding that writes null leaves PrintWireSchema at its previous value.
		/// Every bool setter below repeats this guard.
		/// </summary>
		private static void SetPrintWireSchema(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) { if (null != value) (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.PrintWireSchema=(bool)value; }

		private static object GetPrintSituationPlan(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.PrintSituationPlan;
		private static void SetPrintSituationPlan(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) { if (null != value) (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.PrintSituationPlan=(bool)value; }

		private static object GetPrintKringsList(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.PrintKringsList;
		private static void SetPrintKringsList(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) { if (null != value) (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.PrintKringsList=(bool)value; }

		private static object GetPrintMaterialsList(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.PrintMaterialsList;
		private static void SetPrintMaterialsList(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) { if (null != value) (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.PrintMaterialsList=(bool)value; }

		private static object GetAutoDistribute(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.AutoDistribute;
		/// <summary>
		/// Writes only AutoDistribute. ManualDistribute is not touched here, so any coupling
		/// between the two is outside this builder.
		/// </summary>
		private static void SetAutoDistribute(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) { if (null != value) (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.AutoDistribute=(bool)value; }

		private static object GetManualDistribute(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ManualDistribute;
		/// <summary>
		/// Same pattern for ManualDistribute: null is skipped and only this one member is written.
		/// </summary>
		private static void SetManualDistribute(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) { if (null != value) (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ManualDistribute=(bool)value; }

		private static object GetKringOrderBySchema(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.KringOrderBySchema;
		private static void SetKringOrderBySchema(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) { if (null != value) (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.KringOrderBySchema=(bool)value; }

		private static object GetKringOrderByAlphabet(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.KringOrderByAlphabet;
		private static void SetKringOrderByAlphabet(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) { if (null != value) (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.KringOrderByAlphabet=(bool)value; }

		private static object GetPrintDate(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.PrintDate;
		/// <summary>
		/// PrintDate is the boolean flag. The date value itself is the separate Date member that
		/// follows.
		/// </summary>
		private static void SetPrintDate(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) { if (null != value) (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.PrintDate=(bool)value; }

		private static object GetDate(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.Date;
		/// <summary>
		/// DateTimeOffset is a struct, and unboxing null to it would throw, so null leaves Date
		/// unchanged, just as with the bool setters.
		/// </summary>
		private static void SetDate(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) { if (null != value) (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.Date=(global::System.DateTimeOffset)value; }

		private static object GetShowStroomType(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ShowStroomType;
		/// <summary>
		/// ShowStroomType is the boolean, while StroomType below is the string value and has no
		/// such guard.
		/// </summary>
		private static void SetShowStroomType(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) { if (null != value) (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ShowStroomType=(bool)value; }

		private static object GetStroomType(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.StroomType;
		/// <summary>
		/// A null value is assigned as is, since casting null to string succeeds. A value of any
		/// non-string type throws InvalidCastException at the cast.
		/// </summary>
		private static void SetStroomType(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.StroomType=(string)value;

		private static object GetShowNetSystem(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ShowNetSystem;
		private static void SetShowNetSystem(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) { if (null != value) (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ShowNetSystem=(bool)value; }

		private static object GetNetSystem(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.NetSystem;
		/// <summary>
		/// As with StroomType, null is stored in NetSystem because there is no guard on a string
		/// cast.
		/// </summary>
		private static void SetNetSystem(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.NetSystem=(string)value;

		private static object GetAutoVersion(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.AutoVersion;
		private static void SetAutoVersion(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) { if (null != value) (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.AutoVersion=(bool)value; }

		private static object GetManualVersion(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ManualVersion;
		private static void SetManualVersion(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) { if (null != value) (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ManualVersion=(bool)value; }

		private static object GetAutoVersionText(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.AutoVersionText;
		/// <summary>
		/// Both version texts are written directly, null included. The builder does not check them
		/// against AutoVersion or ManualVersion.
		/// </summary>
		private static void SetAutoVersionText(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.AutoVersionText=(string)value;

		private static object GetManualVersionText(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ManualVersionText;
		private static void SetManualVersionText(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ManualVersionText=(string)value;

		private static object GetExtraInfo(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ExtraInfo;
		/// <summary>
		/// ExtraInfo accepts any string or null in the same way.
		/// </summary>
		private static void SetExtraInfo(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ExtraInfo=(string)value;

		/// <summary>
		/// SignatureOwner and SignatureInstaller have getters only, matching the null setters
		/// passed to AddProperty.
		/// </summary>
		private static object GetSignatureOwner(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.SignatureOwner;
		private static object GetSignatureInstaller(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.SignatureInstaller;

		/// <summary>
		/// The getter returns the view model's list reference and adds no copy or wrapper of its
		/// own. The same holds for the StroomTypes, NetSystems and ResourceStore getters below.
		/// </summary>
		private static object GetPaperFormats(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.PaperFormats;
		private static object GetStroomTypes(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.StroomTypes;
		private static object GetNetSystems(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.NetSystems;
		private static object GetResourceStore(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ResourceStore;
		/// <summary>
		/// The bool is returned boxed, like every other value-typed getter.
		/// </summary>
		private static object GetIsOwnerSignatureEnabled(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.IsOwnerSignatureEnabled;

		private static object GetDocument(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.Document;
		/// <summary>
		/// Unlike the value-typed setters, SetDocument has no null guard, so null goes straight
		/// into the cast and on to the Document property.
		/// </summary>
		private static void SetDocument(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.Document=(global::Valdator.Ixdevik.Model.Document)value;

		private static object GetDocumentName(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.DocumentName;
		/// <summary>
		/// DocumentName, like the other string members, stores null without a guard.
		/// </summary>
		private static void SetDocumentName(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.DocumentName=(string)value;

		private static object GetSignatureOffset(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.SignatureOffset;
		/// <summary>
		/// Null is ignored here as in the bool setters, so SignatureOffset keeps its previous
		/// value.
		/// </summary>
		private static void SetSignatureOffset(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) { if (null != value) (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.SignatureOffset=(global::Valdator.Math.Vector2D)value; }

		private static object GetSignatureRedrawToken(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.SignatureRedrawToken;
		/// <summary>
		/// The value is stored without a cast because the member is declared object.
		/// </summary>
		private static void SetSignatureRedrawToken(object instance, object value, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.SignatureRedrawToken=value;

		/// <summary>
		/// Command getters only hand out the command objects. Executing them goes through the
		/// command interfaces and never through this builder.
		/// </summary>
		private static object GetPrintDocumentCommand(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.PrintDocumentCommand;
		private static object GetPreviewDocumentCommand(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.PreviewDocumentCommand;
		private static object GetChangeSignatureOwnerCommand(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ChangeSignatureOwnerCommand;
		private static object GetRemoveSignatureOwnerCommand(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.RemoveSignatureOwnerCommand;
		private static object GetChangeSignatureInstallerCommand(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ChangeSignatureInstallerCommand;
		private static object GetRemoveSignatureInstallerCommand(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.RemoveSignatureInstallerCommand;

		/// <summary>
		/// Text getters each return the string the view model holds for that member. None has a
		/// setter.
		/// </summary>
		private static object GetButtonPrint(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ButtonPrint;
		private static object GetButtonPreview(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ButtonPreview;

		private static object GetButtonChange(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ButtonChange;
		private static object GetButtonNoSignature(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ButtonNoSignature;

		private static object GetButtonPreviousPage(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ButtonPreviousPage;
		private static object GetButtonPreviousPageTooltip(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ButtonPreviousPageTooltip;

		private static object GetButtonNextPage(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ButtonNextPage;
		private static object GetButtonNextPageTooltip(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.ButtonNextPageTooltip;

		/// <summary>
		/// The title texts are read-only strings, kept apart from the option values they sit
		/// beside.
		/// </summary>
		private static object GetTitlePaperFormat(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.TitlePaperFormat;
		private static object GetTitleOptions(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.TitleOptions;
		private static object GetTitleSignatures(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.TitleSignatures;
		private static object GetTitleInfo(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.TitleInfo;

		private static object GetCheckPrintWireSchema(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.CheckPrintWireSchema;
		/// <summary>
		/// RadioAutoDistribute and RadioManualDistribute return strings, separate from the boolean
		/// AutoDistribute and ManualDistribute members that bindings write.
		/// </summary>
		private static object GetRadioAutoDistribute(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.RadioAutoDistribute;
		private static object GetRadioManualDistribute(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.RadioManualDistribute;
		private static object GetCheckPrintSituationPlan(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.CheckPrintSituationPlan;
		private static object GetCheckPrintKringsList(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.CheckPrintKringsList;
		private static object GetRadioOrderBySchema(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.RadioOrderBySchema;
		private static object GetRadioOrderByAlphabet(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.RadioOrderByAlphabet;
		private static object GetCheckPrintMaterialsList(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.CheckPrintMaterialsList;
		private static object GetLabelSignatureOwner(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.LabelSignatureOwner;
		private static object GetLabelSignatureInstaller(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.LabelSignatureInstaller;
		private static object GetCheckPrintDate(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.CheckPrintDate;
		/// <summary>
		/// CheckShowStroomType returns text, while ShowStroomType is the writable boolean.
		/// </summary>
		private static object GetCheckShowStroomType(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.CheckShowStroomType;
		private static object GetCheckShowNetSystem(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.CheckShowNetSystem;
		private static object GetRadioManualVersion(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.RadioManualVersion;
		private static object GetRadioAutoVersion(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.RadioAutoVersion;
		/// <summary>
		/// This is the last text getter; like the others, it reads one member and ignores
		/// precedence.
		/// </summary>
		private static object GetLabelExtraInfo(object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (instance as global::Valdator.Ixdevik.ViewModels.PrintScreenViewModel)!.LabelExtraInfo;
	}
}
#pragma warning restore 618
