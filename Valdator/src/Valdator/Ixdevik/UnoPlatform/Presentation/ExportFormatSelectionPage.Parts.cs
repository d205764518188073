using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Valdator.Ixdevik.UiTestBridge;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	/// <summary>
	/// What InitializeComponent (ExportFormatSelectionPage.Uno.cs) fills and calls: its name scope and numbered
	/// elements, the accessors of its x:Bind bindings (the choice view model's texts and commands, in the order of its
	/// elements: header, project-file section with the Home Center option, background-image section with the NHC2 and
	/// NHC1 options, cancel button) and their automation ids, the bindings life cycle and binding refresh.
	/// </summary>
	public sealed partial class ExportFormatSelectionPage
	{
		private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
		private IExportFormatSelectionPage_Bindings Bindings;
		private Setter _component_0;
		private Setter _component_1;
		private TextBlock _component_2;
		private TextBlock _component_3;
		private TextBlock _component_4;
		private TextBlock _component_5;
		private TextBlock _component_6;
		private Border _component_7;
		private TextBlock _component_8;
		private TextBlock _component_9;
		private Button _component_10;
		private TextBlock _component_11;
		private TextBlock _component_12;
		private TextBlock _component_13;
		private Border _component_14;
		private TextBlock _component_15;
		private TextBlock _component_16;
		private Button _component_17;
		private TextBlock _component_18;
		private TextBlock _component_19;
		private Border _component_20;
		private TextBlock _component_21;
		private TextBlock _component_22;
		private Button _component_23;
		private Button _component_24;

		private static bool TryGetInstance_xBind_1(ExportFormatSelectionPage ___tctx, out object o) => TryGet(___tctx, vm => vm.Title, out o);
		private static bool TryGetInstance_xBind_2(ExportFormatSelectionPage ___tctx, out object o) => TryGetId(AutomationIds.ExportFormatSelection.Lbl_Title, out o);
		private static bool TryGetInstance_xBind_3(ExportFormatSelectionPage ___tctx, out object o) => TryGet(___tctx, vm => vm.Subtitle, out o);
		private static bool TryGetInstance_xBind_4(ExportFormatSelectionPage ___tctx, out object o) => TryGetId(AutomationIds.ExportFormatSelection.Lbl_Subtitle, out o);
		private static bool TryGetInstance_xBind_5(ExportFormatSelectionPage ___tctx, out object o) => TryGet(___tctx, vm => vm.SectionProjectFile, out o);
		private static bool TryGetInstance_xBind_6(ExportFormatSelectionPage ___tctx, out object o) => TryGetId(AutomationIds.ExportFormatSelection.Lbl_SectionProjectFile, out o);
		private static bool TryGetInstance_xBind_7(ExportFormatSelectionPage ___tctx, out object o) => TryGet(___tctx, vm => vm.HomeCenterLabel, out o);
		private static bool TryGetInstance_xBind_8(ExportFormatSelectionPage ___tctx, out object o) => TryGetId(AutomationIds.ExportFormatSelection.Lbl_HomeCenter, out o);
		private static bool TryGetInstance_xBind_9(ExportFormatSelectionPage ___tctx, out object o) => TryGet(___tctx, vm => vm.HomeCenterDescription, out o);
		private static bool TryGetInstance_xBind_10(ExportFormatSelectionPage ___tctx, out object o) => TryGetId(AutomationIds.ExportFormatSelection.Lbl_HomeCenterDescription, out o);
		private static bool TryGetInstance_xBind_11(ExportFormatSelectionPage ___tctx, out object o) => TryGet(___tctx, vm => vm.SelectHomeCenterCommand, out o);
		private static bool TryGetInstance_xBind_12(ExportFormatSelectionPage ___tctx, out object o) => TryGetId(AutomationIds.ExportFormatSelection.Btn_HomeCenter, out o);
		private static bool TryGetInstance_xBind_13(ExportFormatSelectionPage ___tctx, out object o) => TryGet(___tctx, vm => vm.SectionBackgroundImage, out o);
		private static bool TryGetInstance_xBind_14(ExportFormatSelectionPage ___tctx, out object o) => TryGetId(AutomationIds.ExportFormatSelection.Lbl_SectionBackgroundImage, out o);
		private static bool TryGetInstance_xBind_15(ExportFormatSelectionPage ___tctx, out object o) => TryGet(___tctx, vm => vm.Nhc2Label, out o);
		private static bool TryGetInstance_xBind_16(ExportFormatSelectionPage ___tctx, out object o) => TryGetId(AutomationIds.ExportFormatSelection.Lbl_Nhc2, out o);
		private static bool TryGetInstance_xBind_17(ExportFormatSelectionPage ___tctx, out object o) => TryGet(___tctx, vm => vm.Nhc2Description, out o);
		private static bool TryGetInstance_xBind_18(ExportFormatSelectionPage ___tctx, out object o) => TryGetId(AutomationIds.ExportFormatSelection.Lbl_Nhc2Description, out o);
		private static bool TryGetInstance_xBind_19(ExportFormatSelectionPage ___tctx, out object o) => TryGet(___tctx, vm => vm.SelectNhc2Command, out o);
		private static bool TryGetInstance_xBind_20(ExportFormatSelectionPage ___tctx, out object o) => TryGetId(AutomationIds.ExportFormatSelection.Btn_Nhc2, out o);
		private static bool TryGetInstance_xBind_21(ExportFormatSelectionPage ___tctx, out object o) => TryGet(___tctx, vm => vm.Nhc1Label, out o);
		private static bool TryGetInstance_xBind_22(ExportFormatSelectionPage ___tctx, out object o) => TryGetId(AutomationIds.ExportFormatSelection.Lbl_Nhc1, out o);
		private static bool TryGetInstance_xBind_23(ExportFormatSelectionPage ___tctx, out object o) => TryGet(___tctx, vm => vm.Nhc1Description, out o);
		private static bool TryGetInstance_xBind_24(ExportFormatSelectionPage ___tctx, out object o) => TryGetId(AutomationIds.ExportFormatSelection.Lbl_Nhc1Description, out o);
		private static bool TryGetInstance_xBind_25(ExportFormatSelectionPage ___tctx, out object o) => TryGet(___tctx, vm => vm.SelectNhc1Command, out o);
		private static bool TryGetInstance_xBind_26(ExportFormatSelectionPage ___tctx, out object o) => TryGetId(AutomationIds.ExportFormatSelection.Btn_Nhc1, out o);
		private static bool TryGetInstance_xBind_27(ExportFormatSelectionPage ___tctx, out object o) => TryGet(___tctx, vm => vm.CancelLabel, out o);
		private static bool TryGetInstance_xBind_28(ExportFormatSelectionPage ___tctx, out object o) => TryGetId(AutomationIds.ExportFormatSelection.Btn_Cancel, out o);
		private static bool TryGetInstance_xBind_29(ExportFormatSelectionPage ___tctx, out object o) => TryGet(___tctx, vm => vm.CancelCommand, out o);

		private static bool TryGet(ExportFormatSelectionPage page, Func<IExportFormatSelectionBindeable, object> read, out object o)
		{
			var vm = page.ViewModel;
			o = vm is null ? null : read(vm);
			return vm is not null;
		}

		private static bool TryGetId(string id, out object o)
		{
			o = id;
			return true;
		}

		private void __UpdateBindingsAndResources(FrameworkElement s, object e)
		{
			Bindings.Update();
			Bindings.UpdateResources();
		}

		private void __StopTracking(object s, RoutedEventArgs e)
		{
			Bindings.StopTracking();
		}

		global::System.Threading.Tasks.ValueTask global::Uno.Extensions.Navigation.IForceBindingsUpdate.ForceBindingsUpdateAsync()
		{
			Bindings?.Update();
			return global::System.Threading.Tasks.ValueTask.CompletedTask;
		}

		private sealed partial class ComponentBinder
		{
			public ExportFormatSelectionPage __that;
		}
	}
}
