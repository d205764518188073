using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.DataBinding;

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	/// <summary>
	/// What InitializeComponent (IxdevikColorPicker.xaml.cs) fills and calls: the name scope, the element
	/// subjects and holders behind the properties of IxdevikColorPicker.Elements.xaml.cs, the bindings object, the
	/// event handlers of the swatches, tabs and inner picker, and the swatch buttons' template.
	/// </summary>
	public sealed partial class IxdevikColorPicker
	{
		private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
		private IxdevikColorPicker_Bindings Bindings;
		private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BasicColorSelectionSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
		private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BasicColorsGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
		private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _BasicColorsTabSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
		private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CustomColorsTabSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
		private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _InnerPickerSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
		private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _PickerTabsSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
		private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _RootSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_9_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_10_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_11_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_12_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_13_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_14_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_15_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_16_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_17_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_18_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_19_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_20_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_21_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_22_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_23_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_24_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_25_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_26_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_27_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_28_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_29_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_30_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_31_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_32_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_33_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_34_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_35_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_36_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_37_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_38_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_39_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_40_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_41_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_42_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_43_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_44_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_45_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_46_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_47_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_48_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
		private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_49_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

		/// <summary>Refreshes the resource values ({StaticResource}, {ThemeResource}) of the numbered elements.</summary>
		private sealed class IxdevikColorPicker_Bindings
		{
			private readonly IxdevikColorPicker _owner;

			public IxdevikColorPicker_Bindings(IxdevikColorPicker owner)
			{
				_owner = owner;
			}

			public void UpdateResources()
			{
				var o = _owner;
				foreach (var component in new DependencyObject[]
				{
					o._component_0, o._component_1, o._component_2, o._component_3, o._component_4, o._component_5,
					o._component_6, o._component_7, o._component_8, o._component_9, o._component_10, o._component_11,
					o._component_12, o._component_13, o._component_14, o._component_15, o._component_16, o._component_17,
					o._component_18, o._component_19, o._component_20, o._component_21, o._component_22, o._component_23,
					o._component_24, o._component_25, o._component_26, o._component_27, o._component_28, o._component_29,
					o._component_30, o._component_31, o._component_32, o._component_33, o._component_34, o._component_35,
					o._component_36, o._component_37, o._component_38, o._component_39, o._component_40, o._component_41,
					o._component_42, o._component_43, o._component_44, o._component_45, o._component_46, o._component_47,
					o._component_48, o._component_49
				})
				{
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(component);
				}
			}
		}

		/// <summary>
		/// The handlers hold the picker by a weak reference, so the subscriptions on its own children do not keep
		/// it alive; once it is collected they do nothing.
		/// </summary>
		private class __IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e
		{
			public sealed class __UseCon_ResΞ0_StyΞ9_Set_ValΞ0_ConTem
			{
				public UIElement Build(object __ResourceOwner_1, global::Uno.UI.TemplateMaterializationSettings __settings) => BuildSwatch(__ResourceOwner_1, __settings);
			}

			public abstract class BasicColorClickHandler
			{
				private readonly ManagedWeakReference _target;

				protected BasicColorClickHandler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, RoutedEventArgs e) => (_target.Target as IxdevikColorPicker)?.OnBasicColorClick(sender, e);
			}

			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ0_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ0_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ1_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ1_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ2_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ2_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ3_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ3_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ4_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ4_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ5_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ5_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ6_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ6_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ7_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ7_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ8_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ8_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ9_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ9_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ10_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ10_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ11_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ11_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ12_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ12_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ13_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ13_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ14_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ14_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ15_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ15_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ16_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ16_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ17_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ17_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ18_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ18_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ19_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ19_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ20_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ20_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ21_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ21_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ22_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ22_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ23_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ23_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ24_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ24_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ25_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ25_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ26_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ26_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ27_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ27_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ28_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ28_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ29_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ29_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ30_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ30_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ31_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ31_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ32_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ32_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ33_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ33_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ34_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ34_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ35_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ35_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ36_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ36_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ37_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ37_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ38_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ38_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ39_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ39_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ40_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ40_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ41_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ41_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ42_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ42_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ43_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ43_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ44_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ44_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ45_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ45_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ46_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ46_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }
			public sealed class __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ47_But_Cli_Click_Handler : BasicColorClickHandler { public __UseConΞ0_TabVieΞ0_TabVieIteΞ0_GriΞ47_But_Cli_Click_Handler(ManagedWeakReference target) : base(target) { } }

			public sealed class __UseConΞ0_TabVieΞ1_TabVieIteΞ0_ColPic_ColCha_ColorChanged_Handler
			{
				private readonly ManagedWeakReference _target;

				public __UseConΞ0_TabVieΞ1_TabVieIteΞ0_ColPic_ColCha_ColorChanged_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(ColorPicker sender, ColorChangedEventArgs args) => (_target.Target as IxdevikColorPicker)?.OnInnerColorChanged(sender, args);
			}

			public sealed class __UseConΞ0_TabVie_SelCha_SelectionChanged_Handler
			{
				private readonly ManagedWeakReference _target;

				public __UseConΞ0_TabVie_SelCha_SelectionChanged_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, SelectionChangedEventArgs e) => (_target.Target as IxdevikColorPicker)?.OnPickerTabSelectionChanged(sender, e);
			}
		}
	}

	/// <summary>
	/// The apply handlers IxdevikColorPicker's InitializeComponent hands its elements to: each runs a set-up
	/// step on the element and the element is handed back, so it can be added where it was created.
	/// </summary>
	internal static class IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8eXamlApplyExtensions
	{
		public delegate void XamlApplyHandler1(Button instance);
		public delegate void XamlApplyHandler2(Border instance);
		public delegate void XamlApplyHandler3(Grid instance);
		public delegate void XamlApplyHandler4(TabViewItem instance);
		public delegate void XamlApplyHandler5(ColorPicker instance);
		public delegate void XamlApplyHandler6(TabView instance);
		public delegate void XamlApplyHandler10(UserControl instance);

		public static Button IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(this Button instance, XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public static Border IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(this Border instance, XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		public static Grid IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(this Grid instance, XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		public static TabViewItem IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(this TabViewItem instance, XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}

		public static ColorPicker IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(this ColorPicker instance, XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}

		public static TabView IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(this TabView instance, XamlApplyHandler6 handler)
		{
			handler(instance);
			return instance;
		}

		public static UserControl IxdevikColorPicker_bc433a951e9eadbf86df51c9f29c7f8e_XamlApply(this UserControl instance, XamlApplyHandler10 handler)
		{
			handler(instance);
			return instance;
		}
	}
}
