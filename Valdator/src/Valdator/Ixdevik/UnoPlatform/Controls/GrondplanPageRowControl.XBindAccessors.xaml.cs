/*
 * Supplies the lookups that compiled bindings on one page row use to read values, and to write
 * some back. Most TryGetInstance_xBind_N methods read one property from EditorViewModel (tooltips,
 * commands, a label) or from Item (index, thumbnails, title, type, compact flag). They report
 * false when that source is null, so a missing source is told apart from a source whose property
 * is null. The matching TrySetInstance methods convert an edited value and store it into Item's
 * Titel, Type or KaderCompact. The typed element properties only cast whatever their holder fields
 * contain, and the shared Bindings object is refreshed or stopped by the two small handlers.
 * ElementInitializers builds a borderless TextBox style and gives elements their base URI and grid
 * position before marking them created.
 */
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using System;
using System.Text;

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
    public sealed partial class GrondplanPageRowControl : UserControl
    {
		/// <summary>
		/// Ignores both parameters, so it fits any handler with this shape. It calls Update first,
		/// which pushes current source values into the binding targets, and then UpdateResources,
		/// which re-evaluates the resource-backed values.
		/// </summary>
		private void __UpdateBindingsAndResources(Microsoft.UI.Xaml.FrameworkElement s, object e) {
			Bindings.Update();
			Bindings.UpdateResources();
		}
		/// <summary>
		/// Stops the shared Bindings object from tracking source changes, so later changes on Item
		/// or EditorViewModel no longer reach the row. It has the RoutedEventHandler signature and
		/// ignores its arguments.
		/// </summary>
		private void __StopTracking(object s, Microsoft.UI.Xaml.RoutedEventArgs e) {
			Bindings.StopTracking();
		}
		/// <summary>
		/// Typed view over _RootSubject.ElementInstance. An empty holder reads back as null, while
		/// a holder containing anything other than a UserControl makes the getter throw
		/// InvalidCastException.
		/// </summary>
		private Microsoft.UI.Xaml.Controls.UserControl Root {
			get {
				return (Microsoft.UI.Xaml.Controls.UserControl)(object)_RootSubject.ElementInstance;

			}
			set {
				_RootSubject.ElementInstance = (object)value;
			}
		}
		/// <summary>
		/// Each component property follows the same pattern: it reads and writes its own holder's
		/// Instance and casts to the declared control type. A null holder value yields null, and a
		/// wrong element type throws on read.
		/// </summary>
		private Microsoft.UI.Xaml.Controls.Button _component_0 {
			get {
				return (Microsoft.UI.Xaml.Controls.Button)(object)_component_0_Holder.Instance;

			}
			set {
				_component_0_Holder.Instance = (object)value;
			}
		}
		private Microsoft.UI.Xaml.Controls.TextBlock _component_1 {
			get {
				return (Microsoft.UI.Xaml.Controls.TextBlock)(object)_component_1_Holder.Instance;

			}
			set {
				_component_1_Holder.Instance = (object)value;
			}
		}
		/// <summary>
		/// The numbering follows string order, so _component_10 through _component_14 sit between
		/// _component_1 and _component_2. The suffix alone does not reveal an element's place in
		/// the layout.
		/// </summary>
		private Microsoft.UI.Xaml.Controls.TextBlock _component_10 {
			get {
				return (Microsoft.UI.Xaml.Controls.TextBlock)(object)_component_10_Holder.Instance;

			}
			set {
				_component_10_Holder.Instance = (object)value;
			}
		}
		/// <summary>
		/// The only CheckBox holder here. Its typed view is what a two-way binding on the bool
		/// KaderCompact would target.
		/// </summary>
		private Microsoft.UI.Xaml.Controls.CheckBox _component_11 {
			get {
				return (Microsoft.UI.Xaml.Controls.CheckBox)(object)_component_11_Holder.Instance;

			}
			set {
				_component_11_Holder.Instance = (object)value;
			}
		}
		private Microsoft.UI.Xaml.Controls.Button _component_12 {
			get {
				return (Microsoft.UI.Xaml.Controls.Button)(object)_component_12_Holder.Instance;

			}
			set {
				_component_12_Holder.Instance = (object)value;
			}
		}
		private Microsoft.UI.Xaml.Controls.Button _component_13 {
			get {
				return (Microsoft.UI.Xaml.Controls.Button)(object)_component_13_Holder.Instance;

			}
			set {
				_component_13_Holder.Instance = (object)value;
			}
		}
		private Microsoft.UI.Xaml.Controls.Button _component_14 {
			get {
				return (Microsoft.UI.Xaml.Controls.Button)(object)_component_14_Holder.Instance;

			}
			set {
				_component_14_Holder.Instance = (object)value;
			}
		}
		private Microsoft.UI.Xaml.Controls.Image _component_2 {
			get {
				return (Microsoft.UI.Xaml.Controls.Image)(object)_component_2_Holder.Instance;

			}
			set {
				_component_2_Holder.Instance = (object)value;
			}
		}
		private Microsoft.UI.Xaml.Controls.Image _component_3 {
			get {
				return (Microsoft.UI.Xaml.Controls.Image)(object)_component_3_Holder.Instance;

			}
			set {
				_component_3_Holder.Instance = (object)value;
			}
		}
		/// <summary>
		/// _component_4, _component_5, _component_7 and _component_8 are all TextBox views. That
		/// matches the two separate Titel and Type get/set pairs further down.
		/// </summary>
		private Microsoft.UI.Xaml.Controls.TextBox _component_4 {
			get {
				return (Microsoft.UI.Xaml.Controls.TextBox)(object)_component_4_Holder.Instance;

			}
			set {
				_component_4_Holder.Instance = (object)value;
			}
		}
		private Microsoft.UI.Xaml.Controls.TextBox _component_5 {
			get {
				return (Microsoft.UI.Xaml.Controls.TextBox)(object)_component_5_Holder.Instance;

			}
			set {
				_component_5_Holder.Instance = (object)value;
			}
		}
		/// <summary>
		/// _component_6 and _component_9 are both Grid views over separate holders, so each can be
		/// replaced independently.
		/// </summary>
		private Microsoft.UI.Xaml.Controls.Grid _component_6 {
			get {
				return (Microsoft.UI.Xaml.Controls.Grid)(object)_component_6_Holder.Instance;

			}
			set {
				_component_6_Holder.Instance = (object)value;
			}
		}
		private Microsoft.UI.Xaml.Controls.TextBox _component_7 {
			get {
				return (Microsoft.UI.Xaml.Controls.TextBox)(object)_component_7_Holder.Instance;

			}
			set {
				_component_7_Holder.Instance = (object)value;
			}
		}
		private Microsoft.UI.Xaml.Controls.TextBox _component_8 {
			get {
				return (Microsoft.UI.Xaml.Controls.TextBox)(object)_component_8_Holder.Instance;

			}
			set {
				_component_8_Holder.Instance = (object)value;
			}
		}
		private Microsoft.UI.Xaml.Controls.Grid _component_9 {
			get {
				return (Microsoft.UI.Xaml.Controls.Grid)(object)_component_9_Holder.Instance;

			}
			set {
				_component_9_Holder.Instance = (object)value;
			}
		}
		/// <summary>
		/// The out value is set to null before any check, so a false result always leaves o null. A
		/// null AddPageToolTip on a non-null EditorViewModel still returns true with o null.
		/// </summary>
		private static bool TryGetInstance_xBind_1(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPagesEditorBindeable editorViewModel = ___tctx.EditorViewModel;
			if(editorViewModel == null) {
				return false;
			}
			o = editorViewModel.AddPageToolTip;
			return true;
		}
		private static bool TryGetInstance_xBind_2(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPagesEditorBindeable editorViewModel = ___tctx.EditorViewModel;
			if(editorViewModel == null) {
				return false;
			}
			// Hands back the command object itself, not an invocation. The binding target decides
			// when to execute it.
			o = editorViewModel.InsertPageBeforeCommand;
			return true;
		}
		/// <summary>
		/// Unlike the guarded lookups, this one never fails: a null Item is returned as null with
		/// true, so the target receives null rather than keeping its previous value.
		/// </summary>
		private static bool TryGetInstance_xBind_3(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			o = ___tctx.Item;
			return true;
		}
		private static bool TryGetInstance_xBind_4(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable item = ___tctx.Item;
			if(item == null) {
				return false;
			}
			// Index is passed through an explicit object cast, which boxes it when Index is a
			// value type.
			o = (object)item.Index;
			return true;
		}
		private static bool TryGetInstance_xBind_5(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable item = ___tctx.Item;
			if(item == null) {
				return false;
			}
			// ThumbnailFull and ThumbnailCompact are read by separate lookups, so each can feed a
			// different element.
			o = item.ThumbnailFull;
			return true;
		}
		private static bool TryGetInstance_xBind_6(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable item = ___tctx.Item;
			if(item == null) {
				return false;
			}
			// KaderCompact is a bool (see its setter below), so it is boxed here. The same read is
			// repeated in lookups 8, 13, 18 and 20, one per binding that depends on it.
			o = (object)item.KaderCompact;
			return true;
		}
		private static bool TryGetInstance_xBind_7(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable item = ___tctx.Item;
			if(item == null) {
				return false;
			}
			o = item.ThumbnailCompact;
			return true;
		}
		private static bool TryGetInstance_xBind_8(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable item = ___tctx.Item;
			if(item == null) {
				return false;
			}
			o = (object)item.KaderCompact;
			return true;
		}
		private static bool TryGetInstance_xBind_9(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable item = ___tctx.Item;
			if(item == null) {
				return false;
			}
			// The placeholder text for the title box comes from Item, not from the editor view
			// model, so each row can show its own hint.
			o = item.TitelPlaceholder;
			return true;
		}
		private static bool TryGetInstance_xBind_10(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable item = ___tctx.Item;
			if(item == null) {
				return false;
			}
			o = item.Titel;
			return true;
		}

		/// <summary>
		/// Write-back half of the Titel two-way binding paired with lookup 10. When Item is null it
		/// returns false and the edited text is discarded. Otherwise XamlBindingHelper.ConvertValue
		/// turns whatever the target supplied into a string before the assignment.
		/// </summary>
		private static bool TrySetInstance_xBind_10(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx,global::System.Object __value) {
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable item = ___tctx.Item;
			if(item == null) {
				return false;
			}
			item.Titel = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
			return true;
		}
		private static bool TryGetInstance_xBind_11(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable item = ___tctx.Item;
			if(item == null) {
				return false;
			}
			o = item.TypePlaceholder;
			return true;
		}
		private static bool TryGetInstance_xBind_12(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable item = ___tctx.Item;
			if(item == null) {
				return false;
			}
			o = item.Type;
			return true;
		}

		private static bool TrySetInstance_xBind_12(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx,global::System.Object __value) {
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable item = ___tctx.Item;
			if(item == null) {
				return false;
			}
			// Same conversion as the Titel setter, applied to Type. A null Item discards the value
			// and reports false.
			item.Type = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
			return true;
		}
		private static bool TryGetInstance_xBind_13(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable item = ___tctx.Item;
			if(item == null) {
				return false;
			}
			o = (object)item.KaderCompact;
			return true;
		}
		private static bool TryGetInstance_xBind_14(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable item = ___tctx.Item;
			if(item == null) {
				return false;
			}
			// Lookups 14 to 17 repeat 9 to 12 for a second set of title and type bindings. Both
			// two-way pairs write the same Item properties, so an edit made through either appears
			// in the other after the next refresh.
			o = item.TitelPlaceholder;
			return true;
		}
		private static bool TryGetInstance_xBind_15(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable item = ___tctx.Item;
			if(item == null) {
				return false;
			}
			o = item.Titel;
			return true;
		}

		private static bool TrySetInstance_xBind_15(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx,global::System.Object __value) {
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable item = ___tctx.Item;
			if(item == null) {
				return false;
			}
			// Second write path into Titel, used by the second title binding.
			item.Titel = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
			return true;
		}
		private static bool TryGetInstance_xBind_16(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable item = ___tctx.Item;
			if(item == null) {
				return false;
			}
			o = item.TypePlaceholder;
			return true;
		}
		private static bool TryGetInstance_xBind_17(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable item = ___tctx.Item;
			if(item == null) {
				return false;
			}
			o = item.Type;
			return true;
		}

		private static bool TrySetInstance_xBind_17(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx,global::System.Object __value) {
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable item = ___tctx.Item;
			if(item == null) {
				return false;
			}
			// Second write path into Type; like the first, it returns false and drops the value
			// when Item is null.
			item.Type = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
			return true;
		}
		private static bool TryGetInstance_xBind_18(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable item = ___tctx.Item;
			if(item == null) {
				return false;
			}
			o = (object)item.KaderCompact;
			return true;
		}
		private static bool TryGetInstance_xBind_19(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPagesEditorBindeable editorViewModel = ___tctx.EditorViewModel;
			if(editorViewModel == null) {
				return false;
			}
			// CompactKaderLabel is shared text from the editor, so every row shows the same label
			// next to its own compact flag.
			o = editorViewModel.CompactKaderLabel;
			return true;
		}
		private static bool TryGetInstance_xBind_20(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable item = ___tctx.Item;
			if(item == null) {
				return false;
			}
			o = (object)item.KaderCompact;
			return true;
		}

		/// <summary>
		/// Write-back half of the KaderCompact binding paired with lookup 20. ConvertValue targets
		/// bool and the result is unboxed with a bool cast. A null Item makes the write return
		/// false and leaves the flag unchanged.
		/// </summary>
		private static bool TrySetInstance_xBind_20(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx,global::System.Object __value) {
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPageItemBindeable item = ___tctx.Item;
			if(item == null) {
				return false;
			}
			item.KaderCompact = (bool)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(bool), __value);
			return true;
		}
		private static bool TryGetInstance_xBind_21(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPagesEditorBindeable editorViewModel = ___tctx.EditorViewModel;
			if(editorViewModel == null) {
				return false;
			}
			// Tooltip text comes from the editor view model, so all rows share it and any change
			// reaches them together.
			o = editorViewModel.MoveUpToolTip;
			return true;
		}
		private static bool TryGetInstance_xBind_22(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPagesEditorBindeable editorViewModel = ___tctx.EditorViewModel;
			if(editorViewModel == null) {
				return false;
			}
			o = editorViewModel.MoveUpCommand;
			return true;
		}
		/// <summary>
		/// Returns Item unguarded, a null Item included. This row's item object is handed to the
		/// target as is, alongside the MoveUpCommand lookup above.
		/// </summary>
		private static bool TryGetInstance_xBind_23(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			o = ___tctx.Item;
			return true;
		}
		private static bool TryGetInstance_xBind_24(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPagesEditorBindeable editorViewModel = ___tctx.EditorViewModel;
			if(editorViewModel == null) {
				return false;
			}
			o = editorViewModel.MoveDownToolTip;
			return true;
		}
		private static bool TryGetInstance_xBind_25(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPagesEditorBindeable editorViewModel = ___tctx.EditorViewModel;
			if(editorViewModel == null) {
				return false;
			}
			// The move-down command is shared by all rows through EditorViewModel. The
			// row-specific part is the Item value returned by lookup 26.
			o = editorViewModel.MoveDownCommand;
			return true;
		}
		private static bool TryGetInstance_xBind_26(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			o = ___tctx.Item;
			return true;
		}
		private static bool TryGetInstance_xBind_27(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPagesEditorBindeable editorViewModel = ___tctx.EditorViewModel;
			if(editorViewModel == null) {
				return false;
			}
			// A null EditorViewModel makes this lookup and the DeleteCommand lookup both return
			// false, so the delete button gets neither tooltip nor command.
			o = editorViewModel.DeleteToolTip;
			return true;
		}
		private static bool TryGetInstance_xBind_28(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			Valdator.Ixdevik.ViewModels.BindingInterfaces.IGrondplanPagesEditorBindeable editorViewModel = ___tctx.EditorViewModel;
			if(editorViewModel == null) {
				return false;
			}
			o = editorViewModel.DeleteCommand;
			return true;
		}
		/// <summary>
		/// Same unguarded Item lookup as 3, 23 and 26, here next to DeleteCommand.
		/// </summary>
		private static bool TryGetInstance_xBind_29(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl ___tctx, out global::System.Object o) {
			o = null;
			o = ___tctx.Item;
			return true;
		}
		private sealed partial class ElementInitializers {
			/// <summary>
			/// Single shared instance created once at type initialization. Its methods keep no
			/// state, so one instance serves every row.
			/// </summary>
			public static readonly ElementInitializers Instance = new ElementInitializers();

			/// <summary>
			/// Builds a new Style on every call, and resourceOwner is not read. Setters give the
			/// TextBox no border, a transparent background, ARGB(255,32,32,32) text,
			/// ARGB(255,154,154,154) placeholder text, centered vertical alignment of box and
			/// content, a 30.0 minimum height, and Thickness(6, 2) padding, which is 6 left and
			/// right and 2 top and bottom. Each setter and the finished style pass through
			/// __PreserveProperties, whose return value is what gets stored and returned.
			/// </summary>
			internal object CreateTextBoxStyle(object resourceOwner) // Style
			{Microsoft.UI.Xaml.Style _s_o_5_Style = new Microsoft.UI.Xaml.Style
			{TargetType = typeof(Microsoft.UI.Xaml.Controls.TextBox),Setters = {Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new Microsoft.UI.Xaml.Setter {Property = Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty,Value = new Microsoft.UI.Xaml.Thickness(0)}),Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new Microsoft.UI.Xaml.Setter {Property = Microsoft.UI.Xaml.Controls.Control.BackgroundProperty,Value = new Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.Colors.Transparent)}),Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new Microsoft.UI.Xaml.Setter {Property = Microsoft.UI.Xaml.Controls.Control.ForegroundProperty,Value = new Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 32, 32, 32))}),Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new Microsoft.UI.Xaml.Setter {Property = Microsoft.UI.Xaml.Controls.TextBox.PlaceholderForegroundProperty,Value = new Microsoft.UI.Xaml.Media.SolidColorBrush(global::Windows.UI.Color.FromArgb(255, 154, 154, 154))}),Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new Microsoft.UI.Xaml.Setter {Property = Microsoft.UI.Xaml.FrameworkElement.VerticalAlignmentProperty,Value = Microsoft.UI.Xaml.VerticalAlignment.Center}),Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new Microsoft.UI.Xaml.Setter {Property = Microsoft.UI.Xaml.Controls.Control.VerticalContentAlignmentProperty,Value = Microsoft.UI.Xaml.VerticalAlignment.Center}),Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new Microsoft.UI.Xaml.Setter {Property = Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty,Value = 30.0}),Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new Microsoft.UI.Xaml.Setter {Property = Microsoft.UI.Xaml.Controls.Control.PaddingProperty,Value = new Microsoft.UI.Xaml.Thickness(6, 2)})}};return Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(_s_o_5_Style);}

			/// <summary>
			/// Sets the base URI from the same resource string used by every initializer here, and
			/// only then calls CreationComplete to mark the rectangle as fully created.
			/// </summary>
			internal void ApplyRectangleBaseUri(global::Microsoft.UI.Xaml.Shapes.Rectangle element) {
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, ResourceStrings.GetString(-1795124747));
				element.CreationComplete();
			}

			/// <summary>
			/// Same two steps as for the rectangle, applied to a Grid, with no row or column
			/// assigned.
			/// </summary>
			internal void ApplyGridBaseUri(global::Microsoft.UI.Xaml.Controls.Grid element) {
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, ResourceStrings.GetString(-1795124747));
				element.CreationComplete();
			}

			/// <summary>
			/// Places the border in column 0, which is also the Grid default, then applies the
			/// shared base URI and completes creation.
			/// </summary>
			internal void ApplyBorderToFirstColumn(global::Microsoft.UI.Xaml.Controls.Border element) {
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(element, 0);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, ResourceStrings.GetString(-1795124747));
				element.CreationComplete();
			}

			/// <summary>
			/// Column 1 is the only non-zero position any initializer here assigns. A border
			/// handled this way sits beside those placed in column 0.
			/// </summary>
			internal void ApplyBorderToSecondColumn(global::Microsoft.UI.Xaml.Controls.Border element) {
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(element, 1);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, ResourceStrings.GetString(-1795124747));
				element.CreationComplete();
			}

			/// <summary>
			/// Only the row is set, so the column keeps whatever value the border already had, 0 by
			/// default.
			/// </summary>
			internal void ApplyBorderToFirstRow(global::Microsoft.UI.Xaml.Controls.Border element) {
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(element, 0);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, ResourceStrings.GetString(-1795124747));
				element.CreationComplete();
			}

			/// <summary>
			/// Does the same as ApplyBorderToFirstColumn: column 0, shared base URI, then
			/// CreationComplete.
			/// </summary>
			internal void ApplyBorderToLeadingColumn(global::Microsoft.UI.Xaml.Controls.Border element) {
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(element, 0);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, ResourceStrings.GetString(-1795124747));
				element.CreationComplete();
			}
		}
	}
}
