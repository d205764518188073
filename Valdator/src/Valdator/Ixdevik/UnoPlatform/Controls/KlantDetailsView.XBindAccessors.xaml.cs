/*
 * Gives x:Bind-style bindings on this user control static accessors, plus two nested helpers that
 * finish building its elements. Each TryGetInstance method either reads ___tctx.ViewModel or reads
 * the static AutomationIds.Klant. When that source is null or default it returns false and leaves
 * o null; otherwise it puts one property in o and returns true. Each TrySetInstance method first
 * converts the incoming object with XamlBindingHelper.ConvertValue to bool or string, then writes
 * it back to the view model. XamlBindingCache stamps a base URI on elements and then calls
 * CreationComplete, and ComponentBinder wires a TextBlock to LabelStraat.
 */
#pragma warning disable CS0169
#pragma warning disable CS0414
#pragma warning disable CS0108

namespace Valdator.Ixdevik.UnoPlatform.Controls;

partial class KlantDetailsView : global::Microsoft.UI.Xaml.Controls.UserControl
{
	/// <summary>
	/// Reads SameAddress for accessor 42. TrySetInstance_xBind_42 is its write-back partner under
	/// the same number, so this path can be read and written. TryGetInstance_xBind_61 reads the
	/// same property but has no setter partner.
	/// </summary>
	private static bool TryGetInstance_xBind_42(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object o)
	{
		o = null;
		// ViewModel is read once into a local. The null check and the property read then act on
		// the same reference, even if ViewModel changes between the two steps.
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable local104 = ___tctx.ViewModel;
		// The interface default is a null reference, so this tests whether a view model is
		// attached yet.
		if (local104 == default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable))
		{
			// False with o still null lets the caller tell "no view model" apart from a property
			// whose value is itself null.
			return false;
		}
		// The bool is boxed into the object out parameter. The caller gets the value as it is now,
		// not a live link to the property.
		o = local104.SameAddress;
		return true;
	}

	/// <summary>
	/// Writes a bound value back into SameAddress. If no view model is attached, it returns false
	/// and the incoming value is dropped without being stored anywhere.
	/// </summary>
	private static bool TrySetInstance_xBind_42(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, object __value)
	{
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable local105 = ___tctx.ViewModel;
		if (local105 == default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable))
		{
			return false;
		}
		// ConvertValue first turns __value into a bool-typed object. The (bool) cast then unboxes
		// it, so the converted result must be a boxed bool for the assignment to succeed.
		local105.SameAddress = (bool)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(bool), __value);
		return true;
	}

	/// <summary>
	/// Starts the repeating street group. One accessor reads the label text, the next returns an
	/// automation id, and the third reads and writes the entered value. Numbers 43/44/45 follow
	/// this pattern, and so do 46/47/48, 49/50/51, 52/53/54, 55/56/57 and 58/59/60.
	/// </summary>
	private static bool TryGetInstance_xBind_43(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable local106 = ___tctx.ViewModel;
		if (local106 == default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable))
		{
			return false;
		}
		// Only a getter exists for LabelStraat here, so this label value flows from the view model
		// to the control and never back.
		o = local106.LabelStraat;
		return true;
	}

	/// <summary>
	/// Ignores ___tctx entirely and reads the static AutomationIds.Klant. Every instance of the
	/// view therefore gets the same id value.
	/// </summary>
	private static bool TryGetInstance_xBind_44(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object o)
	{
		o = null;
		// Compares Klant against default(KlantIds). When they are equal, no id is handed out and
		// the accessor reports failure instead of returning a member of an empty object.
		if(global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant == default(global::Valdator.Ixdevik.UiTestBridge.AutomationIds.KlantIds))
		{
			return false;
		}
		// Returns the Txt_WerfStraat member of the Klant ids as the bound value.
		o = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant.Txt_WerfStraat;
		return true;
	}

	private static bool TryGetInstance_xBind_45(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable local108 = ___tctx.ViewModel;
		if (local108 == default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable))
		{
			return false;
		}
		// WerfStraat is the editable street value. TrySetInstance_xBind_45 below writes edits back
		// to it.
		o = local108.WerfStraat;
		return true;
	}

	private static bool TrySetInstance_xBind_45(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, object __value)
	{
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable local109 = ___tctx.ViewModel;
		if (local109 == default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable))
		{
			return false;
		}
		// The value is converted to string before assignment, so whatever ConvertValue produces
		// for a non-string input is what ends up stored in WerfStraat.
		local109.WerfStraat = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
		return true;
	}

	/// <summary>
	/// Number group: label getter here, the Txt_WerfNummer id in 47, and the WerfNummer read/write
	/// pair in 48.
	/// </summary>
	private static bool TryGetInstance_xBind_46(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable local110 = ___tctx.ViewModel;
		if (local110 == default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable))
		{
			return false;
		}
		o = local110.LabelNummer;
		return true;
	}

	private static bool TryGetInstance_xBind_47(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object o)
	{
		o = null;
		if(global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant == default(global::Valdator.Ixdevik.UiTestBridge.AutomationIds.KlantIds))
		{
			return false;
		}
		o = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant.Txt_WerfNummer;
		return true;
	}

	private static bool TryGetInstance_xBind_48(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable local112 = ___tctx.ViewModel;
		if (local112 == default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable))
		{
			return false;
		}
		o = local112.WerfNummer;
		return true;
	}

	private static bool TrySetInstance_xBind_48(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, object __value)
	{
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable local113 = ___tctx.ViewModel;
		if (local113 == default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable))
		{
			return false;
		}
		// This write-back follows the same rule as the street setter: it converts to string and
		// then assigns, and it returns false without writing when ViewModel is null.
		local113.WerfNummer = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
		return true;
	}

	/// <summary>
	/// Bus group: label getter here, the Txt_WerfBus id in 50, and the WerfBus read/write pair in
	/// 51.
	/// </summary>
	private static bool TryGetInstance_xBind_49(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable local114 = ___tctx.ViewModel;
		if (local114 == default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable))
		{
			return false;
		}
		o = local114.LabelBus;
		return true;
	}

	private static bool TryGetInstance_xBind_50(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object o)
	{
		o = null;
		if(global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant == default(global::Valdator.Ixdevik.UiTestBridge.AutomationIds.KlantIds))
		{
			return false;
		}
		o = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant.Txt_WerfBus;
		return true;
	}

	private static bool TryGetInstance_xBind_51(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable local116 = ___tctx.ViewModel;
		if (local116 == default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable))
		{
			return false;
		}
		o = local116.WerfBus;
		return true;
	}

	private static bool TrySetInstance_xBind_51(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, object __value)
	{
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable local117 = ___tctx.ViewModel;
		if (local117 == default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable))
		{
			return false;
		}
		// Stores the converted string in WerfBus. Returning true tells the caller that the write
		// reached a view model.
		local117.WerfBus = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
		return true;
	}

	/// <summary>
	/// Postcode group: label getter here, the Txt_WerfPostcode id in 53, and the WerfPostcode
	/// read/write pair in 54.
	/// </summary>
	private static bool TryGetInstance_xBind_52(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable local118 = ___tctx.ViewModel;
		if (local118 == default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable))
		{
			return false;
		}
		o = local118.LabelPostcode;
		return true;
	}

	private static bool TryGetInstance_xBind_53(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object o)
	{
		o = null;
		if(global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant == default(global::Valdator.Ixdevik.UiTestBridge.AutomationIds.KlantIds))
		{
			return false;
		}
		o = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant.Txt_WerfPostcode;
		return true;
	}

	private static bool TryGetInstance_xBind_54(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable local120 = ___tctx.ViewModel;
		if (local120 == default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable))
		{
			return false;
		}
		o = local120.WerfPostcode;
		return true;
	}

	private static bool TrySetInstance_xBind_54(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, object __value)
	{
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable local121 = ___tctx.ViewModel;
		if (local121 == default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable))
		{
			return false;
		}
		// The postcode is stored as whatever string the conversion returns. Nothing in this method
		// checks its format.
		local121.WerfPostcode = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
		return true;
	}

	/// <summary>
	/// Municipality group: label getter here, the Txt_WerfGemeente id in 56, and the WerfGemeente
	/// read/write pair in 57.
	/// </summary>
	private static bool TryGetInstance_xBind_55(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable local122 = ___tctx.ViewModel;
		if (local122 == default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable))
		{
			return false;
		}
		o = local122.LabelGemeente;
		return true;
	}

	private static bool TryGetInstance_xBind_56(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object o)
	{
		o = null;
		if(global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant == default(global::Valdator.Ixdevik.UiTestBridge.AutomationIds.KlantIds))
		{
			return false;
		}
		o = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant.Txt_WerfGemeente;
		return true;
	}

	private static bool TryGetInstance_xBind_57(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable local124 = ___tctx.ViewModel;
		if (local124 == default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable))
		{
			return false;
		}
		o = local124.WerfGemeente;
		return true;
	}

	private static bool TrySetInstance_xBind_57(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, object __value)
	{
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable local125 = ___tctx.ViewModel;
		if (local125 == default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable))
		{
			return false;
		}
		local125.WerfGemeente = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
		return true;
	}

	/// <summary>
	/// Country group: label getter here, the Txt_WerfLand id in 59, and the WerfLand read/write
	/// pair in 60.
	/// </summary>
	private static bool TryGetInstance_xBind_58(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable local126 = ___tctx.ViewModel;
		if (local126 == default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable))
		{
			return false;
		}
		o = local126.LabelLand;
		return true;
	}

	private static bool TryGetInstance_xBind_59(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object o)
	{
		o = null;
		if(global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant == default(global::Valdator.Ixdevik.UiTestBridge.AutomationIds.KlantIds))
		{
			return false;
		}
		o = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant.Txt_WerfLand;
		return true;
	}

	private static bool TryGetInstance_xBind_60(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable local128 = ___tctx.ViewModel;
		if (local128 == default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable))
		{
			return false;
		}
		o = local128.WerfLand;
		return true;
	}

	private static bool TrySetInstance_xBind_60(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, object __value)
	{
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable local129 = ___tctx.ViewModel;
		if (local129 == default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable))
		{
			return false;
		}
		local129.WerfLand = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
		return true;
	}

	/// <summary>
	/// Reads SameAddress a second time for a separate binding number. Nothing here writes it back,
	/// so this use is read-only.
	/// </summary>
	private static bool TryGetInstance_xBind_61(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object o)
	{
		o = null;
		global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable local130 = ___tctx.ViewModel;
		if (local130 == default(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ICustomerDetailScreenBindeable))
		{
			return false;
		}
		o = local130.SameAddress;
		return true;
	}

	/// <summary>
	/// Returns Grp_Werfadres, an id for the address group as a whole rather than for a single
	/// field, again from the static Klant ids.
	/// </summary>
	private static bool TryGetInstance_xBind_62(global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx, out object o)
	{
		o = null;
		if(global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant == default(global::Valdator.Ixdevik.UiTestBridge.AutomationIds.KlantIds))
		{
			return false;
		}
		o = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.Klant.Grp_Werfadres;
		return true;
	}

	/// <summary>
	/// Has no fields besides Instance, so the single shared object carries no per-view state. The
	/// same Instance can serve every KlantDetailsView.
	/// </summary>
	private sealed class XamlBindingCache
	{
		public static readonly XamlBindingCache Instance = new XamlBindingCache();

		/// <summary>
		/// All seven grid initializers have identical bodies. Separate names let each grid element
		/// call its own method.
		/// </summary>
		internal void InitializeGridRoot1(global::Microsoft.UI.Xaml.Controls.Grid __p1)
		{
			// The base URI is set to the view's XAML path before CreationComplete. It is then
			// already in place when the grid is marked complete.
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Controls/KlantDetailsView.xaml");
			__p1.CreationComplete();
		}

		internal void InitializeGridRoot2(global::Microsoft.UI.Xaml.Controls.Grid __p1)
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Controls/KlantDetailsView.xaml");
			__p1.CreationComplete();
		}

		internal void InitializeGridRoot3(global::Microsoft.UI.Xaml.Controls.Grid __p1)
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Controls/KlantDetailsView.xaml");
			__p1.CreationComplete();
		}

		internal void InitializeGridRoot4(global::Microsoft.UI.Xaml.Controls.Grid __p1)
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Controls/KlantDetailsView.xaml");
			__p1.CreationComplete();
		}

		internal void InitializeGridRoot5(global::Microsoft.UI.Xaml.Controls.Grid __p1)
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Controls/KlantDetailsView.xaml");
			__p1.CreationComplete();
		}

		internal void InitializeGridRoot6(global::Microsoft.UI.Xaml.Controls.Grid __p1)
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Controls/KlantDetailsView.xaml");
			__p1.CreationComplete();
		}

		internal void InitializeGridRoot7(global::Microsoft.UI.Xaml.Controls.Grid __p1)
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Controls/KlantDetailsView.xaml");
			__p1.CreationComplete();
		}

		/// <summary>
		/// The StackPanel variants do the same two steps as the grid ones, but for StackPanel
		/// parameters.
		/// </summary>
		internal void InitializeStackPanel1(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Controls/KlantDetailsView.xaml");
			__p1.CreationComplete();
		}

		internal void InitializeStackPanel2(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Controls/KlantDetailsView.xaml");
			__p1.CreationComplete();
		}

		/// <summary>
		/// An intentional no-op: calling it leaves the user control unchanged.
		/// </summary>
		internal void ApplyUserControlEmpty(global::Microsoft.UI.Xaml.Controls.UserControl __p1)
		{
		}

		/// <summary>
		/// Applies the same base URI and completion steps to the user control itself rather than to
		/// a child element.
		/// </summary>
		internal void InitializeUserControl(global::Microsoft.UI.Xaml.Controls.UserControl __p1)
		{
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Controls/KlantDetailsView.xaml");
			__p1.CreationComplete();
		}
	}

	/// <summary>
	/// Holds no state besides __that. That field must point at the owning view before
	/// ApplyTextBlockBinding runs, because the method dereferences it immediately.
	/// </summary>
	private sealed class ComponentBinder
	{
		public global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView __that;

		internal void ApplyTextBlockBinding(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
		{
			// Stores the TextBlock in the view's _component_0 field so the view can reach this
			// element after construction.
			__that._component_0 = __p1;
			// Binds Text one-way. The provider lambda accepts the context only if it is a
			// KlantDetailsView. It then calls TryGetInstance_xBind_1 and returns (true, instance)
			// on success, or (false, default) so the binding can tell a missing value apart. The
			// string array names LabelStraat as the path this binding depends on.
			__p1.SetBinding(
				global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
				global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if((___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView ___tctx) && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_1(___tctx, out var instance)) {return (true, instance);} return (false, default);}, null, new[] { "LabelStraat" })));
			// Applies the ColumnButtonTextBlock resource as the Style. The flags mark it as a
			// plain static resource with no hot-reload tracking, and the lookup runs through
			// GlobalStaticResources.__ParseContext_.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ColumnButtonTextBlock", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Controls/KlantDetailsView.xaml");
			// The TextBlock is marked complete only after its binding, style and base URI are all
			// in place.
			__p1.CreationComplete();
		}
	}
}
