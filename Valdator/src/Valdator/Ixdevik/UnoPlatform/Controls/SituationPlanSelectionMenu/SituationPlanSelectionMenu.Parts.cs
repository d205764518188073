using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Uno.UI.DataBinding;

namespace Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu
{
	/// <summary>
	/// What InitializeComponent (SituationPlanSelectionMenu.cs) fills and calls: the name scope, element subjects and
	/// holders, the bindings object; and what the category rail's item template (__UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTem, the rest of
	/// SituationPlanSelectionMenu.CategoryTemplate.xaml.cs) holds and calls: its elements, the accessors of its category bindings, its
	/// bindings life cycle and the pointer and tap handlers of its tile.
	/// </summary>
	public sealed partial class SituationPlanSelectionMenu
	{
		private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
		private ISituationPlanSelectionMenu_Bindings Bindings;
		private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CategoryListSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
		private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _CategoryRailViewportSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
		private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ChildrenSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
		private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _ContainerSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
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

		/// <summary>The list content's sub-item tiles are the tiles of the flow content (its GridView item template).</summary>
		private static UIElement Build_UseCon_ResΞ1_DatTemΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem(object __owner, global::Uno.UI.TemplateMaterializationSettings __settings)
			=> new __SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7.__UseCon_ResΞ0_DatTemΞ0_GriVie_IteTemΞ0_DatTem().Build(__owner, __settings);

		private interface ISituationPlanSelectionMenu_Bindings
		{
			void Initialize();
			void Update();
			void UpdateResources();
			void StopTracking();
			void NotifyXLoad(string name);
		}

		private partial class __SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7
		{
			public partial class __UseCon_ResΞ1_DatTem
			{
				private static bool TryGetInstance_xBind_27(ISituationPlanMenuItemBindable item, out object o)
				{
					o = item.SubItems;
					return true;
				}

				private static bool TryGetInstance_xBind_28(ISituationPlanMenuItemBindable item, out object o)
				{
					o = item.ContainerBackground;
					return true;
				}

				private static bool TryGetInstance_xBind_29(ISituationPlanMenuItemBindable item, out object o) => TryGetInstance_xBind_28(item, out o);

				private ComponentBindings Components => new ComponentBindings(() => new DependencyObject[] { _component_0, _component_1 });

				private void __UpdateBindingsAndResources(FrameworkElement s, object e)
				{
					Components.Update();
					Components.UpdateResources();
				}

				private void __StopTracking(object s, RoutedEventArgs e)
				{
					Components.StopTracking();
				}
			}

			public class __UseConΞ0_GriΞ4_Gri_PoiWheCha_PointerWheelChanged_Handler
			{
				private readonly ManagedWeakReference _target;

				public __UseConΞ0_GriΞ4_Gri_PoiWheCha_PointerWheelChanged_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, PointerRoutedEventArgs e) => (_target.Target as SituationPlanSelectionMenu)?.CategoryRailViewport_PointerWheelChanged(sender, e);
			}

			public partial class __UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTem
			{
				private object __ResourceOwner_1;
				private UIElement __rootInstance;
				private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();
				private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
				private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
				private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
				private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
				private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
				private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_5_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
				private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_6_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
				private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_7_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);

				private RowDefinition _component_2
				{
					get => (RowDefinition)_component_2_Holder.Instance;
					set => _component_2_Holder.Instance = value;
				}

				private Image _component_3
				{
					get => (Image)_component_3_Holder.Instance;
					set => _component_3_Holder.Instance = value;
				}

				private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_4
				{
					get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_4_Holder.Instance;
					set => _component_4_Holder.Instance = value;
				}

				private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_5
				{
					get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_5_Holder.Instance;
					set => _component_5_Holder.Instance = value;
				}

				private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_6
				{
					get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_6_Holder.Instance;
					set => _component_6_Holder.Instance = value;
				}

				private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_7
				{
					get => (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_7_Holder.Instance;
					set => _component_7_Holder.Instance = value;
				}

				private static bool TryGetInstance_xBind_36(ISituationPlanMenuCategoryBindable item, out object o)
				{
					o = item.UnoIconImage;
					return true;
				}

				private static bool TryGetInstance_xBind_37(ISituationPlanMenuCategoryBindable item, out object o)
				{
					o = item.SeparatorBrush;
					return true;
				}

				private static bool TryGetInstance_xBind_38(ISituationPlanMenuCategoryBindable item, out object o)
				{
					o = item.TabEdgeThickness;
					return true;
				}

				private static bool TryGetInstance_xBind_39(ISituationPlanMenuCategoryBindable item, out object o)
				{
					o = item.TabEdgeBrush;
					return true;
				}

				private static bool TryGetInstance_xBind_40(ISituationPlanMenuCategoryBindable item, out object o)
				{
					o = item.TabEdgeThickness;
					return true;
				}

				private static bool TryGetInstance_xBind_41(ISituationPlanMenuCategoryBindable item, out object o)
				{
					o = item.TabEdgeBrush;
					return true;
				}

				private static bool TryGetInstance_xBind_42(ISituationPlanMenuCategoryBindable item, out object o)
				{
					o = item.TabEdgeThickness;
					return true;
				}

				private static bool TryGetInstance_xBind_43(ISituationPlanMenuCategoryBindable item, out object o)
				{
					o = item.ActiveEdgeBrush;
					return true;
				}

				private static bool TryGetInstance_xBind_44(ISituationPlanMenuCategoryBindable item, out object o)
				{
					o = item.CategoryId;
					return true;
				}

				private static bool TryGetInstance_xBind_45(ISituationPlanMenuCategoryBindable item, out object o)
				{
					o = item.Background;
					return true;
				}

				private static bool TryGetInstance_xBind_46(ISituationPlanMenuCategoryBindable item, out object o)
				{
					o = item.ToolTip;
					return true;
				}

				private ComponentBindings Components => new ComponentBindings(() => new DependencyObject[]
				{
					_component_0, _component_1, _component_2, _component_3, _component_4, _component_5, _component_6, _component_7
				});

				private void __UpdateBindingsAndResources(FrameworkElement s, object e)
				{
					Components.Update();
					Components.UpdateResources();
				}

				private void __StopTracking(object s, RoutedEventArgs e)
				{
					Components.StopTracking();
				}
			}

			public class __UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiEnt_PointerEntered_Handler
			{
				private readonly ManagedWeakReference _target;

				public __UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiEnt_PointerEntered_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, PointerRoutedEventArgs e) => (_target.Target as SituationPlanSelectionMenu)?.HoverTarget_PointerEntered(sender, e);
			}

			public class __UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiMov_PointerMoved_Handler
			{
				private readonly ManagedWeakReference _target;

				public __UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiMov_PointerMoved_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, PointerRoutedEventArgs e) => (_target.Target as SituationPlanSelectionMenu)?.HoverTarget_PointerEntered(sender, e);
			}

			public class __UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiExi_PointerExited_Handler
			{
				private readonly ManagedWeakReference _target;

				public __UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiExi_PointerExited_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, PointerRoutedEventArgs e) => (_target.Target as SituationPlanSelectionMenu)?.HoverTarget_PointerExited(sender, e);
			}

			public class __UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_Tap_Tapped_Handler
			{
				private readonly ManagedWeakReference _target;

				public __UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_Tap_Tapped_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, TappedRoutedEventArgs e) => (_target.Target as SituationPlanSelectionMenu)?.CategoryItemGrid_Tapped(sender, e);
			}

		}
	}

	/// <summary>
	/// The apply handlers SituationPlanSelectionMenu's set-up hands its elements to: each runs a set-up step on the
	/// element and the element is handed back, so it can be added where it was created.
	/// </summary>
	internal static class SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7XamlApplyExtensions
	{
		public static ScrollViewer SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(this ScrollViewer instance, XamlApplyHandler14 handler)
		{
			handler(instance);
			return instance;
		}

		public delegate void XamlApplyHandler0(ContentArrangementDataTemplateSelector instance);
		public delegate void XamlApplyHandler1(ColumnDefinition instance);
		public delegate void XamlApplyHandler2(global::Microsoft.UI.Xaml.Shapes.Path instance);
		public delegate void XamlApplyHandler3(Button instance);
		public delegate void XamlApplyHandler4(global::Microsoft.UI.Xaml.Shapes.Rectangle instance);
		public delegate void XamlApplyHandler5(Grid instance);
		public delegate void XamlApplyHandler6(Canvas instance);
		public delegate void XamlApplyHandler7(UserControl instance);
		public delegate void XamlApplyHandler8(ItemsRepeater instance);
		public delegate void XamlApplyHandler10(GridView instance);
		public delegate void XamlApplyHandler13(Image instance);
		public delegate void XamlApplyHandler14(ScrollViewer instance);
		public delegate void XamlApplyHandler9(DependencyObject instance);
		public delegate void XamlApplyHandler11(DependencyObject instance);

		public static ContentArrangementDataTemplateSelector SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(this ContentArrangementDataTemplateSelector instance, XamlApplyHandler0 handler)
		{
			handler(instance);
			return instance;
		}

		public static ColumnDefinition SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(this ColumnDefinition instance, XamlApplyHandler1 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Shapes.Path SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(this global::Microsoft.UI.Xaml.Shapes.Path instance, XamlApplyHandler2 handler)
		{
			handler(instance);
			return instance;
		}

		public static Button SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(this Button instance, XamlApplyHandler3 handler)
		{
			handler(instance);
			return instance;
		}

		public static global::Microsoft.UI.Xaml.Shapes.Rectangle SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(this global::Microsoft.UI.Xaml.Shapes.Rectangle instance, XamlApplyHandler4 handler)
		{
			handler(instance);
			return instance;
		}

		public static Grid SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(this Grid instance, XamlApplyHandler5 handler)
		{
			handler(instance);
			return instance;
		}

		public static Canvas SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(this Canvas instance, XamlApplyHandler6 handler)
		{
			handler(instance);
			return instance;
		}

		public static UserControl SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(this UserControl instance, XamlApplyHandler7 handler)
		{
			handler(instance);
			return instance;
		}

		public static ItemsRepeater SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(this ItemsRepeater instance, XamlApplyHandler8 handler)
		{
			handler(instance);
			return instance;
		}

		public static GridView SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(this GridView instance, XamlApplyHandler10 handler)
		{
			handler(instance);
			return instance;
		}

		public static Image SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7_XamlApply(this Image instance, XamlApplyHandler13 handler)
		{
			handler(instance);
			return instance;
		}
	}
}
