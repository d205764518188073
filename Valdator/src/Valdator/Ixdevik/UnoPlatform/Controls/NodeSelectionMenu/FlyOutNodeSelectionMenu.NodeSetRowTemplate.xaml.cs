/*
 * Builds the visual tree for one row of a node-set list: a two-column, two-row Grid holding an
 * icon cell, an expander column with either a plain background or an arrow, a one-pixel separator
 * and top and bottom drop-indicator rectangles. Almost every visual property is bound through
 * BindToNodeSet to the row's INodeSetBindable data context, and pointer and tap events go to
 * handler objects that hold only a weak reference to the resource owner. Build keeps each element
 * in a _component_ field, names the root, and wires Loading and Unloaded so bindings are refreshed
 * and tracking stopped.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;
using Uno.UI;
using Uno.UI.DataBinding;
using Uno.UI.Helpers.Xaml;
using Uno.UI.Xaml;

namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu;

public sealed partial class FlyOutNodeSelectionMenu : UserControl
{
    private partial class __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5
    {
        /// <summary>
        /// Generated binding code.
        /// </summary>
        public partial class __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem
        {
            /// <summary>
            /// Try-style getter: returns false when the value cannot be read from the item, and
            /// BindToNodeSet then reports no value instead of throwing.
            /// </summary>
            private delegate bool NodeSetValueGetter(INodeSetBindable item, out object value);

            /// <summary>
            /// Returns a Binding of the given mode whose value comes from getValue rather than from
            /// a reflected path; path, when not null, is handed on as a one-element array (for
            /// example "ToolTip" becomes { "ToolTip" }), and null passes null.
            /// </summary>
            private static BindingBase BindToNodeSet(BindingMode mode, NodeSetValueGetter getValue, string path)
            {
                // The lambda only yields (true, value) when the data context is an
                // INodeSetBindable and the getter succeeds; any other context, including null,
                // gives (false, null).
                return ApplyExtensions.BindingApply(new Binding { Mode = mode }, binding =>
                    BindingHelper.SetBindingXBindProvider(
                        binding,
                        null,
                        context => context is INodeSetBindable item && getValue(item, out var value) ? (true, value) : (false, (object)null),
                        null,
                        path == null ? null : new[] { path }));
            }

            /// <summary>
            /// Every element is created with IsParsing set and finished with CreationComplete only
            /// after its properties, bindings and handlers are set, and is added to its parent
            /// after that. Each handler line casts the __ResourceOwner_1 parameter to
            /// IWeakReferenceProvider and reads WeakReference directly, so an owner that is not an
            /// IWeakReferenceProvider makes the first such line throw NullReferenceException.
            /// </summary>
            public UIElement Build(object __ResourceOwner_1, TemplateMaterializationSettings __settings)
            {
                var __that = this;
                // Stored before any element is built, so the owner is already in place on this
                // object when the bindings and handlers below are wired.
                __that.__ResourceOwner_1 = __ResourceOwner_1;

                var setItemGrid = new Grid
                {
                    IsParsing = true,
                    Name = "SetItemGrid",
                    HorizontalAlignment = HorizontalAlignment.Stretch,
                    VerticalAlignment = VerticalAlignment.Center,
                    Padding = new Thickness(0),
                    Margin = new Thickness(0),
                };
                // Column 0 takes all remaining width for the icon; column 1 sizes to the expander
                // column, whose width comes from the ButtonOuterSize resource.
                setItemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                setItemGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
                setItemGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
                // Row 1 is fixed at one pixel and holds only the separator; row 0 sizes to the
                // icon.
                setItemGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Pixel) });

                // Icon with hover highlight
                var iconGrid = new Grid
                {
                    IsParsing = true,
                    Padding = new Thickness(0d, 4d, 0d, 4d),
                    Margin = new Thickness(0),
                };

                // The icon's height is bound to ImageHeight, and the Auto row 0 follows it, plus
                // the 4-pixel top and bottom padding of iconGrid.
                var icon = new Image { IsParsing = true, Margin = new Thickness(0) };
                __that._component_0 = icon;
                icon.SetBinding(Image.SourceProperty, BindToNodeSet(BindingMode.OneWay, TryGetInstance_xBind_34, "UnoIconImage"));
                icon.SetBinding(FrameworkElement.HeightProperty, BindToNodeSet(BindingMode.OneWay, TryGetInstance_xBind_35, "ImageHeight"));
                FrameworkElementHelper.SetBaseUri(icon, "");
                icon.CreationComplete();
                iconGrid.Children.Add(icon);

                __that._component_1 = iconGrid;
                iconGrid.SetBinding(Panel.BackgroundProperty, BindToNodeSet(BindingMode.OneWay, TryGetInstance_xBind_36, "IconAreaBackground"));
                // The handler gets only a weak reference to the owner, so this subscription does
                // not keep the owner alive through the element.
                var iconEntered = new __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_GriΞ0_Gri_PoiEnt_PointerEntered_Handler((__ResourceOwner_1 as IWeakReferenceProvider).WeakReference);
                iconGrid.PointerEntered += iconEntered.Invoke;
                FrameworkElementHelper.SetBaseUri(iconGrid, "");
                iconGrid.CreationComplete();
                // iconGrid sets no row or column, so it sits in row 0, column 0.
                setItemGrid.Children.Add(iconGrid);

                // Background of the sub menu column
                var backgroundGrid = new Grid
                {
                    IsParsing = true,
                    BorderThickness = new Thickness(0),
                    CornerRadius = new CornerRadius(0),
                    Padding = new Thickness(0),
                    Margin = new Thickness(0),
                    VerticalAlignment = VerticalAlignment.Stretch,
                };
                __that._component_2 = backgroundGrid;
                backgroundGrid.SetBinding(Panel.BackgroundProperty, BindToNodeSet(BindingMode.OneWay, TryGetInstance_xBind_37, "NotExpanderBackground"));
                // backgroundGrid and arrowGrid share column 1; their visibilities are bound to
                // NotExpanderButtonVisibility and ExpanderButtonVisibility so the row can show
                // either the plain background or the arrow in that column.
                backgroundGrid.SetBinding(UIElement.VisibilityProperty, BindToNodeSet(BindingMode.OneWay, TryGetInstance_xBind_38, "NotExpanderButtonVisibility"));
                // The width is a resource lookup, not a binding, so it does not change with the
                // data item.
                ResourceResolverSingleton.Instance.ApplyResource(backgroundGrid, FrameworkElement.WidthProperty, "ButtonOuterSize", false, false, GlobalStaticResources.__ParseContext_);
                Grid.SetColumn(backgroundGrid, 1);
                FrameworkElementHelper.SetBaseUri(backgroundGrid, "");
                backgroundGrid.CreationComplete();
                setItemGrid.Children.Add(backgroundGrid);

                // Sub menu arrow
                var arrowGrid = new Grid
                {
                    IsParsing = true,
                    BorderThickness = new Thickness(0),
                    CornerRadius = new CornerRadius(0),
                    Padding = new Thickness(0),
                    Margin = new Thickness(0),
                    VerticalAlignment = VerticalAlignment.Stretch,
                };

                // The 8×8 path with Uniform stretch scales the SubMenuArrow geometry to fit
                // without distortion, left-aligned with a 2-pixel left margin inside the column.
                var arrow = new Microsoft.UI.Xaml.Shapes.Path
                {
                    IsParsing = true,
                    Width = 8d,
                    Height = 8d,
                    Stretch = Stretch.Uniform,
                    HorizontalAlignment = HorizontalAlignment.Left,
                    Margin = new Thickness(2d, 0d, 0d, 0d),
                    VerticalAlignment = VerticalAlignment.Center,
                };
                __that._component_3 = arrow;
                ResourceResolverSingleton.Instance.ApplyResource(arrow, Microsoft.UI.Xaml.Shapes.Path.DataProperty, "SubMenuArrow", false, false, GlobalStaticResources.__ParseContext_);
                ResourceResolverSingleton.Instance.ApplyResource(arrow, Shape.FillProperty, "SubMenuArrowForeground", false, false, GlobalStaticResources.__ParseContext_);
                FrameworkElementHelper.SetBaseUri(arrow, "");
                arrow.CreationComplete();
                arrowGrid.Children.Add(arrow);

                __that._component_4 = arrowGrid;
                // Tag and AutomationId are bound TwoWay with a null path, so the provider gets no
                // property name to track for them.
                arrowGrid.SetBinding(FrameworkElement.TagProperty, BindToNodeSet(BindingMode.TwoWay, TryGetInstance_xBind_39, null));
                arrowGrid.SetBinding(Panel.BackgroundProperty, BindToNodeSet(BindingMode.OneWay, TryGetInstance_xBind_40, "ExpanderBackgrond"));
                arrowGrid.SetBinding(UIElement.VisibilityProperty, BindToNodeSet(BindingMode.OneWay, TryGetInstance_xBind_41, "ExpanderButtonVisibility"));
                arrowGrid.SetBinding(AutomationProperties.AutomationIdProperty, BindToNodeSet(BindingMode.TwoWay, TryGetInstance_xBind_42, null));
                // Only arrowGrid, not backgroundGrid, gets Entered, Moved and Exited handlers,
                // separate from those on the root grid.
                var arrowEntered = new __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_GriΞ2_Gri_PoiEnt_PointerEntered_Handler((__ResourceOwner_1 as IWeakReferenceProvider).WeakReference);
                arrowGrid.PointerEntered += arrowEntered.Invoke;
                var arrowMoved = new __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_GriΞ2_Gri_PoiMov_PointerMoved_Handler((__ResourceOwner_1 as IWeakReferenceProvider).WeakReference);
                arrowGrid.PointerMoved += arrowMoved.Invoke;
                var arrowExited = new __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_GriΞ2_Gri_PoiExi_PointerExited_Handler((__ResourceOwner_1 as IWeakReferenceProvider).WeakReference);
                arrowGrid.PointerExited += arrowExited.Invoke;
                ResourceResolverSingleton.Instance.ApplyResource(arrowGrid, FrameworkElement.WidthProperty, "ButtonOuterSize", false, false, GlobalStaticResources.__ParseContext_);
                Grid.SetColumn(arrowGrid, 1);
                FrameworkElementHelper.SetBaseUri(arrowGrid, "");
                arrowGrid.CreationComplete();
                // Added after backgroundGrid, so if both were visible in column 1 the arrow would
                // be drawn on top.
                setItemGrid.Children.Add(arrowGrid);

                // Separator below the item
                var separator = new Rectangle
                {
                    IsParsing = true,
                    Height = 1d,
                    HorizontalAlignment = HorizontalAlignment.Stretch,
                    IsHitTestVisible = false,
                };
                __that._component_5 = separator;
                Grid.SetRow(separator, 1);
                // Spans both columns so the line runs under the icon and the expander column.
                Grid.SetColumnSpan(separator, 2);
                separator.SetBinding(Shape.FillProperty, BindToNodeSet(BindingMode.OneWay, TryGetInstance_xBind_43, "SeparatorBrush"));
                FrameworkElementHelper.SetBaseUri(separator, "");
                separator.CreationComplete();
                setItemGrid.Children.Add(separator);

                // Top edge
                var topEdge = new Rectangle
                {
                    IsParsing = true,
                    VerticalAlignment = VerticalAlignment.Top,
                    HorizontalAlignment = HorizontalAlignment.Stretch,
                    IsHitTestVisible = false,
                };
                __that._component_6 = topEdge;
                Grid.SetRowSpan(topEdge, 2);
                Grid.SetColumnSpan(topEdge, 2);
                topEdge.SetBinding(FrameworkElement.HeightProperty, BindToNodeSet(BindingMode.TwoWay, TryGetInstance_xBind_44, null));
                topEdge.SetBinding(Shape.FillProperty, BindToNodeSet(BindingMode.TwoWay, TryGetInstance_xBind_45, null));
                // Shown only when DropIndicatorAboveVisibility says so; height and fill come from
                // TwoWay bindings with no path.
                topEdge.SetBinding(UIElement.VisibilityProperty, BindToNodeSet(BindingMode.OneWay, TryGetInstance_xBind_46, "DropIndicatorAboveVisibility"));
                FrameworkElementHelper.SetBaseUri(topEdge, "");
                topEdge.CreationComplete();
                setItemGrid.Children.Add(topEdge);

                // Bottom edge
                var bottomEdge = new Rectangle
                {
                    IsParsing = true,
                    VerticalAlignment = VerticalAlignment.Bottom,
                    HorizontalAlignment = HorizontalAlignment.Stretch,
                    IsHitTestVisible = false,
                };
                __that._component_7 = bottomEdge;
                Grid.SetRowSpan(bottomEdge, 2);
                Grid.SetColumnSpan(bottomEdge, 2);
                bottomEdge.SetBinding(FrameworkElement.HeightProperty, BindToNodeSet(BindingMode.TwoWay, TryGetInstance_xBind_47, null));
                bottomEdge.SetBinding(Shape.FillProperty, BindToNodeSet(BindingMode.TwoWay, TryGetInstance_xBind_48, null));
                // The bottom edge is the mirror of the top edge, shown through
                // DropIndicatorBelowVisibility.
                bottomEdge.SetBinding(UIElement.VisibilityProperty, BindToNodeSet(BindingMode.OneWay, TryGetInstance_xBind_49, "DropIndicatorBelowVisibility"));
                FrameworkElementHelper.SetBaseUri(bottomEdge, "");
                bottomEdge.CreationComplete();
                setItemGrid.Children.Add(bottomEdge);

                // Root item
                __that._component_8 = setItemGrid;
                // Registered under the same name as the Name property so it can be found through
                // this template's name scope as well as through the SetItemGrid field.
                __nameScope.RegisterName("SetItemGrid", setItemGrid);
                __that.SetItemGrid = setItemGrid;
                setItemGrid.SetBinding(FrameworkElement.TagProperty, BindToNodeSet(BindingMode.TwoWay, TryGetInstance_xBind_50, null));
                setItemGrid.SetBinding(Panel.BackgroundProperty, BindToNodeSet(BindingMode.OneWay, TryGetInstance_xBind_51, "Background"));
                // Tapped, Entered, Moved, Exited and Pressed on the whole row each get their own
                // handler object, all holding only the owner's weak reference.
                var itemTapped = new __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_Tap_Tapped_Handler((__ResourceOwner_1 as IWeakReferenceProvider).WeakReference);
                setItemGrid.Tapped += itemTapped.Invoke;
                var itemEntered = new __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiEnt_PointerEntered_Handler((__ResourceOwner_1 as IWeakReferenceProvider).WeakReference);
                setItemGrid.PointerEntered += itemEntered.Invoke;
                var itemMoved = new __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiMov_PointerMoved_Handler((__ResourceOwner_1 as IWeakReferenceProvider).WeakReference);
                setItemGrid.PointerMoved += itemMoved.Invoke;
                var itemExited = new __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiExi_PointerExited_Handler((__ResourceOwner_1 as IWeakReferenceProvider).WeakReference);
                setItemGrid.PointerExited += itemExited.Invoke;
                var itemPressed = new __UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiPre_PointerPressed_Handler((__ResourceOwner_1 as IWeakReferenceProvider).WeakReference);
                setItemGrid.PointerPressed += itemPressed.Invoke;
                setItemGrid.SetBinding(ToolTipService.ToolTipProperty, BindToNodeSet(BindingMode.OneWay, TryGetInstance_xBind_52, "ToolTip"));
                FrameworkElementHelper.SetBaseUri(setItemGrid, "");
                setItemGrid.CreationComplete();

                // The root is the outer row grid; both type checks below succeed because it is a
                // Grid.
                __that.__rootInstance = setItemGrid;

                if (__rootInstance is FrameworkElement rootElement)
                {
                    // __UpdateBindingsAndResources is hooked to Loading and __StopTracking to
                    // Unloaded, so binding work follows the element's presence in the visual tree.
                    rootElement.Loading += __UpdateBindingsAndResources;
                    rootElement.Unloaded += __StopTracking;
                }
                if (__rootInstance is DependencyObject rootObject)
                {
                    // The template's name scope is attached only when the root has none, so a
                    // scope already set on the element is never replaced.
                    if (NameScope.GetNameScope(rootObject) is null)
                    {
                        NameScope.SetNameScope(rootObject, __nameScope);
                        __nameScope.Owner = rootObject;
                    }
                    // Attaches a reference to this builder on the root element, which keeps the
                    // _component_ fields and the subscribed methods reachable for as long as the
                    // element is.
                    FrameworkElementHelper.AddObjectReference(rootObject, this);
                }
                return __rootInstance;
            }
        }
    }
}
