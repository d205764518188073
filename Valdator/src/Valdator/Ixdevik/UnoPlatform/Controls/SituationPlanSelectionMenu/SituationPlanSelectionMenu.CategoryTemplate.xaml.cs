/*
 * Builds, for each category item, a left-aligned Grid that holds an icon image and thin rectangle
 * edges along its bottom, top and right sides. Every visual property that depends on the item is
 * set through CreateXBind, which reads the value from an ISituationPlanMenuCategoryBindable data
 * context through a per-property getter. The grid also gets pointer and tap handlers that reach
 * back to the resource owner through a weak reference. Build must run before the element is used,
 * because it stores the owner, fills the component holders and hooks the Loading and Unloaded
 * events that keep the bindings current.
 */
using System;
using System.Text;
using System.Numerics;
using Uno;
using Uno.Extensions;
using Uno.UI;
using Uno.UI.Controls;
using Uno.UI.DataBinding;
using Uno.UI.Extensions;
using Uno.UI.Helpers;
using Uno.UI.Helpers.Xaml;
using Uno.UI.Media;
using Uno.UI.Xaml;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Windows.UI.WindowManagement;
using Uno.UI.Xaml.Controls;
namespace Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu
{
	public sealed partial class SituationPlanSelectionMenu : Microsoft.UI.Xaml.Controls.UserControl
	{
		private partial class __SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7
		{
			public partial class __UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTem
			{
				public global::Microsoft.UI.Xaml.UIElement Build(
					object __ResourceOwner_1
					, global::Uno.UI.TemplateMaterializationSettings __settings

				)
				{
					// The owner is kept on the instance because the event handlers created further
					// down reach it through its weak reference.
					this.__ResourceOwner_1 = __ResourceOwner_1;
					// Every element in this template gets this same base URI, so relative resource
					// paths resolve in one consistent way.
					var baseUri = ResourceStrings.GetString(-1795104470);

					var grid = new global::Microsoft.UI.Xaml.Controls.Grid
					{
						HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Left,
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center,
						Padding = new global::Microsoft.UI.Xaml.Thickness(0),
						Margin = new global::Microsoft.UI.Xaml.Thickness(0),
					};

					// The single column and row get their size from a resource that is looked up
					// by key and applied without being tracked for later changes. They are also
					// stored in holder-backed fields and attached to this template's name scope.
					var column = new global::Microsoft.UI.Xaml.Controls.ColumnDefinition();
					_component_0 = column;
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_0, __nameScope);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(column, global::Microsoft.UI.Xaml.Controls.ColumnDefinition.WidthProperty, ResourceStrings.GetString(-1795129224), false, false, global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
					grid.ColumnDefinitions.Add(column);

					var row = new global::Microsoft.UI.Xaml.Controls.RowDefinition();
					_component_2 = row;
					global::Microsoft.UI.Xaml.NameScope.SetNameScope(_component_2, __nameScope);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(row, global::Microsoft.UI.Xaml.Controls.RowDefinition.HeightProperty, ResourceStrings.GetString(-1795128910), false, false, global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
					grid.RowDefinitions.Add(row);

					// The 3-unit top and bottom margin keeps the icon clear of the 1-unit line and
					// the bound top and bottom edges that sit inside the same cell.
					var image = new global::Microsoft.UI.Xaml.Controls.Image
					{
						Margin = new global::Microsoft.UI.Xaml.Thickness(0, 3, 0, 3),
					};
					_component_3 = image;
					// The source is re-read whenever the item reports a change to UnoIconImage by
					// name. If the data context is not an ISituationPlanMenuCategoryBindable,
					// CreateXBind yields no value.
					image.SetBinding(global::Microsoft.UI.Xaml.Controls.Image.SourceProperty, CreateXBind(ResourceStrings.GetString(-1795129029), item => TryGetInstance_xBind_36(item, out var value) ? (true, value) : (false, null), nameof(ISituationPlanMenuCategoryBindable.UnoIconImage)));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(image, baseUri);
					grid.Children.Add(image);

					// The line is 1 unit high and pinned to the bottom. It is not hit-test
					// visible, so pointer input over it goes to the grid beneath.
					var bottomLine = new global::Microsoft.UI.Xaml.Shapes.Rectangle
					{
						Height = 1,
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom,
						HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
						IsHitTestVisible = false,
					};
					_component_4 = bottomLine;
					// No change path is passed here, so the fill is not re-read when a single
					// property changes by name. It is only refreshed when the bindings are updated
					// as a whole.
					bottomLine.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, CreateXBind(ResourceStrings.GetString(-1795128888), item => TryGetInstance_xBind_37(item, out var value) ? (true, value) : (false, null)));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(bottomLine, baseUri);
					grid.Children.Add(bottomLine);

					var topBorder = new global::Microsoft.UI.Xaml.Shapes.Rectangle
					{
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top,
						HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
						IsHitTestVisible = false,
					};
					_component_5 = topBorder;
					// The top edge's height has no change path, but its fill follows TabEdgeBrush,
					// so a brush change repaints the edge without resizing it.
					topBorder.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty, CreateXBind(ResourceStrings.GetString(-1795128861), item => TryGetInstance_xBind_38(item, out var value) ? (true, value) : (false, null)));
					topBorder.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, CreateXBind(ResourceStrings.GetString(-1795128836), item => TryGetInstance_xBind_39(item, out var value) ? (true, value) : (false, null), nameof(ISituationPlanMenuCategoryBindable.TabEdgeBrush)));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(topBorder, baseUri);
					grid.Children.Add(topBorder);

					var bottomBorder = new global::Microsoft.UI.Xaml.Shapes.Rectangle
					{
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom,
						HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
						IsHitTestVisible = false,
					};
					_component_6 = bottomBorder;
					// The bottom edge uses the same path strings as the top edge, but each has its
					// own getter, so both edges read the same members.
					bottomBorder.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty, CreateXBind(ResourceStrings.GetString(-1795128861), item => TryGetInstance_xBind_40(item, out var value) ? (true, value) : (false, null)));
					bottomBorder.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, CreateXBind(ResourceStrings.GetString(-1795128836), item => TryGetInstance_xBind_41(item, out var value) ? (true, value) : (false, null), nameof(ISituationPlanMenuCategoryBindable.TabEdgeBrush)));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(bottomBorder, baseUri);
					grid.Children.Add(bottomBorder);

					var rightBorder = new global::Microsoft.UI.Xaml.Shapes.Rectangle
					{
						HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Right,
						VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Stretch,
						IsHitTestVisible = false,
					};
					_component_7 = rightBorder;
					// The right edge is sized by width rather than height. Its fill follows
					// ActiveEdgeBrush instead of TabEdgeBrush, so it can be colored apart from the
					// top and bottom edges.
					rightBorder.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.WidthProperty, CreateXBind(ResourceStrings.GetString(-1795128861), item => TryGetInstance_xBind_42(item, out var value) ? (true, value) : (false, null)));
					rightBorder.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, CreateXBind(ResourceStrings.GetString(-1795128938), item => TryGetInstance_xBind_43(item, out var value) ? (true, value) : (false, null), nameof(ISituationPlanMenuCategoryBindable.ActiveEdgeBrush)));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(rightBorder, baseUri);
					grid.Children.Add(rightBorder);

					// The root grid is stored only after all its children are added; from then on
					// it is reachable through _component_1.
					_component_1 = grid;
					grid.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.TagProperty, CreateXBind(ResourceStrings.GetString(-1795105010), item => TryGetInstance_xBind_44(item, out var value) ? (true, value) : (false, null)));
					// Only the background is re-read on a named change (Background). The tag and
					// tooltip bindings carry no change path.
					grid.SetBinding(global::Microsoft.UI.Xaml.Controls.Panel.BackgroundProperty, CreateXBind(ResourceStrings.GetString(-1795128925), item => TryGetInstance_xBind_45(item, out var value) ? (true, value) : (false, null), nameof(ISituationPlanMenuCategoryBindable.Background)));
					// Each handler is built from the owner's weak reference, so the grid's events
					// do not keep the owner alive. The owner must implement
					// IWeakReferenceProvider; otherwise the cast yields null and reading
					// WeakReference throws.
					var __UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiEnt_PointerEntered_Handler = new __SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7.__UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiEnt_PointerEntered_Handler((__ResourceOwner_1 as global::Uno.UI.DataBinding.IWeakReferenceProvider).WeakReference);
					grid.PointerEntered += __UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiEnt_PointerEntered_Handler.Invoke;
					var __UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiMov_PointerMoved_Handler = new __SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7.__UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiMov_PointerMoved_Handler((__ResourceOwner_1 as global::Uno.UI.DataBinding.IWeakReferenceProvider).WeakReference);
					grid.PointerMoved += __UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiMov_PointerMoved_Handler.Invoke;
					var __UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiExi_PointerExited_Handler = new __SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7.__UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiExi_PointerExited_Handler((__ResourceOwner_1 as global::Uno.UI.DataBinding.IWeakReferenceProvider).WeakReference);
					grid.PointerExited += __UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiExi_PointerExited_Handler.Invoke;
					var __UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_Tap_Tapped_Handler = new __SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7.__UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_Tap_Tapped_Handler((__ResourceOwner_1 as global::Uno.UI.DataBinding.IWeakReferenceProvider).WeakReference);
					grid.Tapped += __UseConΞ0_GriΞ4_GriΞ0_CanΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_Tap_Tapped_Handler.Invoke;
					grid.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, CreateXBind(ResourceStrings.GetString(-1795096761), item => TryGetInstance_xBind_46(item, out var value) ? (true, value) : (false, null)));
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, baseUri);
					// The grid becomes the template root. The checks below then run against it.
					this.__rootInstance = grid;

					if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement fe)
					{
						// Loading refreshes bindings and resources just before the element
						// appears, and Unloaded stops tracking. This pair is what brings
						// change-path-less bindings up to date after a reuse.
						fe.Loading += __UpdateBindingsAndResources;
						fe.Unloaded += __StopTracking;
					}

					if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject doel)
					{
						// The template's name scope is attached only when the root has none yet.
						// An existing scope is left in place, and ownership is claimed only when
						// this scope is attached.
						if (Microsoft.UI.Xaml.NameScope.GetNameScope(doel) is null)
						{
							Microsoft.UI.Xaml.NameScope.SetNameScope(doel, __nameScope);
							__nameScope.Owner = doel;
						}

						// This records the builder instance against the root element, which links
						// the builder's fields and handlers to that element.
						global::Uno.UI.FrameworkElementHelper.AddObjectReference(doel, this);
					}


					return this.__rootInstance;
				}

				/// <summary>
				/// Wraps a one-way binding whose value comes from tryGetValue and not from a
				/// reflected path. Contexts of any other type produce (false, null), which means
				/// "no value". When changePath is null, no member name is registered, so the
				/// binding only updates when it is refreshed as a whole. For example, passing
				/// nameof(TabEdgeBrush) registers that one name.
				/// </summary>
				private static global::Microsoft.UI.Xaml.Data.BindingBase CreateXBind(string path, Func<global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.ISituationPlanMenuCategoryBindable, (bool, object)> tryGetValue, string changePath = null)
				{
					return global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay },
						binding => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
							binding,
							null,
							context => context is global::Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu.ISituationPlanMenuCategoryBindable item ? tryGetValue(item) : (false, null),
							null,
							changePath == null ? null : new[] { changePath } /* path is a hidden string; the member the getter reads, where its item notifies it by name */));
				}

				/// <summary>
				/// The column is kept in a holder instead of a plain field. Reading it casts the
				/// holder's instance back, so anything other than a ColumnDefinition stored there
				/// throws on read.
				/// </summary>
				private global::Microsoft.UI.Xaml.Controls.ColumnDefinition _component_0
				{
					get
					{
						return (global::Microsoft.UI.Xaml.Controls.ColumnDefinition)_component_0_Holder.Instance;
					}
					set
					{
						_component_0_Holder.Instance = value;
					}
				}

				/// <summary>
				/// The root grid is held in the same way as the column and must be set by Build
				/// before it is read.
				/// </summary>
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

			}
		}
	}
}
