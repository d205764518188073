/*
 * Holds the code-behind for the main page: typed accessors for its named and numbered elements,
 * the refresh hooks for its compiled bindings, a static template builder and a series of static
 * binding accessors. Each element property reads and writes through a holder object, either a
 * subject's ElementInstance or a holder's Instance, and casts the result to the element's type.
 * The TryGetInstance_xBind_N methods all work the same way. Each checks that a source object
 * exists, then reads one value from the page's ViewModel, from its ActivationScreenBindeable, or
 * from the static AutomationIds.MainPage. Each returns false, with a null out value, when that
 * source is null.
 */
namespace Valdator.Ixdevik.UnoPlatform.Presentation;
using Valdator.Ixdevik.UnoPlatform.Behaviours;
using Valdator.Ixdevik.UnoPlatform.Controls;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Shapes;
using System;
using global::Uno.Extensions.Navigation;

public sealed partial class MainPage : Page, IForceBindingsUpdate
{
	/// <summary>
	/// The three named elements go through a subject's ElementInstance, while every numbered
	/// _component_N property below goes through a holder's Instance. Both kinds keep the page's own
	/// fields typed while the reference itself lives in the holder.
	/// </summary>
	private DocumentView DocumentViewCtrl
	{
		// Casting a null ElementInstance gives null rather than throwing, so this is null until
		// the element is assigned. Holding a different element type here would throw an
		// InvalidCastException on every read.
		get => (DocumentView)_DocumentViewCtrlSubject.ElementInstance;
		// Writing replaces the reference held by the subject, so later reads through this property
		// return the new control.
		set => _DocumentViewCtrlSubject.ElementInstance = value;
	}

	private TabView MainTabView
	{
		// Gives the page typed access to its TabView. Its tab items are held separately as
		// _component_31 through _component_41.
		get => (TabView)_MainTabViewSubject.ElementInstance;
		set => _MainTabViewSubject.ElementInstance = value;
	}

	private Button TestColorEditorButton
	{
		get => (Button)_TestColorEditorButtonSubject.ElementInstance;
		set => _TestColorEditorButtonSubject.ElementInstance = value;
	}

	/// <summary>
	/// The numbered properties are declared in string order of their suffixes, so _component_1 is
	/// followed by _component_10 and _component_2 comes after _component_19. Search by full name
	/// rather than by position.
	/// </summary>
	private Path _component_0
	{
		// Every numbered getter uses the same direct cast, so each holder must contain an instance
		// of the declared type or null.
		get => (Path)_component_0_Holder.Instance;
		set => _component_0_Holder.Instance = value;
	}

	private Path _component_1
	{
		get => (Path)_component_1_Holder.Instance;
		set => _component_1_Holder.Instance = value;
	}

	private Button _component_10
	{
		get => (Button)_component_10_Holder.Instance;
		set => _component_10_Holder.Instance = value;
	}

	private Path _component_11
	{
		get => (Path)_component_11_Holder.Instance;
		set => _component_11_Holder.Instance = value;
	}

	private TextBlock _component_12
	{
		get => (TextBlock)_component_12_Holder.Instance;
		set => _component_12_Holder.Instance = value;
	}

	private Button _component_13
	{
		get => (Button)_component_13_Holder.Instance;
		set => _component_13_Holder.Instance = value;
	}

	/// <summary>
	/// Three Border elements (_component_14, _component_24, _component_28) plus _component_30 sit
	/// among the buttons. Their holders are typed to Border, not Button.
	/// </summary>
	private Border _component_14
	{
		get => (Border)_component_14_Holder.Instance;
		set => _component_14_Holder.Instance = value;
	}

	private Path _component_15
	{
		get => (Path)_component_15_Holder.Instance;
		set => _component_15_Holder.Instance = value;
	}

	private TextBlock _component_16
	{
		get => (TextBlock)_component_16_Holder.Instance;
		set => _component_16_Holder.Instance = value;
	}

	private Button _component_17
	{
		get => (Button)_component_17_Holder.Instance;
		set => _component_17_Holder.Instance = value;
	}

	private Path _component_18
	{
		get => (Path)_component_18_Holder.Instance;
		set => _component_18_Holder.Instance = value;
	}

	private TextBlock _component_19
	{
		get => (TextBlock)_component_19_Holder.Instance;
		set => _component_19_Holder.Instance = value;
	}

	private TextBlock _component_2
	{
		get => (TextBlock)_component_2_Holder.Instance;
		set => _component_2_Holder.Instance = value;
	}

	private Button _component_20
	{
		get => (Button)_component_20_Holder.Instance;
		set => _component_20_Holder.Instance = value;
	}

	private Path _component_21
	{
		get => (Path)_component_21_Holder.Instance;
		set => _component_21_Holder.Instance = value;
	}

	private TextBlock _component_22
	{
		get => (TextBlock)_component_22_Holder.Instance;
		set => _component_22_Holder.Instance = value;
	}

	private Button _component_23
	{
		get => (Button)_component_23_Holder.Instance;
		set => _component_23_Holder.Instance = value;
	}

	private Border _component_24
	{
		get => (Border)_component_24_Holder.Instance;
		set => _component_24_Holder.Instance = value;
	}

	private Path _component_25
	{
		get => (Path)_component_25_Holder.Instance;
		set => _component_25_Holder.Instance = value;
	}

	private TextBlock _component_26
	{
		get => (TextBlock)_component_26_Holder.Instance;
		set => _component_26_Holder.Instance = value;
	}

	private Button _component_27
	{
		get => (Button)_component_27_Holder.Instance;
		set => _component_27_Holder.Instance = value;
	}

	private Border _component_28
	{
		get => (Border)_component_28_Holder.Instance;
		set => _component_28_Holder.Instance = value;
	}

	private Button _component_29
	{
		get => (Button)_component_29_Holder.Instance;
		set => _component_29_Holder.Instance = value;
	}

	private Button _component_3
	{
		get => (Button)_component_3_Holder.Instance;
		set => _component_3_Holder.Instance = value;
	}

	private Border _component_30
	{
		get => (Border)_component_30_Holder.Instance;
		set => _component_30_Holder.Instance = value;
	}

	/// <summary>
	/// Starting at _component_31, TabViewItem holders alternate with a screen control. 31 and 32
	/// pair with WireSchemaView, 33 and 34 with SituationPlanView, 35 and 36 with BomScreen, 37 and
	/// 38 with PrintScreen, and 39 and 40 with ExtraView. _component_41 is a final TabViewItem with
	/// no control after it.
	/// </summary>
	private TabViewItem _component_31
	{
		get => (TabViewItem)_component_31_Holder.Instance;
		set => _component_31_Holder.Instance = value;
	}

	private WireSchemaView _component_32
	{
		get => (WireSchemaView)_component_32_Holder.Instance;
		set => _component_32_Holder.Instance = value;
	}

	private TabViewItem _component_33
	{
		get => (TabViewItem)_component_33_Holder.Instance;
		set => _component_33_Holder.Instance = value;
	}

	private SituationPlanView _component_34
	{
		get => (SituationPlanView)_component_34_Holder.Instance;
		set => _component_34_Holder.Instance = value;
	}

	private TabViewItem _component_35
	{
		get => (TabViewItem)_component_35_Holder.Instance;
		set => _component_35_Holder.Instance = value;
	}

	private BomScreen _component_36
	{
		get => (BomScreen)_component_36_Holder.Instance;
		set => _component_36_Holder.Instance = value;
	}

	private TabViewItem _component_37
	{
		get => (TabViewItem)_component_37_Holder.Instance;
		set => _component_37_Holder.Instance = value;
	}

	private PrintScreen _component_38
	{
		get => (PrintScreen)_component_38_Holder.Instance;
		set => _component_38_Holder.Instance = value;
	}

	private TabViewItem _component_39
	{
		get => (TabViewItem)_component_39_Holder.Instance;
		set => _component_39_Holder.Instance = value;
	}

	private Path _component_4
	{
		get => (Path)_component_4_Holder.Instance;
		set => _component_4_Holder.Instance = value;
	}

	private ExtraView _component_40
	{
		get => (ExtraView)_component_40_Holder.Instance;
		set => _component_40_Holder.Instance = value;
	}

	private TabViewItem _component_41
	{
		get => (TabViewItem)_component_41_Holder.Instance;
		set => _component_41_Holder.Instance = value;
	}

	/// <summary>
	/// A behaviour is kept in a holder the same way as a visual element. This gives the page a
	/// typed reference to the TabView selection-changed behaviour instance.
	/// </summary>
	private TabViewSelectionChangedCommandBehaviour _component_42
	{
		get => (TabViewSelectionChangedCommandBehaviour)_component_42_Holder.Instance;
		set => _component_42_Holder.Instance = value;
	}

	/// <summary>
	/// This Page-typed holder is separate from the MainPage instance itself. Reading it returns
	/// whatever page object was stored in _component_43_Holder.
	/// </summary>
	private Page _component_43
	{
		get => (Page)_component_43_Holder.Instance;
		set => _component_43_Holder.Instance = value;
	}

	/// <summary>
	/// Held like _component_42. This is the preview-key-down behaviour instance, typed so its
	/// members can be reached without a cast at the call site.
	/// </summary>
	private PreviewKeyDownCommandBehaviour _component_44
	{
		get => (PreviewKeyDownCommandBehaviour)_component_44_Holder.Instance;
		set => _component_44_Holder.Instance = value;
	}

	private Button _component_5
	{
		get => (Button)_component_5_Holder.Instance;
		set => _component_5_Holder.Instance = value;
	}

	private Path _component_6
	{
		get => (Path)_component_6_Holder.Instance;
		set => _component_6_Holder.Instance = value;
	}

	private Button _component_7
	{
		get => (Button)_component_7_Holder.Instance;
		set => _component_7_Holder.Instance = value;
	}

	private Path _component_8
	{
		get => (Path)_component_8_Holder.Instance;
		set => _component_8_Holder.Instance = value;
	}

	private TextBlock _component_9
	{
		get => (TextBlock)_component_9_Holder.Instance;
		set => _component_9_Holder.Instance = value;
	}

	/// <summary>
	/// The FrameworkElement sender and object argument fit a typed element event handler. Neither
	/// parameter is read: the call refreshes the whole Bindings object no matter which element
	/// raised it.
	/// </summary>
	private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, global::System.Object e)
	{
		// Update re-evaluates the compiled bindings first, so the values are current before
		// UpdateResources refreshes resource-based values.
		Bindings.Update();
		Bindings.UpdateResources();
	}

	/// <summary>
	/// The RoutedEventArgs signature lets this be attached to a routed event. It ignores both
	/// arguments and only stops binding tracking, so bound values stop following source changes
	/// until Bindings.Update runs again.
	/// </summary>
	private void __StopTracking(global::System.Object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
	{
		Bindings.StopTracking();
	}

	/// <summary>
	/// Each call builds a new instance of the nested builder class and returns the element it
	/// creates. Every materialization therefore gets a fresh element tree, and __owner and
	/// __settings are passed through unchanged.
	/// </summary>
	private static global::Microsoft.UI.Xaml.UIElement Build_PagΞ0_GriΞ0_TabVie_TabStrFooΞ0_StaPanΞ0_But_TemΞ0_ConTem(global::System.Object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
	{
		return new global::Valdator.Ixdevik.UnoPlatform.Presentation.MainPage.__MainPage_5dd87968365069442752a640ec86f4f0.__PagΞ0_GriΞ0_TabVie_TabStrFooΞ0_StaPanΞ0_But_TemΞ0_ConTem().Build(__owner, __settings);
	}

	/// <summary>
	/// The pattern shared by every accessor: o starts as null, result records whether the source
	/// exists, and o is filled only when result is true. A caller that gets false must not treat o
	/// as a bound value; for example, a null ViewModel gives false and null.
	/// </summary>
	private static bool TryGetInstance_xBind_1(MainPage ___tctx, out object o)
	{
		o = null;

		// The { } property pattern matches only a non-null value. With ?. in front, result is
		// false when either ViewModel or its ActivationScreenBindeable is null.
		var result = ___tctx.ViewModel?.ActivationScreenBindeable is { } instance
			&& instance != null;

		if (result)
		{
			// This is reached only when ActivationScreenBindeable was non-null just before. The
			// value itself may still be null, and true with a null o means the source exists but
			// the property is empty.
			o = ___tctx.ViewModel?.ActivationScreenBindeable.AuthorizationCenterStableState;
		}

		return result;
	}

	/// <summary>
	/// xBind_1, 2, 4 and 6 all return AuthorizationCenterStableState. Each binding site has its own
	/// accessor, so changing one does not affect the others.
	/// </summary>
	private static bool TryGetInstance_xBind_2(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel?.ActivationScreenBindeable is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel?.ActivationScreenBindeable.AuthorizationCenterStableState;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_3(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel?.ActivationScreenBindeable is { } instance
			&& instance != null;

		if (result)
		{
			// Same null test as xBind_1, but this returns BadgeText from
			// ActivationScreenBindeable.
			o = ___tctx.ViewModel?.ActivationScreenBindeable.BadgeText;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_4(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel?.ActivationScreenBindeable is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel?.ActivationScreenBindeable.AuthorizationCenterStableState;
		}

		return result;
	}

	/// <summary>
	/// Unlike xBind_1 through 4, this checks only ViewModel, because ShowLicenseScreenCommand is
	/// read directly from it. A null ViewModel gives false; a null command gives true with null.
	/// </summary>
	private static bool TryGetInstance_xBind_5(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.ShowLicenseScreenCommand;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_6(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel?.ActivationScreenBindeable is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel?.ActivationScreenBindeable.AuthorizationCenterStableState;
		}

		return result;
	}

	/// <summary>
	/// The source here is the static AutomationIds.MainPage, so ___tctx is never read and the
	/// result does not depend on the page's ViewModel. It is false only when that static member is
	/// null.
	/// </summary>
	private static bool TryGetInstance_xBind_7(MainPage ___tctx, out object o)
	{
		o = null;

		var result = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage is { } instance
			&& instance != null;

		if (result)
		{
			o = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage.Btn_Undo;
		}

		return result;
	}

	/// <summary>
	/// xBind_7 through 9 supply the undo button's automation id, command and tooltip. The redo
	/// button follows the same three-part order in xBind_10 through 12.
	/// </summary>
	private static bool TryGetInstance_xBind_8(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.UndoCommand;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_9(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.ButtonUndoTooltip;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_10(MainPage ___tctx, out object o)
	{
		o = null;

		var result = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage is { } instance
			&& instance != null;

		if (result)
		{
			o = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage.Btn_Redo;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_11(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.RedoCommand;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_12(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.ButtonRedoTooltip;
		}

		return result;
	}

	/// <summary>
	/// From here each document button has four accessors in a fixed order: label, automation id,
	/// command and tooltip. For example, xBind_13 through 16 cover New, 17 through 20 Open, 21
	/// through 24 Save, 25 through 28 Save As, 29 through 32 Export and 33 through 36 Close.
	/// </summary>
	private static bool TryGetInstance_xBind_13(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.ButtonNewLabel;
		}

		return result;
	}

	/// <summary>
	/// Automation ids come from the static AutomationIds.MainPage, so a null ViewModel does not
	/// stop them resolving. The New button can carry its id while its label, command and tooltip
	/// accessors return false.
	/// </summary>
	private static bool TryGetInstance_xBind_14(MainPage ___tctx, out object o)
	{
		o = null;

		var result = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage is { } instance
			&& instance != null;

		if (result)
		{
			o = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage.Btn_NewDocument;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_15(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.NewDocumentCommand;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_16(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.ButtonNewTooltip;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_17(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.ButtonOpenLabel;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_18(MainPage ___tctx, out object o)
	{
		o = null;

		var result = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage is { } instance
			&& instance != null;

		if (result)
		{
			o = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage.Btn_OpenDocument;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_19(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.OpenDocumentCommand;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_20(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.ButtonOpenTooltip;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_21(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.ButtonSaveLabel;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_22(MainPage ___tctx, out object o)
	{
		o = null;

		var result = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage is { } instance
			&& instance != null;

		if (result)
		{
			o = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage.Btn_SaveDocument;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_23(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.SaveDocumentCommand;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_24(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.ButtonSaveTooltip;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_25(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.ButtonSaveAsLabel;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_26(MainPage ___tctx, out object o)
	{
		o = null;

		var result = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage is { } instance
			&& instance != null;

		if (result)
		{
			o = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage.Btn_SaveAsDocument;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_27(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.SaveDocumentAsCommand;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_28(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.ButtonSaveAsTooltip;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_29(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.ButtonExportLabel;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_30(MainPage ___tctx, out object o)
	{
		o = null;

		var result = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage is { } instance
			&& instance != null;

		if (result)
		{
			o = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage.Btn_ExportDocument;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_31(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.ExportDocumentCommand;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_32(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.ButtonExportTooltip;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_33(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.ButtonCloseLabel;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_34(MainPage ___tctx, out object o)
	{
		o = null;

		var result = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage is { } instance
			&& instance != null;

		if (result)
		{
			o = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage.Btn_CloseApplication;
		}

		return result;
	}

	/// <summary>
	/// Returns the CloseApplicationCommand object itself. Whether and how it runs is decided by
	/// whatever the binding hands it to.
	/// </summary>
	private static bool TryGetInstance_xBind_35(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.CloseApplicationCommand;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_36(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.ButtonCloseTooltip;
		}

		return result;
	}

	/// <summary>
	/// From xBind_37 the accessors feed the tabs. For the document tab these are a header, an
	/// automation id from the static source, and the DocumentId value.
	/// </summary>
	private static bool TryGetInstance_xBind_37(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.TabHeaderDocument;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_38(MainPage ___tctx, out object o)
	{
		o = null;

		var result = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage is { } instance
			&& instance != null;

		if (result)
		{
			o = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage.Tab_Document;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_39(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.DocumentId;
		}

		return result;
	}

	/// <summary>
	/// Returns the whole EendraadschemaScreenBindeable object rather than one of its properties.
	/// The receiving binding therefore gets the complete object, or null, as its value.
	/// </summary>
	private static bool TryGetInstance_xBind_40(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.EendraadschemaScreenBindeable;
		}

		return result;
	}

	/// <summary>
	/// xBind_41 through 43 give the wire schema tab its header, automation id and WireschemeId.
	/// xBind_44 then returns GrondplanScreenBindeable.
	/// </summary>
	private static bool TryGetInstance_xBind_41(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.TabHeaderWireSchema;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_42(MainPage ___tctx, out object o)
	{
		o = null;

		var result = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage is { } instance
			&& instance != null;

		if (result)
		{
			o = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage.Tab_WireSchema;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_43(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.WireschemeId;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_44(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.GrondplanScreenBindeable;
		}

		return result;
	}

	/// <summary>
	/// xBind_45 through 47 give the floor plan tab its header, automation id and SituationPlanId,
	/// in the same order as the tabs above.
	/// </summary>
	private static bool TryGetInstance_xBind_45(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.TabHeaderFloorPlan;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_46(MainPage ___tctx, out object o)
	{
		o = null;

		var result = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage is { } instance
			&& instance != null;

		if (result)
		{
			o = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage.Tab_FloorPlan;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_47(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.SituationPlanId;
		}

		return result;
	}

	/// <summary>
	/// xBind_48 through 50 read BomScreenBindeable, TabHeaderBillOfMaterials and BillOfMaterialsId.
	/// All three depend only on a non-null ViewModel, and no static automation id is read between
	/// them.
	/// </summary>
	private static bool TryGetInstance_xBind_48(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.BomScreenBindeable;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_49(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.TabHeaderBillOfMaterials;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_50(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.BillOfMaterialsId;
		}

		return result;
	}

	/// <summary>
	/// xBind_51 returns PrintScreenBindeable. The print tab's header and automation id follow in
	/// xBind_52 and 53.
	/// </summary>
	private static bool TryGetInstance_xBind_51(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.PrintScreenBindeable;
		}

		return result;
	}

	private static bool TryGetInstance_xBind_52(MainPage ___tctx, out object o)
	{
		o = null;

		var result = ___tctx.ViewModel is { } instance
			&& instance != null;

		if (result)
		{
			o = ___tctx.ViewModel.TabHeaderPrint;
		}

		return result;
	}

	/// <summary>
	/// Last accessor. Like every automation-id accessor, it ignores ___tctx and reads Tab_Print
	/// from the static AutomationIds.MainPage.
	/// </summary>
	private static bool TryGetInstance_xBind_53(MainPage ___tctx, out object o)
	{
		o = null;

		var result = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage is { } instance
			&& instance != null;

		if (result)
		{
			o = Valdator.Ixdevik.UiTestBridge.AutomationIds.MainPage.Tab_Print;
		}

		return result;
	}
}
