#pragma warning disable CS1591

using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Windows.Foundation;
using SystemControls=Microsoft.UI.Xaml.Controls;
using SystemControlsPrimitives=Microsoft.UI.Xaml.Controls.Primitives;
using SystemDataCommon = Microsoft.UI.Xaml.Data;
using _ = Valdator.Ixdevik.UiTestBridge.AutomationIds;using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Input;
using Windows.System;
using Microsoft.UI;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml.Media;
using System.Numerics;

namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu
{
	public sealed partial class FlyOutNodeSelectionMenu : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		private partial class __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5
		{
			public partial class __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem
			{
				/// <summary>
				/// The getter casts whatever the holder stores, so the holder holding an object
				/// that is not an Image throws InvalidCastException, while a null holder value
				/// comes back as null. The setter writes straight into the holder, so a value
				/// assigned here is what the binding steps later act on.
				/// </summary>
				private global::Microsoft.UI.Xaml.Controls.Image _component_0
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.Image)_component_0_Holder.Instance;
					}
					set
					{
						_component_0_Holder.Instance = value;
					}
				}



				private global::Microsoft.UI.Xaml.Controls.Grid _component_1
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.Grid)_component_1_Holder.Instance;
					}
					set
					{
						_component_1_Holder.Instance = value;
					}
				}



				private global::Microsoft.UI.Xaml.Controls.Grid _component_2
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.Grid)_component_2_Holder.Instance;
					}
					set
					{
						_component_2_Holder.Instance = value;
					}
				}



				/// <summary>
				/// Accessor for the row's Path element, backed by its own holder in the same way as
				/// the Image and Grid accessors above.
				/// </summary>
				private global::Microsoft.UI.Xaml.Shapes.Path _component_3
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Shapes.Path)_component_3_Holder.Instance;
					}
					set
					{
						_component_3_Holder.Instance = value;
					}
				}



				private global::Microsoft.UI.Xaml.Controls.Grid _component_4
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.Grid)_component_4_Holder.Instance;
					}
					set
					{
						_component_4_Holder.Instance = value;
					}
				}



				/// <summary>
				/// Three Rectangle accessors follow; each has its own holder, so they never share
				/// an instance.
				/// </summary>
				private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_5
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_5_Holder.Instance;
					}
					set
					{
						_component_5_Holder.Instance = value;
					}
				}



				private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_6
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_6_Holder.Instance;
					}
					set
					{
						_component_6_Holder.Instance = value;
					}
				}



				private global::Microsoft.UI.Xaml.Shapes.Rectangle _component_7
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Shapes.Rectangle)_component_7_Holder.Instance;
					}
					set
					{
						_component_7_Holder.Instance = value;
					}
				}



				private global::Microsoft.UI.Xaml.Controls.Grid _component_8
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.Grid)_component_8_Holder.Instance;
					}
					set
					{
						_component_8_Holder.Instance = value;
					}
				}



				/// <summary>
				/// SetItemGrid is stored in the subject's ElementInstance rather than in a
				/// component holder, so the element is reached through that subject by any code
				/// that reads it, and the getter casts to Grid in the same way as the accessors
				/// above.
				/// </summary>
				private global::Microsoft.UI.Xaml.Controls.Grid SetItemGrid
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.Grid)_SetItemGridSubject.ElementInstance;
					}
					set
					{
						_SetItemGridSubject.ElementInstance = value;
					}
				}


				/// <summary>
				/// The (FrameworkElement, object) parameters fit a FrameworkElement.Loading
				/// handler; the sender and argument are not read, since the work runs over the
				/// row's own components. It first refreshes resource bindings on every component,
				/// then applies x:Bind on the components listed below.
				/// </summary>
				private void __UpdateBindingsAndResources(global::Microsoft.UI.Xaml.FrameworkElement s, object e)
				{
					// Each component is cast to DependencyObject before the call; if an accessor
					// yields null here, that null is what gets passed to the helper.
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)_component_0);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)_component_1);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)_component_2);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)_component_3);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)_component_4);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)_component_5);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)_component_6);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)_component_7);
					global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings((global::Microsoft.UI.Xaml.DependencyObject)_component_8);

						// The x:Bind pass starts only after every resource binding above has been
						// refreshed, so the x:Bind values are written last.
						global::Uno.UI.Xaml.BindingHelper.ApplyXBind((global::Microsoft.UI.Xaml.DependencyObject)_component_0);

						global::Uno.UI.Xaml.BindingHelper.ApplyXBind((global::Microsoft.UI.Xaml.DependencyObject)_component_1);

						global::Uno.UI.Xaml.BindingHelper.ApplyXBind((global::Microsoft.UI.Xaml.DependencyObject)_component_2);


						global::Uno.UI.Xaml.BindingHelper.ApplyXBind((global::Microsoft.UI.Xaml.DependencyObject)_component_4);

						global::Uno.UI.Xaml.BindingHelper.ApplyXBind((global::Microsoft.UI.Xaml.DependencyObject)_component_5);

						global::Uno.UI.Xaml.BindingHelper.ApplyXBind((global::Microsoft.UI.Xaml.DependencyObject)_component_6);

						global::Uno.UI.Xaml.BindingHelper.ApplyXBind((global::Microsoft.UI.Xaml.DependencyObject)_component_7);

						global::Uno.UI.Xaml.BindingHelper.ApplyXBind((global::Microsoft.UI.Xaml.DependencyObject)_component_8);

				}

				/// <summary>
				/// The (object, RoutedEventArgs) signature fits an Unloaded handler; it suspends
				/// x:Bind on the same components that __UpdateBindingsAndResources applies it to,
				/// so a row taken out of the tree stops tracking its source.
				/// </summary>
				private void __StopTracking(object s, global::Microsoft.UI.Xaml.RoutedEventArgs e)
				{
					global::Uno.UI.Xaml.BindingHelper.SuspendXBind((global::Microsoft.UI.Xaml.DependencyObject)_component_0);

					global::Uno.UI.Xaml.BindingHelper.SuspendXBind((global::Microsoft.UI.Xaml.DependencyObject)_component_1);

					global::Uno.UI.Xaml.BindingHelper.SuspendXBind((global::Microsoft.UI.Xaml.DependencyObject)_component_2);


					global::Uno.UI.Xaml.BindingHelper.SuspendXBind((global::Microsoft.UI.Xaml.DependencyObject)_component_4);

					global::Uno.UI.Xaml.BindingHelper.SuspendXBind((global::Microsoft.UI.Xaml.DependencyObject)_component_5);

					global::Uno.UI.Xaml.BindingHelper.SuspendXBind((global::Microsoft.UI.Xaml.DependencyObject)_component_6);

					global::Uno.UI.Xaml.BindingHelper.SuspendXBind((global::Microsoft.UI.Xaml.DependencyObject)_component_7);

					global::Uno.UI.Xaml.BindingHelper.SuspendXBind((global::Microsoft.UI.Xaml.DependencyObject)_component_8);

				}



				/// <summary>
				/// Each TryGetInstance_xBind_N reader receives the row's INodeSetBindable context
				/// and sets o to one value read from it. Every reader except _42 returns true
				/// without testing the value, so a null property value is still reported as a
				/// successful read.
				/// </summary>
				private static bool TryGetInstance_xBind_34(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.INodeSetBindable ___tctx, out object o)
				{
					// o is set to null first so the out parameter is assigned even on a path that
					// returns early; only _42 has such a path.
					o = default(object);
					// The value is stored as object, so value-type properties are boxed on each
					// read.
					o = ___tctx.UnoIconImage;
					return true;
				}

				/// <summary>
				/// ImageHeight is read the same way; _35 returns it without any range check, so a
				/// negative or zero value is passed through as is.
				/// </summary>
				private static bool TryGetInstance_xBind_35(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.INodeSetBindable ___tctx, out object o)
				{
					o = default(object);
					o = ___tctx.ImageHeight;
					return true;
				}



				private static bool TryGetInstance_xBind_36(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.INodeSetBindable ___tctx, out object o)
				{
					o = default(object);
					o = ___tctx.IconAreaBackground;
					return true;
				}

				/// <summary>
				/// NotExpanderBackground and NotExpanderButtonVisibility (_37, _38) form one pair,
				/// and ExpanderBackgrond and ExpanderButtonVisibility (_40, _41) form another, each
				/// read from the same context object.
				/// </summary>
				private static bool TryGetInstance_xBind_37(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.INodeSetBindable ___tctx, out object o)
				{
					o = default(object);
					o = ___tctx.NotExpanderBackground;
					return true;
				}

				private static bool TryGetInstance_xBind_38(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.INodeSetBindable ___tctx, out object o)
				{
					o = default(object);
					o = ___tctx.NotExpanderButtonVisibility;
					return true;
				}

				/// <summary>
				/// SetId is read here and again in _50; both readers return the same property, so
				/// two targets in the row receive one value.
				/// </summary>
				private static bool TryGetInstance_xBind_39(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.INodeSetBindable ___tctx, out object o)
				{
					o = default(object);
					o = ___tctx.SetId;
					return true;
				}

				private static bool TryGetInstance_xBind_40(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.INodeSetBindable ___tctx, out object o)
				{
					o = default(object);
					o = ___tctx.ExpanderBackgrond;
					return true;
				}

				private static bool TryGetInstance_xBind_41(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.INodeSetBindable ___tctx, out object o)
				{
					o = default(object);
					o = ___tctx.ExpanderButtonVisibility;
					return true;
				}

				/// <summary>
				/// Unlike the other readers, this one ignores the row context and reads the static
				/// AutomationIds.NodeSelectionMenu object, which the file's using alias also names
				/// as "_".
				/// </summary>
				private static bool TryGetInstance_xBind_42(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.INodeSetBindable ___tctx, out object o)
				{
					o = default(object);
					global::Valdator.Ixdevik.UiTestBridge.AutomationIds.NodeSelectionMenuIds a = global::Valdator.Ixdevik.UiTestBridge.AutomationIds.NodeSelectionMenu;
					// When the static id holder is null the method returns false and o stays null,
					// so the caller receives no value instead of a NullReferenceException.
					if (a is null) return false;
					// Btn_SetVariantExpander is read from the id holder, so every row gets that
					// same id rather than one derived from its own context.
					o=a.Btn_SetVariantExpander;
					return true;
				}

				private static bool TryGetInstance_xBind_43(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.INodeSetBindable ___tctx, out object o)
				{
					o = default(object);
					o = ___tctx.SeparatorBrush;
					return true;
				}

				/// <summary>
				/// DropIndicatorHeight is read both here and in _47, so the above and below
				/// indicators always share one height taken from the context.
				/// </summary>
				private static bool TryGetInstance_xBind_44(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.INodeSetBindable ___tctx, out object o)
				{
					o = default(object);
					o = ___tctx.DropIndicatorHeight;
					return true;
				}

				/// <summary>
				/// Brush and visibility for the indicator above the row (_45, _46) and for the one
				/// below it (_48, _49) are read as separate properties, so each indicator's look
				/// and visibility can differ.
				/// </summary>
				private static bool TryGetInstance_xBind_45(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.INodeSetBindable ___tctx, out object o)
				{
					o = default(object);
					o = ___tctx.DropIndicatorAboveBrush;
					return true;
				}

				private static bool TryGetInstance_xBind_46(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.INodeSetBindable ___tctx, out object o)
				{
					o = default(object);
					o = ___tctx.DropIndicatorAboveVisibility;
					return true;
				}

				private static bool TryGetInstance_xBind_47(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.INodeSetBindable ___tctx, out object o)
				{
					o = default(object);
					o = ___tctx.DropIndicatorHeight;
					return true;
				}

				private static bool TryGetInstance_xBind_48(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.INodeSetBindable ___tctx, out object o)
				{
					o = default(object);
					o = ___tctx.DropIndicatorBelowBrush;
					return true;
				}

				private static bool TryGetInstance_xBind_49(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.INodeSetBindable ___tctx, out object o)
				{
					o = default(object);
					o = ___tctx.DropIndicatorBelowVisibility;
					return true;
				}

				private static bool TryGetInstance_xBind_50(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.INodeSetBindable ___tctx, out object o)
				{
					o = default(object);
					o = ___tctx.SetId;
					return true;
				}

				/// <summary>
				/// Background and ToolTip (_51, _52) are read from the context like the others, and
				/// the reader does not convert them.
				/// </summary>
				private static bool TryGetInstance_xBind_51(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.INodeSetBindable ___tctx, out object o)
				{
					o = default(object);
					o = ___tctx.Background;
					return true;
				}

				private static bool TryGetInstance_xBind_52(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.INodeSetBindable ___tctx, out object o)
				{
					o = default(object);
					o = ___tctx.ToolTip;
					return true;
				}
			}

			/// <summary>
			/// Forwards PointerEntered to the control's HoverTarget_PointerEntered. Holding the
			/// menu through a ManagedWeakReference means this handler object does not keep the menu
			/// alive by itself.
			/// </summary>
			public class __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiEnt_PointerEntered_Handler
			{
				/// <summary>
				/// Set once in the constructor and never reassigned; only its Target is read, in
				/// Invoke.
				/// </summary>
				private global::Uno.UI.DataBinding.ManagedWeakReference owner;
				public __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiEnt_PointerEntered_Handler (global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					owner = target;
				}

				/// <summary>
				/// If Target is null or is not a FlyOutNodeSelectionMenu, the as cast yields null
				/// and ?. skips the call, so the event is dropped without an exception.
				/// </summary>
				public void Invoke(object sender,global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
				{
					(owner.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu)?.HoverTarget_PointerEntered(sender,e);
				}
			}
			/// <summary>
			/// Forwards PointerExited to HoverTarget_PointerExited, the counterpart of the
			/// PointerEntered handler above.
			/// </summary>
			public class __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiExi_PointerExited_Handler
			{
				private global::Uno.UI.DataBinding.ManagedWeakReference owner;
				public __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiExi_PointerExited_Handler (global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					owner = target;
				}

				public void Invoke(object sender,global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
				{
					(owner.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu)?.HoverTarget_PointerExited(sender,e);
				}
			}
			/// <summary>
			/// PointerMoved is sent to HoverTarget_PointerEntered, not to a separate move method,
			/// so the entered logic runs again on every pointer move.
			/// </summary>
			public class __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiMov_PointerMoved_Handler
			{
				private global::Uno.UI.DataBinding.ManagedWeakReference owner;
				public __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiMov_PointerMoved_Handler (global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					owner = target;
				}

				public void Invoke(object sender,global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
				{
					(owner.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu)?.HoverTarget_PointerEntered(sender,e);
				}
			}
			/// <summary>
			/// Forwards PointerPressed to SetItemGrid_PointerPressed; the sender and event
			/// arguments are passed through unchanged.
			/// </summary>
			public class __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiPre_PointerPressed_Handler
			{
				private global::Uno.UI.DataBinding.ManagedWeakReference owner;
				public __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiPre_PointerPressed_Handler (global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					owner = target;
				}

				public void Invoke(object sender,global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
				{
					(owner.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu)?.SetItemGrid_PointerPressed(sender,e);
				}
			}
			/// <summary>
			/// Tapped is forwarded with its TappedRoutedEventArgs to SetItemGrid_Tapped, so press
			/// and tap reach separate methods on the menu.
			/// </summary>
			public class __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_Tap_Tapped_Handler
			{
				private global::Uno.UI.DataBinding.ManagedWeakReference owner;
				public __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_Tap_Tapped_Handler (global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					owner = target;
				}

				public void Invoke(object sender,global::Microsoft.UI.Xaml.Input.TappedRoutedEventArgs e)
				{
					(owner.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu)?.SetItemGrid_Tapped(sender,e);
				}
			}
			public class __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_GriΞ0_Gri_PoiEnt_PointerEntered_Handler
			{
				private global::Uno.UI.DataBinding.ManagedWeakReference owner;
				public __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_GriΞ0_Gri_PoiEnt_PointerEntered_Handler (global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					owner = target;
				}

				public void Invoke(object sender,global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
				{
					(owner.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu)?.Button_PointerExited(sender,e);
				}
			}
			/// <summary>
			/// Enter, exit and move for this element map to Button_PointerEntered,
			/// Button_PointerExited and Button_PointerEntered again, so a move is handled like an
			/// enter.
			/// </summary>
			public class __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_GriΞ2_Gri_PoiEnt_PointerEntered_Handler
			{
				private global::Uno.UI.DataBinding.ManagedWeakReference owner;
				public __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_GriΞ2_Gri_PoiEnt_PointerEntered_Handler (global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					owner = target;
				}

				public void Invoke(object sender,global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
				{
					(owner.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu)?.Button_PointerEntered(sender,e);
				}
			}
			public class __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_GriΞ2_Gri_PoiExi_PointerExited_Handler
			{
				private global::Uno.UI.DataBinding.ManagedWeakReference owner;
				public __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_GriΞ2_Gri_PoiExi_PointerExited_Handler (global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					owner = target;
				}

				public void Invoke(object sender,global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
				{
					(owner.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu)?.Button_PointerExited(sender,e);
				}
			}
			public class __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_GriΞ2_Gri_PoiMov_PointerMoved_Handler
			{
				private global::Uno.UI.DataBinding.ManagedWeakReference owner;
				public __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_GriΞ2_Gri_PoiMov_PointerMoved_Handler (global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					owner = target;
				}

				public void Invoke(object sender,global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
				{
					(owner.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu)?.Button_PointerEntered(sender,e);
				}
			}
			/// <summary>
			/// SizeChanged is forwarded to CategorySetTail_LayoutChanged, so each size change of
			/// that element runs the menu's layout handler with the original SizeChangedEventArgs.
			/// </summary>
			public class __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_SizCha_SizeChanged_Handler
			{
				private global::Uno.UI.DataBinding.ManagedWeakReference owner;
				public __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_SizCha_SizeChanged_Handler (global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					owner = target;
				}

				public void Invoke(object sender,global::Microsoft.UI.Xaml.SizeChangedEventArgs args)
				{
					(owner.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu)?.CategorySetTail_LayoutChanged(sender,args);
				}
			}
			/// <summary>
			/// The next three handlers use the same mapping for another element: enter and move
			/// call Button_PointerEntered, exit calls Button_PointerExited.
			/// </summary>
			public class __UseConΞ0_GriΞ5_Gri_PoiEnt_PointerEntered_Handler
			{
				private global::Uno.UI.DataBinding.ManagedWeakReference owner;
				public __UseConΞ0_GriΞ5_Gri_PoiEnt_PointerEntered_Handler (global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					owner = target;
				}

				public void Invoke(object sender,global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
				{
					(owner.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu)?.Button_PointerEntered(sender,e);
				}
			}
			public class __UseConΞ0_GriΞ5_Gri_PoiExi_PointerExited_Handler
			{
				private global::Uno.UI.DataBinding.ManagedWeakReference owner;
				public __UseConΞ0_GriΞ5_Gri_PoiExi_PointerExited_Handler (global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					owner = target;
				}

				public void Invoke(object sender,global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
				{
					(owner.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu)?.Button_PointerExited(sender,e);
				}
			}
			public class __UseConΞ0_GriΞ5_Gri_PoiMov_PointerMoved_Handler
			{
				private global::Uno.UI.DataBinding.ManagedWeakReference owner;
				public __UseConΞ0_GriΞ5_Gri_PoiMov_PointerMoved_Handler (global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					owner = target;
				}

				public void Invoke(object sender,global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
				{
					(owner.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu)?.Button_PointerEntered(sender,e);
				}
			}
			/// <summary>
			/// Both PointerEntered and PointerMoved on this element call Flyout_KeepOpen, so
			/// entering the element and each move inside it run that method again.
			/// </summary>
			public class __UseConΞ0_GriΞ5_GriΞ0_ScrVie_PoiEnt_PointerEntered_Handler
			{
				private global::Uno.UI.DataBinding.ManagedWeakReference owner;
				public __UseConΞ0_GriΞ5_GriΞ0_ScrVie_PoiEnt_PointerEntered_Handler (global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					owner = target;
				}

				public void Invoke(object sender,global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
				{
					(owner.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu)?.Flyout_KeepOpen(sender,e);
				}
			}
			public class __UseConΞ0_GriΞ5_GriΞ0_ScrVie_PoiMov_PointerMoved_Handler
			{
				private global::Uno.UI.DataBinding.ManagedWeakReference owner;
				public __UseConΞ0_GriΞ5_GriΞ0_ScrVie_PoiMov_PointerMoved_Handler (global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					owner = target;
				}

				public void Invoke(object sender,global::Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
				{
					(owner.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu)?.Flyout_KeepOpen(sender,e);
				}
			}
			/// <summary>
			/// SizeChanged on this element is forwarded to FlyoutNodeTail_LayoutChanged, a
			/// different method from the CategorySetTail_LayoutChanged handler above.
			/// </summary>
			public class __UseConΞ0_GriΞ5_GriΞ0_ScrVie_SizCha_SizeChanged_Handler
			{
				private global::Uno.UI.DataBinding.ManagedWeakReference owner;
				public __UseConΞ0_GriΞ5_GriΞ0_ScrVie_SizCha_SizeChanged_Handler (global::Uno.UI.DataBinding.ManagedWeakReference target)
				{
					owner = target;
				}

				public void Invoke(object sender,global::Microsoft.UI.Xaml.SizeChangedEventArgs args)
				{
					(owner.Target as global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu)?.FlyoutNodeTail_LayoutChanged(sender,args);
				}
			}

			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
			[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
			public partial class __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem
			{
				/// <summary>
				/// Scheme prefix for app package resources; the full base URI below begins with it
				/// and adds the control's XAML path.
				/// </summary>
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_prefix_FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5 = "ms-appx:///";
				/// <summary>
				/// Base URI of the XAML file that this template's elements are tied to.
				/// </summary>
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
				private const string __baseUri_FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5 = "ms-appx:///Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml";

				/// <summary>
				/// Declared as object, so any owner can be stored here; it is not set or read in
				/// this part of the class.
				/// </summary>
				private object __ResourceOwner_1;

				/// <summary>
				/// Holds the template's root element once one is assigned; it starts as null.
				/// </summary>
				private global::Microsoft.UI.Xaml.UIElement __rootInstance;
				/// <summary>
				/// A NameScope is created when each template instance is constructed, so every
				/// instance gets its own scope and names in one row do not clash with the same
				/// names in another.
				/// </summary>
				private global::Microsoft.UI.Xaml.NameScope __nameScope = new global::Microsoft.UI.Xaml.NameScope();

					/// <summary>
					/// Five holders (_component_0 to _component_4) are created when this template
					/// instance is constructed, each with the same constructor argument, so they
					/// exist before any accessor reads them.
					/// </summary>
					private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_0_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);



					private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_1_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);



					private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_2_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);



					private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_3_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);



					private global::Microsoft.UI.Xaml.Markup.ComponentHolder _component_4_Holder = new global::Microsoft.UI.Xaml.Markup.ComponentHolder(true);



				/// <summary>
				/// Readonly, so the subject object itself is fixed for the life of the template
				/// instance; what changes is the element stored in it.
				/// </summary>
				private readonly global::Microsoft.UI.Xaml.Data.ElementNameSubject _NodeItemGridSubject = new global::Microsoft.UI.Xaml.Data.ElementNameSubject();

				/// <summary>
				/// The constructor body is empty because all state above is set up by the field
				/// initializers, which run before it.
				/// </summary>
				public __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem()
				{
				}
			}
		}
	}
}
