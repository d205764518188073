using Microsoft.UI.Xaml;

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	/// <summary>
	/// What InitializeComponent (ControleorganismeDetailsView.cs) calls and ControleOrganismeDetailsView.xaml.cs
	/// does not hold: the e-mail pair of the compact layout, the layout switch, the accessors of the stacked
	/// layout (the same view-model members as the compact one) and the bindings object.
	/// </summary>
	public sealed partial class ControleorganismeDetailsView
	{
		private static bool TryGetInstance_xBind_26(ControleorganismeDetailsView ___tctx, out object o)
		{
			o = ___tctx.ViewModel?.LabelEmail;
			return ___tctx.ViewModel != null;
		}

		private static bool TryGetInstance_xBind_27(ControleorganismeDetailsView ___tctx, out object o)
		{
			o = ___tctx.ViewModel?.Email;
			return ___tctx.ViewModel != null;
		}

		private static bool TrySetInstance_xBind_27(ControleorganismeDetailsView ___tctx, object __value)
		{
			if (___tctx.ViewModel is not { } x)
			{
				return false;
			}

			x.Email = (string)global::Microsoft.UI.Xaml.Markup.XamlBindingHelper.ConvertValue(typeof(string), __value);
			return true;
		}

		/// <summary>The compact and the stacked layout are shown by the view's Stacked setting.</summary>
		private static bool TryGetInstance_xBind_28(ControleorganismeDetailsView ___tctx, out object o)
		{
			o = ___tctx.Stacked;
			return true;
		}

		private static bool TryGetInstance_xBind_56(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_28(___tctx, out o);

		private static bool TryGetInstance_xBind_29(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_1(___tctx, out o);
		private static bool TryGetInstance_xBind_30(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_2(___tctx, out o);
		private static bool TryGetInstance_xBind_31(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_3(___tctx, out o);
		private static bool TryGetInstance_xBind_32(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_4(___tctx, out o);
		private static bool TryGetInstance_xBind_33(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_5(___tctx, out o);
		private static bool TryGetInstance_xBind_34(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_6(___tctx, out o);
		private static bool TryGetInstance_xBind_35(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_7(___tctx, out o);
		private static bool TryGetInstance_xBind_36(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_8(___tctx, out o);
		private static bool TryGetInstance_xBind_37(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_9(___tctx, out o);
		private static bool TryGetInstance_xBind_38(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_10(___tctx, out o);
		private static bool TryGetInstance_xBind_39(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_11(___tctx, out o);
		private static bool TryGetInstance_xBind_40(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_12(___tctx, out o);
		private static bool TryGetInstance_xBind_41(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_13(___tctx, out o);
		private static bool TryGetInstance_xBind_42(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_14(___tctx, out o);
		private static bool TryGetInstance_xBind_43(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_15(___tctx, out o);
		private static bool TryGetInstance_xBind_44(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_18(___tctx, out o);
		private static bool TryGetInstance_xBind_45(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_19(___tctx, out o);
		private static bool TryGetInstance_xBind_46(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_16(___tctx, out o);
		private static bool TryGetInstance_xBind_47(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_17(___tctx, out o);
		private static bool TryGetInstance_xBind_48(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_20(___tctx, out o);
		private static bool TryGetInstance_xBind_49(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_21(___tctx, out o);
		private static bool TryGetInstance_xBind_50(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_22(___tctx, out o);
		private static bool TryGetInstance_xBind_51(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_23(___tctx, out o);
		private static bool TryGetInstance_xBind_52(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_24(___tctx, out o);
		private static bool TryGetInstance_xBind_53(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_25(___tctx, out o);
		private static bool TryGetInstance_xBind_54(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_26(___tctx, out o);
		private static bool TryGetInstance_xBind_55(ControleorganismeDetailsView ___tctx, out object o) => TryGetInstance_xBind_27(___tctx, out o);
		private static bool TrySetInstance_xBind_31(ControleorganismeDetailsView ___tctx, object __value) => TrySetInstance_xBind_3(___tctx, __value);
		private static bool TrySetInstance_xBind_37(ControleorganismeDetailsView ___tctx, object __value) => TrySetInstance_xBind_9(___tctx, __value);
		private static bool TrySetInstance_xBind_39(ControleorganismeDetailsView ___tctx, object __value) => TrySetInstance_xBind_11(___tctx, __value);
		private static bool TrySetInstance_xBind_41(ControleorganismeDetailsView ___tctx, object __value) => TrySetInstance_xBind_13(___tctx, __value);
		private static bool TrySetInstance_xBind_43(ControleorganismeDetailsView ___tctx, object __value) => TrySetInstance_xBind_15(___tctx, __value);
		private static bool TrySetInstance_xBind_45(ControleorganismeDetailsView ___tctx, object __value) => TrySetInstance_xBind_19(___tctx, __value);
		private static bool TrySetInstance_xBind_47(ControleorganismeDetailsView ___tctx, object __value) => TrySetInstance_xBind_17(___tctx, __value);
		private static bool TrySetInstance_xBind_49(ControleorganismeDetailsView ___tctx, object __value) => TrySetInstance_xBind_21(___tctx, __value);
		private static bool TrySetInstance_xBind_51(ControleorganismeDetailsView ___tctx, object __value) => TrySetInstance_xBind_23(___tctx, __value);
		private static bool TrySetInstance_xBind_53(ControleorganismeDetailsView ___tctx, object __value) => TrySetInstance_xBind_25(___tctx, __value);
		private static bool TrySetInstance_xBind_55(ControleorganismeDetailsView ___tctx, object __value) => TrySetInstance_xBind_27(___tctx, __value);

		private interface IControleorganismeDetailsView_Bindings
		{
			void Initialize();
			void Update();
			void UpdateResources();
			void StopTracking();
			void NotifyXLoad(string name);
		}

		private sealed class ControleorganismeDetailsView_Bindings : IControleorganismeDetailsView_Bindings
		{
			private readonly ComponentBindings _components;

			public ControleorganismeDetailsView_Bindings(ControleorganismeDetailsView owner)
			{
				var o = owner;
				_components = new ComponentBindings(() => new DependencyObject[]
				{
					o._component_0, o._component_1, o._component_2, o._component_3, o._component_4, o._component_5, o._component_6,
					o._component_7, o._component_8, o._component_9, o._component_10, o._component_11, o._component_12, o._component_13,
					o._component_14, o._component_15, o._component_16, o._component_17, o._component_18, o._component_19, o._component_20,
					o._component_21, o._component_22, o._component_23, o._component_24, o._component_25, o._component_26, o._component_27,
					o._component_28, o._component_29, o._component_30, o._component_31, o._component_32, o._component_33, o._component_34,
					o._component_35, o._component_36, o._component_37, o._component_38, o._component_39, o._component_40, o._component_41,
					o._component_42, o._component_43, o._component_44, o._component_45, o._component_46, o._component_47, o._component_48,
					o._component_49, o._component_50, o._component_51, o._component_52, o._component_53, o._component_54, o._component_55,
					o._component_56, o._component_57, o._component_58, o._component_59, o._component_60, o._component_61, o._component_62,
					o._component_63, o._component_64, o._component_65, o._component_66
				});
			}

			public void Initialize()
			{
			}

			public void Update() => _components.Update();

			public void UpdateResources() => _components.UpdateResources();

			public void StopTracking() => _components.StopTracking();

			public void NotifyXLoad(string name)
			{
			}
		}
	}
}
