using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	/// <summary>
	/// What InitializeComponent (SignaturePage._reference.xaml.cs) fills and calls: its numbered elements, the
	/// accessors of its x:Bind bindings (in the order of its elements: source panel, signature canvas, size row,
	/// tool buttons), the bindings object's life cycle and the navigation's binding refresh.
	/// </summary>
	public sealed partial class SignaturePage : global::Uno.Extensions.Navigation.IForceBindingsUpdate
	{
		private ISignaturePage_Bindings Bindings;
		private Setter _component_0;
		private Setter _component_1;
		private Setter _component_2;
		private Setter _component_3;
		private TextBlock _component_4;
		private TextBlock _component_5;
		private Button _component_6;
		private TextBlock _component_7;
		private Button _component_8;
		private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_9;
		private TextBlock _component_10;
		private RenderSignatureCanvas _component_11;
		private Button _component_12;
		private Slider _component_13;
		private Button _component_14;
		private Button _component_15;
		private Button _component_16;
		private Button _component_17;
		private Button _component_18;
		private Button _component_19;
		private Button _component_20;
		private Button _component_21;
		private Button _component_22;
		private Button _component_23;

		private static bool TryGetInstance_xBind_1(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.LabelBron, out o);
		private static bool TryGetInstance_xBind_2(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.LabelChooseFile, out o);
		private static bool TryGetInstance_xBind_3(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.ImportPictureCommand, out o);
		private static bool TryGetInstance_xBind_4(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.LabelDrawSignature, out o);
		private static bool TryGetInstance_xBind_5(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.DrawSignatureCommand, out o);
		private static bool TryGetInstance_xBind_6(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.LabelBewerken, out o);
		private static bool TryGetInstance_xBind_7(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.SignatureOffset, out o);
		private static bool TryGetInstance_xBind_8(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.Document, out o);
		private static bool TryGetInstance_xBind_9(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.SignatureRedrawToken, out o);
		private static bool TryGetInstance_xBind_10(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.LuminanceLighterCommand, out o);
		private static bool TryGetInstance_xBind_11(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.ToolTipLighter, out o);
		private static bool TryGetInstance_xBind_12(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.LuminanceMid, out o);
		private static bool TryGetInstance_xBind_13(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.LuminanceDarkerCommand, out o);
		private static bool TryGetInstance_xBind_14(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.ToolTipDarker, out o);
		private static bool TryGetInstance_xBind_15(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.RotateLeftCommand, out o);
		private static bool TryGetInstance_xBind_16(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.ToolTipRotateLeft, out o);
		private static bool TryGetInstance_xBind_17(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.MoveUpCommand, out o);
		private static bool TryGetInstance_xBind_18(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.ToolTipMoveUp, out o);
		private static bool TryGetInstance_xBind_19(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.RotateRightCommand, out o);
		private static bool TryGetInstance_xBind_20(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.ToolTipRotateRight, out o);
		private static bool TryGetInstance_xBind_21(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.IncreaseScaleCommand, out o);
		private static bool TryGetInstance_xBind_22(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.ToolTipScaleUp, out o);
		private static bool TryGetInstance_xBind_23(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.ResetCommand, out o);
		private static bool TryGetInstance_xBind_24(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.ToolTipReset, out o);
		private static bool TryGetInstance_xBind_25(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.MoveLeftCommand, out o);
		private static bool TryGetInstance_xBind_26(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.ToolTipMoveLeft, out o);
		private static bool TryGetInstance_xBind_27(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.MoveDownCommand, out o);
		private static bool TryGetInstance_xBind_28(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.ToolTipMoveDown, out o);
		private static bool TryGetInstance_xBind_29(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.MoveRightCommand, out o);
		private static bool TryGetInstance_xBind_30(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.ToolTipMoveRight, out o);
		private static bool TryGetInstance_xBind_31(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.DecreaseScaleCommand, out o);
		private static bool TryGetInstance_xBind_32(SignaturePage ___tctx, out object o) => TryGet(___tctx, vm => vm.ToolTipScaleDown, out o);

		private static void TrySetInstance_xBind_8(SignaturePage ___tctx, object __value)
		{
			if (___tctx.ViewModel is not { } vm)
			{
				return;
			}

			vm.Document = (global::Valdator.Ixdevik.Model.Document)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(global::Valdator.Ixdevik.Model.Document), __value);
		}

		private static void TrySetInstance_xBind_12(SignaturePage ___tctx, object __value)
		{
			if (___tctx.ViewModel is not { } vm)
			{
				return;
			}

			vm.LuminanceMid = (int)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(int), __value);
		}

		private static bool TryGet(SignaturePage page, Func<ISignaturePageBindeable, object> read, out object o)
		{
			var vm = page.DataContext as ISignaturePageBindeable;
			o = vm is null ? null : read(vm);
			return vm is not null;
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
	}
}
