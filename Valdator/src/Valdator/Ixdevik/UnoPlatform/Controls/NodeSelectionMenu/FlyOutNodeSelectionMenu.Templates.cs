using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Uno.UI.DataBinding;

namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu
{
	/// <summary>
	/// What the menu's item templates hold and call: the category tiles (__UseConΞ0_GriΞ2_IteRep_IteTemΞ0_DatTem, FlyOutNodeSelectionMenu.xaml.cs.g.cs), the
	/// node-set rows (__UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem, .NodeSetRowTemplate/.NodeSetRowHandlers.xaml.cs) and the flyout's node rows (__UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem, .razor.cs): their name scopes, holders, the accessors
	/// of the category bindings and their bindings life cycle; and the handlers InitializeComponent and the tiles hook up.
	/// </summary>
	public sealed partial class FlyOutNodeSelectionMenu
	{
		private partial class __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5
		{
			public partial class __UseConΞ0_GriΞ2_IteRep_IteTemΞ0_DatTem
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

				private static bool TryGetInstance_xBind_23(ICategoryBindable item, out object o)
				{
					o = item.UnoIconImage;
					return true;
				}

				private static bool TryGetInstance_xBind_24(ICategoryBindable item, out object o)
				{
					o = item.SeparatorBrush;
					return true;
				}

				private static bool TryGetInstance_xBind_25(ICategoryBindable item, out object o)
				{
					o = item.TabEdgeThickness;
					return true;
				}

				private static bool TryGetInstance_xBind_26(ICategoryBindable item, out object o)
				{
					o = item.TabEdgeBrush;
					return true;
				}

				private static bool TryGetInstance_xBind_27(ICategoryBindable item, out object o)
				{
					o = item.TabEdgeThickness;
					return true;
				}

				private static bool TryGetInstance_xBind_28(ICategoryBindable item, out object o)
				{
					o = item.TabEdgeBrush;
					return true;
				}

				private static bool TryGetInstance_xBind_29(ICategoryBindable item, out object o)
				{
					o = item.TabEdgeThickness;
					return true;
				}

				private static bool TryGetInstance_xBind_30(ICategoryBindable item, out object o)
				{
					o = item.ActiveEdgeBrush;
					return true;
				}

				private static bool TryGetInstance_xBind_31(ICategoryBindable item, out object o)
				{
					o = item.CategoryId;
					return true;
				}

				private static bool TryGetInstance_xBind_32(ICategoryBindable item, out object o)
				{
					o = item.Background;
					return true;
				}

				private static bool TryGetInstance_xBind_33(ICategoryBindable item, out object o)
				{
					o = item.ToolTip;
					return true;
				}

				private ComponentBindings Components => new ComponentBindings(() => new DependencyObject[] { _component_0, _component_1, _component_2, _component_3, _component_4, _component_5, _component_6, _component_7 });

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

			public partial class __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem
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
				private readonly global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_8_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(isWeak: true);
				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _SetItemGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();
			}

			public partial class __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem
			{
				// _NodeItemGridSubject is declared in the NodeSetRowHandlers part.
				private Grid NodeItemGrid
				{
					get => (Grid)_NodeItemGridSubject.ElementInstance;
					set => _NodeItemGridSubject.ElementInstance = value;
				}

				private static bool TryGetInstance_xBind_53(INodeBindable item, out object o)
				{
					o = item.UnoIconImage;
					return true;
				}

				private static bool TryGetInstance_xBind_54(INodeBindable item, out object o)
				{
					o = item.ImageHeight;
					return true;
				}

				private static bool TryGetInstance_xBind_55(INodeBindable item, out object o)
				{
					o = item.SeparatorBrush;
					return true;
				}

				private static bool TryGetInstance_xBind_56(INodeBindable item, out object o)
				{
					o = item.DropIndicatorHeight;
					return true;
				}

				private static bool TryGetInstance_xBind_57(INodeBindable item, out object o)
				{
					o = item.DropIndicatorAboveBrush;
					return true;
				}

				private static bool TryGetInstance_xBind_58(INodeBindable item, out object o)
				{
					o = item.DropIndicatorAboveVisibility;
					return true;
				}

				private static bool TryGetInstance_xBind_59(INodeBindable item, out object o)
				{
					o = item.DropIndicatorHeight;
					return true;
				}

				private static bool TryGetInstance_xBind_60(INodeBindable item, out object o)
				{
					o = item.DropIndicatorBelowBrush;
					return true;
				}

				private static bool TryGetInstance_xBind_61(INodeBindable item, out object o)
				{
					o = item.DropIndicatorBelowVisibility;
					return true;
				}

				private static bool TryGetInstance_xBind_62(INodeBindable item, out object o)
				{
					o = item.Id;
					return true;
				}

				private static bool TryGetInstance_xBind_63(INodeBindable item, out object o)
				{
					o = item.Background;
					return true;
				}

				private static bool TryGetInstance_xBind_64(INodeBindable item, out object o)
				{
					o = item.ToolTip;
					return true;
				}

				private ComponentBindings Components => new ComponentBindings(() => new DependencyObject[] { _component_0, _component_1, _component_2, _component_3, _component_4 });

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

			public class __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_Tap_Tapped_Handler
			{
				private readonly ManagedWeakReference _target;

				public __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_Tap_Tapped_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, TappedRoutedEventArgs e) => (_target.Target as FlyOutNodeSelectionMenu)?.NodeItemGrid_Tapped(sender, e);
			}

			public class __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiEnt_PointerEntered_Handler
			{
				private readonly ManagedWeakReference _target;

				public __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiEnt_PointerEntered_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, PointerRoutedEventArgs e) => (_target.Target as FlyOutNodeSelectionMenu)?.FlyoutRow_PointerEntered(sender, e);
			}

			public class __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiMov_PointerMoved_Handler
			{
				private readonly ManagedWeakReference _target;

				public __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiMov_PointerMoved_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, PointerRoutedEventArgs e) => (_target.Target as FlyOutNodeSelectionMenu)?.FlyoutRow_PointerEntered(sender, e);
			}

			public class __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiExi_PointerExited_Handler
			{
				private readonly ManagedWeakReference _target;

				public __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiExi_PointerExited_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, PointerRoutedEventArgs e) => (_target.Target as FlyOutNodeSelectionMenu)?.FlyoutRow_PointerExited(sender, e);
			}

			public class __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiPre_PointerPressed_Handler
			{
				private readonly ManagedWeakReference _target;

				public __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiPre_PointerPressed_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, PointerRoutedEventArgs e) => (_target.Target as FlyOutNodeSelectionMenu)?.FlyoutNodeGrid_PointerPressed(sender, e);
			}

			public partial class __UseConΞ0_Gri_PoiMov_PointerMoved_Handler
			{
				public __UseConΞ0_Gri_PoiMov_PointerMoved_Handler(ManagedWeakReference target)
				{
					movedTarget = target;
				}

				public void Invoke(object sender, PointerRoutedEventArgs e) => (movedTarget.Target as FlyOutNodeSelectionMenu)?.Root_PointerMoved(sender, e);
			}

			public class __UseConΞ0_GriΞ2_IteRep_IteTemΞ0_DatTemΞ0_Gri_Tap_Tapped_Handler
			{
				private readonly ManagedWeakReference _target;

				public __UseConΞ0_GriΞ2_IteRep_IteTemΞ0_DatTemΞ0_Gri_Tap_Tapped_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, TappedRoutedEventArgs e) => (_target.Target as FlyOutNodeSelectionMenu)?.CategoryItemGrid_Tapped(sender, e);
			}

			public class __UseConΞ0_GriΞ2_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiEnt_PointerEntered_Handler
			{
				private readonly ManagedWeakReference _target;

				public __UseConΞ0_GriΞ2_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiEnt_PointerEntered_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, PointerRoutedEventArgs e) => (_target.Target as FlyOutNodeSelectionMenu)?.HoverTarget_PointerEntered(sender, e);
			}

			public class __UseConΞ0_GriΞ2_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiMov_PointerMoved_Handler
			{
				private readonly ManagedWeakReference _target;

				public __UseConΞ0_GriΞ2_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiMov_PointerMoved_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, PointerRoutedEventArgs e) => (_target.Target as FlyOutNodeSelectionMenu)?.HoverTarget_PointerEntered(sender, e);
			}

			public class __UseConΞ0_GriΞ2_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiExi_PointerExited_Handler
			{
				private readonly ManagedWeakReference _target;

				public __UseConΞ0_GriΞ2_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiExi_PointerExited_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, PointerRoutedEventArgs e) => (_target.Target as FlyOutNodeSelectionMenu)?.HoverTarget_PointerExited(sender, e);
			}

			public class __UseConΞ0_Gri_PoiRel_PointerReleased_Handler
			{
				private readonly ManagedWeakReference _target;

				public __UseConΞ0_Gri_PoiRel_PointerReleased_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, PointerRoutedEventArgs e) => (_target.Target as FlyOutNodeSelectionMenu)?.Root_PointerReleased(sender, e);
			}

			public class __UseConΞ0_GriΞ4_GriΞ0_ScrVie_SizCha_SizeChanged_Handler
			{
				private readonly ManagedWeakReference _target;

				public __UseConΞ0_GriΞ4_GriΞ0_ScrVie_SizCha_SizeChanged_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, SizeChangedEventArgs e) => (_target.Target as FlyOutNodeSelectionMenu)?.CategorySetTail_LayoutChanged(sender, e);
			}

			public class __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_SizCha_SizeChanged_Handler
			{
				private readonly ManagedWeakReference _target;

				public __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_SizCha_SizeChanged_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, SizeChangedEventArgs e) => (_target.Target as FlyOutNodeSelectionMenu)?.FlyoutNodeTail_LayoutChanged(sender, e);
			}

			public class __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ1_Gri_PoiEnt_PointerEntered_Handler
			{
				private readonly ManagedWeakReference _target;

				public __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ1_Gri_PoiEnt_PointerEntered_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, PointerRoutedEventArgs e) => (_target.Target as FlyOutNodeSelectionMenu)?.Flyout_KeepOpen(sender, e);
			}

			public class __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ1_Gri_PoiMov_PointerMoved_Handler
			{
				private readonly ManagedWeakReference _target;

				public __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ1_Gri_PoiMov_PointerMoved_Handler(ManagedWeakReference target)
				{
					_target = target;
				}

				public void Invoke(object sender, PointerRoutedEventArgs e) => (_target.Target as FlyOutNodeSelectionMenu)?.Flyout_KeepOpen(sender, e);
			}

		}
	}

	/// <summary>
	/// The apply step the menu's templates run on each element they create: the handler sets the element up and the
	/// element is handed back, so it can be added where it was created.
	/// </summary>
	internal static class FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5XamlApplyExtensions
	{
		public static T FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5_XamlApply<T>(this T instance, global::System.Action<T> handler)
		{
			handler(instance);
			return instance;
		}
	}
}
