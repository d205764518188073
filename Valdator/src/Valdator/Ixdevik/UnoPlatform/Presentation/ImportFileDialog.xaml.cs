/*
 * Connects the page's controls to a view model exposed as IImportFileDialogBindeable. Pairs of
 * static accessors do the work: each TryGetInstance method reads one view-model property into an
 * object, and each TrySetInstance method converts an incoming control value and writes it back.
 * Both report false when the page's ViewModel is null. Named elements and numbered components live
 * in subject or holder objects, and typed properties cast them on every read. Two static factories
 * build item element trees for the page's templates, and two handlers either refresh bindings and
 * resources or stop binding change tracking.
 */
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class ImportFileDialogPage : global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
    {
        /// <summary>
        /// Creates a fresh builder object on every call and returns the element tree it produces
        /// for one item of a data template. Because nothing is cached, each realized item gets its
        /// own tree. The owner and materialization settings are passed through to Build unchanged.
        /// </summary>
        private static global::Microsoft.UI.Xaml.UIElement Build_PagΞ0_GriΞ0_GriΞ0_BorΞ0_ScrVieΞ0_StaPanΞ2_ComBox_IteTemΞ0_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings) => new ImportFileDialogPage.__ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9.__PagΞ0_GriΞ0_GriΞ0_BorΞ0_ScrVieΞ0_StaPanΞ2_ComBox_IteTemΞ0_DatTem().Build(__owner, __settings);
        /// <summary>
        /// Same shape as the factory above, but for the second data template. A new builder
        /// instance per call means the trees are never shared between items.
        /// </summary>
        private static global::Microsoft.UI.Xaml.UIElement Build_PagΞ0_GriΞ0_GriΞ0_BorΞ0_ScrVieΞ0_StaPanΞ5_ScrVieΞ0_IteRep_IteTemΞ0_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings) => new ImportFileDialogPage.__ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9.__PagΞ0_GriΞ0_GriΞ0_BorΞ0_ScrVieΞ0_StaPanΞ5_ScrVieΞ0_IteRep_IteTemΞ0_DatTem().Build(__owner, __settings);
        /// <summary>
        /// Calls Bindings.Update first so the bound controls take the view model's current values,
        /// then UpdateResources so resource references are re-resolved. The sender and argument are
        /// ignored.
        /// </summary>
        private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e) {Bindings.Update();
Bindings.UpdateResources();}
        /// <summary>
        /// Calls Bindings.StopTracking, so the page stops listening for change notifications from
        /// its binding sources. Both arguments of the routed event are ignored.
        /// </summary>
        private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)                      {Bindings.StopTracking();}

        /// <summary>
        /// The element is stored in _ImageSelectionCtrlSubject.ElementInstance, not in a plain
        /// field. The getter casts on every read: a null instance comes back as null, and an
        /// instance of another type would throw InvalidCastException. The setter replaces the
        /// subject's instance.
        /// </summary>
        private global::Valdator.Ixdevik.UnoPlatform.Controls.ImageSelectionControl ImageSelectionCtrl
        {
            get { return (global::Valdator.Ixdevik.UnoPlatform.Controls.ImageSelectionControl)_ImageSelectionCtrlSubject.ElementInstance; }
            set { _ImageSelectionCtrlSubject.ElementInstance = value; }
        }

        /// <summary>
        /// Same subject-backed pattern as ImageSelectionCtrl: the getter casts ElementInstance to
        /// ScrollViewer on each access, and the setter stores into the subject.
        /// </summary>
        private global::Microsoft.UI.Xaml.Controls.ScrollViewer LayerScrollViewer
        {
            get { return (global::Microsoft.UI.Xaml.Controls.ScrollViewer)_LayerScrollViewerSubject.ElementInstance; }
            set { _LayerScrollViewerSubject.ElementInstance = value; }
        }

        /// <summary>
        /// Subject-backed like the two properties above, cast to ItemsRepeater on read.
        /// </summary>
        private global::Microsoft.UI.Xaml.Controls.ItemsRepeater LayersRepeater
        {
            get { return (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)_LayersRepeaterSubject.ElementInstance; }
            set { _LayersRepeaterSubject.ElementInstance = value; }
        }

        /// <summary>
        /// Unnamed elements are kept through numbered properties, each wrapping its own
        /// _component_N_Holder.Instance with a cast on read. There are 23 of them, numbered 0 to
        /// 22, and they appear in text order (0, 1, 10, 11 … 2, 20 …) rather than numeric order.
        /// The number says nothing about position in the layout.
        /// </summary>
        private global::Microsoft.UI.Xaml.Controls.TextBlock _component_0 { get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_0_Holder.Instance; set => _component_0_Holder.Instance = value; }

        private global::Microsoft.UI.Xaml.Controls.Border _component_1 { get => (global::Microsoft.UI.Xaml.Controls.Border)_component_1_Holder.Instance; set => _component_1_Holder.Instance = value; }

        private global::Microsoft.UI.Xaml.Controls.Border _component_10 { get => (global::Microsoft.UI.Xaml.Controls.Border)_component_10_Holder.Instance; set => _component_10_Holder.Instance = value; }

        private global::Microsoft.UI.Xaml.Controls.Button _component_11 { get => (global::Microsoft.UI.Xaml.Controls.Button)_component_11_Holder.Instance; set => _component_11_Holder.Instance = value; }

        private global::Microsoft.UI.Xaml.Controls.Border _component_12 { get => (global::Microsoft.UI.Xaml.Controls.Border)_component_12_Holder.Instance; set => _component_12_Holder.Instance = value; }

        private global::Microsoft.UI.Xaml.Controls.TextBlock _component_13 { get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_13_Holder.Instance; set => _component_13_Holder.Instance = value; }

        private global::Microsoft.UI.Xaml.Controls.Button _component_14 { get => (global::Microsoft.UI.Xaml.Controls.Button)_component_14_Holder.Instance; set => _component_14_Holder.Instance = value; }

        private global::Microsoft.UI.Xaml.Controls.Slider _component_15 { get => (global::Microsoft.UI.Xaml.Controls.Slider)_component_15_Holder.Instance; set => _component_15_Holder.Instance = value; }

        private global::Microsoft.UI.Xaml.Controls.Button _component_16 { get => (global::Microsoft.UI.Xaml.Controls.Button)_component_16_Holder.Instance; set => _component_16_Holder.Instance = value; }

        /// <summary>
        /// Although this has the same control type as ImageSelectionCtrl, it is backed by its own
        /// holder. Setting one never changes the other.
        /// </summary>
        private global::Valdator.Ixdevik.UnoPlatform.Controls.ImageSelectionControl _component_17 { get => (global::Valdator.Ixdevik.UnoPlatform.Controls.ImageSelectionControl)_component_17_Holder.Instance; set => _component_17_Holder.Instance = value; }

        private global::Microsoft.UI.Xaml.Controls.TextBlock _component_18 { get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_18_Holder.Instance; set => _component_18_Holder.Instance = value; }

        private global::Microsoft.UI.Xaml.Controls.StackPanel _component_19 { get => (global::Microsoft.UI.Xaml.Controls.StackPanel)_component_19_Holder.Instance; set => _component_19_Holder.Instance = value; }

        private global::Microsoft.UI.Xaml.Controls.ComboBox _component_2 { get => (global::Microsoft.UI.Xaml.Controls.ComboBox)_component_2_Holder.Instance; set => _component_2_Holder.Instance = value; }

        private global::Microsoft.UI.Xaml.Controls.Button _component_20 { get => (global::Microsoft.UI.Xaml.Controls.Button)_component_20_Holder.Instance; set => _component_20_Holder.Instance = value; }

        private global::Microsoft.UI.Xaml.Controls.Button _component_21 { get => (global::Microsoft.UI.Xaml.Controls.Button)_component_21_Holder.Instance; set => _component_21_Holder.Instance = value; }

        private global::Microsoft.UI.Xaml.Controls.Border _component_22 { get => (global::Microsoft.UI.Xaml.Controls.Border)_component_22_Holder.Instance; set => _component_22_Holder.Instance = value; }

        private global::Microsoft.UI.Xaml.Controls.Border _component_3 { get => (global::Microsoft.UI.Xaml.Controls.Border)_component_3_Holder.Instance; set => _component_3_Holder.Instance = value; }

        private global::Microsoft.UI.Xaml.Controls.TextBlock _component_4 { get => (global::Microsoft.UI.Xaml.Controls.TextBlock)_component_4_Holder.Instance; set => _component_4_Holder.Instance = value; }

        private global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem _component_5 { get => (global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem)_component_5_Holder.Instance; set => _component_5_Holder.Instance = value; }

        private global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem _component_6 { get => (global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem)_component_6_Holder.Instance; set => _component_6_Holder.Instance = value; }

        private global::Microsoft.UI.Xaml.Controls.ItemsRepeater _component_7 { get => (global::Microsoft.UI.Xaml.Controls.ItemsRepeater)_component_7_Holder.Instance; set => _component_7_Holder.Instance = value; }

        private global::Microsoft.UI.Xaml.Controls.Border _component_8 { get => (global::Microsoft.UI.Xaml.Controls.Border)_component_8_Holder.Instance; set => _component_8_Holder.Instance = value; }

        private global::Microsoft.UI.Xaml.Controls.CheckBox _component_9 { get => (global::Microsoft.UI.Xaml.Controls.CheckBox)_component_9_Holder.Instance; set => _component_9_Holder.Instance = value; }

        /// <summary>
        /// Template for every read accessor below. o is set to null before the check, so a false
        /// return always leaves o null. ViewModel is read once into x1, so the null check and the
        /// property read use the same reference. The result is true even when LabelPageLayout
        /// itself is null: false means only that there is no view model.
        /// </summary>
        private static bool TryGetInstance_xBind_1(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.LabelPageLayout;
            return true;
        }

        /// <summary>
        /// Returns the Layouts collection as an object, with no enumeration or copying here. A null
        /// ViewModel gives false and a null o.
        /// </summary>
        private static bool TryGetInstance_xBind_2(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.Layouts;
            return true;
        }

        /// <summary>
        /// Read half of a two-way pair with TrySetInstance_xBind_3. It returns the current
        /// SelectedLayout, which may be null while the result is still true.
        /// </summary>
        private static bool TryGetInstance_xBind_3(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.SelectedLayout;
            return true;
        }

        /// <summary>
        /// Write half of the SelectedLayout pair. No out value is needed. With a null ViewModel it
        /// returns false and the incoming value is dropped. Otherwise
        /// XamlBindingHelper.ConvertValue turns __value into ILayoutItemBindeable before the
        /// reference cast, so a value that converts to null clears SelectedLayout.
        /// </summary>
        private static bool TrySetInstance_xBind_3(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, object __value)
        {
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            x1.SelectedLayout = (global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ILayoutItemBindeable)(global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.ILayoutItemBindeable), __value));
            return true;
        }

        /// <summary>
        /// Supplies the LabelLayers text with the usual null-view-model rule.
        /// </summary>
        private static bool TryGetInstance_xBind_4(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.LabelLayers;
            return true;
        }

        /// <summary>
        /// Returns the select-all command as an object. Whether it can run is decided by the
        /// command itself, not here.
        /// </summary>
        private static bool TryGetInstance_xBind_5(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.SelectAllLayersCommand;
            return true;
        }

        /// <summary>
        /// Counterpart of the accessor above, returning UnselectAllLayersCommand.
        /// </summary>
        private static bool TryGetInstance_xBind_6(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.UnselectAllLayersCommand;
            return true;
        }

        /// <summary>
        /// Returns the Layers collection itself. Its items are what the page's repeater template is
        /// materialized for.
        /// </summary>
        private static bool TryGetInstance_xBind_7(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.Layers;
            return true;
        }

        /// <summary>
        /// Reads LabelUniformColor for display.
        /// </summary>
        private static bool TryGetInstance_xBind_8(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.LabelUniformColor;
            return true;
        }

        /// <summary>
        /// Read half of the only two-way binding on IsUniformColor. The bool is boxed into o.
        /// </summary>
        private static bool TryGetInstance_xBind_9(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.IsUniformColor;
            return true;
        }

        /// <summary>
        /// Writes IsUniformColor after ConvertValue to bool and an unboxing cast. If the converted
        /// result were null, the unboxing would throw a NullReferenceException rather than return
        /// false. A null ViewModel returns false and leaves the property untouched.
        /// </summary>
        private static bool TrySetInstance_xBind_9(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, object __value)
        {
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            x1.IsUniformColor = (bool)(global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(bool), __value));
            return true;
        }

        /// <summary>
        /// Reads UniformColor one way. No setter exists for it in this class, so edits in the bound
        /// control are not written back through here.
        /// </summary>
        private static bool TryGetInstance_xBind_10(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.UniformColor;
            return true;
        }

        /// <summary>
        /// Second read of IsUniformColor, independent of accessor 9. It has no matching setter, so
        /// whatever control uses it only follows the flag and cannot change it.
        /// </summary>
        private static bool TryGetInstance_xBind_11(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.IsUniformColor;
            return true;
        }

        /// <summary>
        /// Reads LabelChooseColor for display.
        /// </summary>
        private static bool TryGetInstance_xBind_12(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.LabelChooseColor;
            return true;
        }

        /// <summary>
        /// Third read-only accessor on IsUniformColor. It is separate so that its binding can be
        /// evaluated and refreshed on its own.
        /// </summary>
        private static bool TryGetInstance_xBind_13(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.IsUniformColor;
            return true;
        }

        /// <summary>
        /// Returns ZoomOutCommand. It pairs with ZoomInCommand in accessor 16.
        /// </summary>
        private static bool TryGetInstance_xBind_14(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.ZoomOutCommand;
            return true;
        }

        /// <summary>
        /// Read half of the SliderZoom two-way pair. The double is boxed into o.
        /// </summary>
        private static bool TryGetInstance_xBind_15(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.SliderZoom;
            return true;
        }

        /// <summary>
        /// Converts __value to double through ConvertValue, then unboxes it into SliderZoom. A null
        /// ViewModel makes it return false and skips the write. A converted null would throw on
        /// unboxing.
        /// </summary>
        private static bool TrySetInstance_xBind_15(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, object __value)
        {
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            x1.SliderZoom = (double)(global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), __value));
            return true;
        }

        /// <summary>
        /// Returns ZoomInCommand.
        /// </summary>
        private static bool TryGetInstance_xBind_16(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.ZoomInCommand;
            return true;
        }

        /// <summary>
        /// Read half of a second, separate two-way double: ZoomLevel is a different property from
        /// SliderZoom, and nothing here keeps the two in step.
        /// </summary>
        private static bool TryGetInstance_xBind_17(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.ZoomLevel;
            return true;
        }

        /// <summary>
        /// Writes ZoomLevel with the same conversion and unboxing steps as the SliderZoom setter.
        /// It returns false only when ViewModel is null.
        /// </summary>
        private static bool TrySetInstance_xBind_17(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, object __value)
        {
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            x1.ZoomLevel = (double)(global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(double), __value));
            return true;
        }

        /// <summary>
        /// Reads IsProcessing one way. There is no setter, so the view model alone changes it.
        /// </summary>
        private static bool TryGetInstance_xBind_18(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.IsProcessing;
            return true;
        }

        /// <summary>
        /// Reads LabelOk for display.
        /// </summary>
        private static bool TryGetInstance_xBind_19(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.LabelOk;
            return true;
        }

        /// <summary>
        /// Returns OkCommand.
        /// </summary>
        private static bool TryGetInstance_xBind_20(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.OkCommand;
            return true;
        }

        /// <summary>
        /// Reads IsOkEnabled separately from OkCommand, so enabling and the command are bound
        /// independently. There is no setter.
        /// </summary>
        private static bool TryGetInstance_xBind_21(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.IsOkEnabled;
            return true;
        }

        /// <summary>
        /// Reads LabelCancel for display.
        /// </summary>
        private static bool TryGetInstance_xBind_22(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.LabelCancel;
            return true;
        }

        /// <summary>
        /// Returns CancelCommand, the last accessor, following the same null-view-model rule as all
        /// the others.
        /// </summary>
        private static bool TryGetInstance_xBind_23(global::Valdator.Ixdevik.UnoPlatform.Presentation.ImportFileDialogPage ___tctx, out object o)
        {
            o = null;
            global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IImportFileDialogBindeable x1 = ___tctx.ViewModel;
            if (x1 == null)
            {
                return false;
            }

            o = x1.CancelCommand;
            return true;
        }
    }
}
