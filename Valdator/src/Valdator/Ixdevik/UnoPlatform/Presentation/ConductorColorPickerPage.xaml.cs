#pragma warning disable 105
using Valdator.Ixdevik.UiTestBridge;
using Valdator.Ixdevik.UnoPlatform.Behaviours;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using System;
using Uno.Extensions.Navigation;
using Uno.UI;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Composition;
using Windows.UI.Core;
using Windows.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Shapes;
#pragma warning restore 105


namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    /// <summary>
    /// A page dedicated to color picking
    /// </summary>
    public sealed partial class ConductorColorPickerPage : global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
    {
        /// <summary>
        /// Builds the root element of one list's item template by creating a new instance of the
        /// nested template type and calling Build with the given owner and materialization
        /// settings. Each call gets its own builder instance, so that instance's state is not
        /// shared between materialized items.
        /// </summary>
        private static global::Microsoft.UI.Xaml.UIElement Build_PagΞ0_GriΞ0_GriΞ1_GriΞ0_LisVie_IteTemΞ0_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings) => new ConductorColorPickerPage.__ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2.__PagΞ0_GriΞ0_GriΞ1_GriΞ0_LisVie_IteTemΞ0_DatTem().Build(__owner, __settings);
        /// <summary>
        /// Same factory shape as the method above, but it builds the nested template type for the
        /// other list's items. Only the nested type differs, so a change to one item template does
        /// not touch the other list.
        /// </summary>
        private static global::Microsoft.UI.Xaml.UIElement Build_PagΞ0_GriΞ0_GriΞ1_GriΞ1_LisVie_IteTemΞ0_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings) => new ConductorColorPickerPage.__ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2.__PagΞ0_GriΞ0_GriΞ1_GriΞ1_LisVie_IteTemΞ0_DatTem().Build(__owner, __settings);
        /// <summary>
        /// Refreshes the compiled bindings from the current ViewModel, then re-applies their
        /// resource-based values. Both arguments are ignored, so any handler taking a
        /// FrameworkElement and an object can call it. Setting ViewModel later has no effect on the
        /// controls until a refresh like this one runs.
        /// </summary>
        private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
        {
            Bindings.Update();
            Bindings.UpdateResources();
        }

        /// <summary>
        /// Stops the compiled bindings from listening for change notifications from their sources.
        /// The values already shown stay on screen, and later source changes are not applied until
        /// Bindings is refreshed again, for example by __UpdateBindingsAndResources.
        /// </summary>
        private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            Bindings.StopTracking();
        }
        /// <summary>
        /// Named control resolved through its subject object. The getter casts ElementInstance, so
        /// a null instance comes back as null, and an instance of another type throws
        /// InvalidCastException. Each named control below uses the same pattern.
        /// </summary>
        private Microsoft.UI.Xaml.Controls.Button CancelButton
        {
            get => (global::Microsoft.UI.Xaml.Controls.Button)_CancelButtonSubject.ElementInstance;
            set => _CancelButtonSubject.ElementInstance = value;
        }
        /// <summary>
        /// The compose tab's content is a ScrollViewer, not a ListView like the other two panels,
        /// so the cast in its getter expects ScrollViewer.
        /// </summary>
        private Microsoft.UI.Xaml.Controls.ScrollViewer ComposePanel
        {
            get => (global::Microsoft.UI.Xaml.Controls.ScrollViewer)_ComposePanelSubject.ElementInstance;
            set => _ComposePanelSubject.ElementInstance = value;
        }
        private Microsoft.UI.Xaml.Controls.Button OkButton
        {
            get => (global::Microsoft.UI.Xaml.Controls.Button)_OkButtonSubject.ElementInstance;
            set => _OkButtonSubject.ElementInstance = value;
        }
        /// <summary>
        /// StandardPanel, TabList and UtpPanel are all cast to ListView. Changing any of these
        /// controls to another type needs a matching change in its getter's cast.
        /// </summary>
        private Microsoft.UI.Xaml.Controls.ListView StandardPanel
        {
            get => (global::Microsoft.UI.Xaml.Controls.ListView)_StandardPanelSubject.ElementInstance;
            set => _StandardPanelSubject.ElementInstance = value;
        }
        private Microsoft.UI.Xaml.Controls.ListView TabList
        {
            get => (global::Microsoft.UI.Xaml.Controls.ListView)_TabListSubject.ElementInstance;
            set => _TabListSubject.ElementInstance = value;
        }
        private Microsoft.UI.Xaml.Controls.ListView UtpPanel
        {
            get => (global::Microsoft.UI.Xaml.Controls.ListView)_UtpPanelSubject.ElementInstance;
            set => _UtpPanelSubject.ElementInstance = value;
        }
        /// <summary>
        /// Unnamed elements are kept in holder objects instead of subjects. Each property below
        /// reads and writes the holder's Instance and casts it to the element's type, with the same
        /// null and cast behavior as the named controls.
        /// </summary>
        private Microsoft.UI.Xaml.Controls.TextBlock _component_0
        {
            get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_0_Holder.Instance;
            set => _component_0_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.TextBlock _component_1
        {
            get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_1_Holder.Instance;
            set => _component_1_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.TextBlock _component_10
        {
            get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_10_Holder.Instance;
            set => _component_10_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.Button _component_11
        {
            get => (global::Microsoft.UI.Xaml.Controls.Button)_component_11_Holder.Instance;
            set => _component_11_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.TextBlock _component_12
        {
            get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_12_Holder.Instance;
            set => _component_12_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Shapes.Rectangle _component_13
        {
            get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_13_Holder.Instance;
            set => _component_13_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.TextBlock _component_14
        {
            get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_14_Holder.Instance;
            set => _component_14_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.Button _component_15
        {
            get => (global::Microsoft.UI.Xaml.Controls.Button)_component_15_Holder.Instance;
            set => _component_15_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.CheckBox _component_16
        {
            get => (global::Microsoft.UI.Xaml.Controls.CheckBox)_component_16_Holder.Instance;
            set => _component_16_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.TextBlock _component_17
        {
            get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_17_Holder.Instance;
            set => _component_17_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.TextBox _component_18
        {
            get => (global::Microsoft.UI.Xaml.Controls.TextBox)_component_18_Holder.Instance;
            set => _component_18_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.ScrollViewer _component_19
        {
            get => (global::Microsoft.UI.Xaml.Controls.ScrollViewer)_component_19_Holder.Instance;
            set => _component_19_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.TextBlock _component_2
        {
            get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_2_Holder.Instance;
            set => _component_2_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.Button _component_20
        {
            get => (global::Microsoft.UI.Xaml.Controls.Button)_component_20_Holder.Instance;
            set => _component_20_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.Button _component_21
        {
            get => (global::Microsoft.UI.Xaml.Controls.Button)_component_21_Holder.Instance;
            set => _component_21_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.ListView _component_3
        {
            get => (global::Microsoft.UI.Xaml.Controls.ListView)_component_3_Holder.Instance;
            set => _component_3_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.ListView _component_4
        {
            get => (global::Microsoft.UI.Xaml.Controls.ListView)_component_4_Holder.Instance;
            set => _component_4_Holder.Instance = value;
        }
        /// <summary>
        /// This holder contains a ListViewSelectionChangedCommandBehavior object, not a visual
        /// element, so the getter's cast expects that behavior type.
        /// </summary>
        private Valdator.Ixdevik.UnoPlatform.Behaviours.ListViewSelectionChangedCommandBehavior _component_5
        {
            get => (global::Valdator.Ixdevik.UnoPlatform.Behaviours.ListViewSelectionChangedCommandBehavior)_component_5_Holder.Instance;
            set => _component_5_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.ListView _component_6
        {
            get => (global::Microsoft.UI.Xaml.Controls.ListView)_component_6_Holder.Instance;
            set => _component_6_Holder.Instance = value;
        }
        /// <summary>
        /// Second holder of the same behavior type. It is stored separately from _component_5, so
        /// each list keeps its own behavior instance.
        /// </summary>
        private Valdator.Ixdevik.UnoPlatform.Behaviours.ListViewSelectionChangedCommandBehavior _component_7
        {
            get => (global::Valdator.Ixdevik.UnoPlatform.Behaviours.ListViewSelectionChangedCommandBehavior)_component_7_Holder.Instance;
            set => _component_7_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Controls.TextBlock _component_8
        {
            get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_8_Holder.Instance;
            set => _component_8_Holder.Instance = value;
        }
        private Microsoft.UI.Xaml.Shapes.Rectangle _component_9
        {
            get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_9_Holder.Instance;
            set => _component_9_Holder.Instance = value;
        }
        /// <summary>
        /// Read accessor for StandardTabText. When the page has no ViewModel, it returns false and
        /// leaves o null, so a missing view model becomes a failed read instead of a
        /// NullReferenceException. Most accessors below follow this shape and differ only in the
        /// member they read.
        /// </summary>
        private static bool TryGetInstance_xBind_1(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            // An out parameter must be assigned on every path, including the early return. Default
            // gives null here, so a failed read always hands back null.
            o = default;
            var instance = ___tctx.ViewModel;
            // The view model is read once into a local, so the null check and the member read
            // below both use the same object.
            if (instance is null)
            {
                return false;
            }
            o = instance.StandardTabText;
            return true;
        }
        private static bool TryGetInstance_xBind_2(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            o = instance.UtpTabText;
            return true;
        }
        private static bool TryGetInstance_xBind_3(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            o = instance.ComposeTabText;
            return true;
        }
        /// <summary>
        /// Read half of the two-way ActiveTabIndex binding. TrySetInstance_xBind_4 below is its
        /// write half.
        /// </summary>
        private static bool TryGetInstance_xBind_4(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            o = instance.ActiveTabIndex;
            return true;
        }
        /// <summary>
        /// Write half of the ActiveTabIndex binding. With no ViewModel it returns false and assigns
        /// nothing, so the target's value is dropped rather than stored anywhere.
        /// </summary>
        private static bool TrySetInstance_xBind_4(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, object __value)
        {
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            // XamlBindingHelper.ConvertValue turns the incoming value into Int32 before the cast.
            // Unboxing directly with (int) throws InvalidCastException for any boxed value that is
            // not already an int, such as a boxed long or double.
            instance.ActiveTabIndex = (global::System.Int32)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Int32), __value);
            return true;
        }
        private static bool TryGetInstance_xBind_5(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            // Item source for the first list. The accessor hands back the collection object
            // itself, so it does not copy the collection.
            o = instance.StandardColors;
            return true;
        }
        private static bool TryGetInstance_xBind_6(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            // SelectedPreset read for the first list. TryGetInstance_xBind_10 reads the same
            // property for the second list, so both lists see one selection value.
            o = instance.SelectedPreset;
            return true;
        }
        private static bool TryGetInstance_xBind_7(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            // IsStandardPanelVisible is passed on as it is. Any conversion to a visibility value
            // happens in the binding, not in this accessor.
            o = instance.IsStandardPanelVisible;
            return true;
        }
        private static bool TryGetInstance_xBind_8(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            // Command read for the first list. The result is only read and passed on, never
            // invoked here.
            o = instance.SelectStandardPresetCommand;
            return true;
        }
        private static bool TryGetInstance_xBind_9(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            // UtpColors is the item source for the second list, the counterpart of StandardColors
            // in xBind_5.
            o = instance.UtpColors;
            return true;
        }
        private static bool TryGetInstance_xBind_10(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            // Reads the same SelectedPreset as xBind_6, so a selection made through either list's
            // source updates both bindings.
            o = instance.SelectedPreset;
            return true;
        }
        private static bool TryGetInstance_xBind_11(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            // Visibility flag for the second list, the counterpart of xBind_7.
            o = instance.IsUtpPanelVisible;
            return true;
        }
        private static bool TryGetInstance_xBind_12(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            // Command read for the second list, the counterpart of SelectStandardPresetCommand in
            // xBind_8.
            o = instance.SelectUtpPresetCommand;
            return true;
        }
        private static bool TryGetInstance_xBind_13(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            // Label text for the first custom color row, read directly from ViewModel.
            o = instance.Color1Text;
            return true;
        }
        private static bool TryGetInstance_xBind_14(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            // The null-conditional chain makes instance null when either ViewModel or its
            // CustomColor is null, and both cases return false. For example, a view model whose
            // CustomColor is still null makes this read fail even though ViewModel exists.
            var instance = ___tctx.ViewModel?.CustomColor;
            if (instance is null)
            {
                return false;
            }
            // Color1 is read from the CustomColor object, not from the view model. Replacing
            // CustomColor with another object changes what this binding reads on its next refresh.
            o = instance.Color1;
            return true;
        }
        private static bool TryGetInstance_xBind_15(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            // ChooseColorText is also read by xBind_20, so both pick buttons show the same text.
            o = instance.ChooseColorText;
            return true;
        }
        private static bool TryGetInstance_xBind_16(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            // Reads a static holder instead of the page, so ___tctx is not used. This read
            // succeeds even before ViewModel is set, and fails only when ConductorColorPicker is
            // null.
            var instance = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.ConductorColorPicker;
            if (instance is null)
            {
                return false;
            }
            // Btn_PickColor1 is the value handed to the binding for the first pick button, read
            // from the static automation-id holder rather than from the view model.
            o = instance.Btn_PickColor1;
            return true;
        }
        private static bool TryGetInstance_xBind_17(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            // Command for the first pick button. It is read from ViewModel, while that button's
            // Btn_PickColor1 value comes from the static holder above.
            o = instance.PickPrimaryColorCommand;
            return true;
        }
        private static bool TryGetInstance_xBind_18(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            // Label text for the second color row, the counterpart of Color1Text.
            o = instance.Color2Text;
            return true;
        }
        private static bool TryGetInstance_xBind_19(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            // Same two-level null check as xBind_14: it fails if either ViewModel or CustomColor
            // is null.
            var instance = ___tctx.ViewModel?.CustomColor;
            if (instance is null)
            {
                return false;
            }
            o = instance.Color2;
            return true;
        }
        private static bool TryGetInstance_xBind_20(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            // Second read of ChooseColorText, used for the other pick button.
            o = instance.ChooseColorText;
            return true;
        }
        private static bool TryGetInstance_xBind_21(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            // Command for the second pick button, the counterpart of PickPrimaryColorCommand.
            o = instance.PickSecondaryColorCommand;
            return true;
        }
        private static bool TryGetInstance_xBind_22(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel?.CustomColor;
            if (instance is null)
            {
                return false;
            }
            // One-way read of HasColor2. The same value is read again by xBind_23, which also has
            // a write path.
            o = instance.HasColor2;
            return true;
        }
        private static bool TryGetInstance_xBind_23(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel?.CustomColor;
            if (instance is null)
            {
                return false;
            }
            o = instance.HasColor2;
            return true;
        }
        /// <summary>
        /// Write half of the HasColor2 binding. It is guarded by the same two-level null check, so
        /// nothing is stored while CustomColor is missing.
        /// </summary>
        private static bool TrySetInstance_xBind_23(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, object __value)
        {
            var instance = ___tctx.ViewModel?.CustomColor;
            if (instance is null)
            {
                return false;
            }
            // ConvertValue supplies a Boolean before the cast, for the same unboxing reason as the
            // ActiveTabIndex write.
            instance.HasColor2 = (global::System.Boolean)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.Boolean), __value);
            return true;
        }
        private static bool TryGetInstance_xBind_24(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            // NotUsedText is a plain one-way read from ViewModel, with no write path.
            o = instance.NotUsedText;
            return true;
        }
        private static bool TryGetInstance_xBind_25(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            o = instance.LabelText;
            return true;
        }
        private static bool TryGetInstance_xBind_26(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel?.CustomColor;
            if (instance is null)
            {
                return false;
            }
            // Read half of the two-way ColorLabel binding. The value comes from CustomColor, not
            // directly from ViewModel.
            o = instance.ColorLabel;
            return true;
        }
        private static bool TrySetInstance_xBind_26(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, object __value)
        {
            var instance = ___tctx.ViewModel?.CustomColor;
            if (instance is null)
            {
                return false;
            }
            // The cast to string accepts null, so if the conversion yields null, ColorLabel is set
            // to null rather than throwing.
            instance.ColorLabel = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::System.String), __value);
            return true;
        }
        private static bool TryGetInstance_xBind_27(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            // Visibility flag for the compose panel, the third panel alongside the two list
            // panels.
            o = instance.IsComposePanelVisible;
            return true;
        }
        private static bool TryGetInstance_xBind_28(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            o = instance.CancelText;
            return true;
        }
        private static bool TryGetInstance_xBind_29(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            // OkText and CancelText are plain reads for the two page buttons.
            o = instance.OkText;
            return true;
        }
        private static bool TryGetInstance_xBind_30(global::Valdator.Ixdevik.UnoPlatform.Presentation.ConductorColorPickerPage ___tctx, out object o)
        {
            o = default;
            var instance = ___tctx.ViewModel;
            if (instance is null)
            {
                return false;
            }
            // ConfirmCommand is the last accessor. Like the other command reads, it only returns
            // the command object and does not execute it.
            o = instance.ConfirmCommand;
            return true;
        }
    }
}
