/*
 * Sets up the view's interactive parts: three command behaviours, a cursor-tracking grid, a
 * property grid and a flyout node selection menu. Each Bind method first stores its element in a
 * numbered field of __that, then attaches bindings built by CreateBinding. CreateBinding wraps a
 * typed getter over WireSchemaView, and for two-way bindings a setter, into the provider the
 * binding reads values through. Property paths taken from ResourceStrings go with each binding.
 * The grid and menu methods also attach a base URI and call CreationComplete last, after all
 * bindings and handlers are in place.
 */
using System;
using Valdator.Ixdevik.UnoPlatform.Behaviours;
using Valdator.Ixdevik.UnoPlatform.Controls;
using Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu;
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.Xaml.Interactivity;
using Uno.UI;
using Uno.UI.DataBinding;
using Uno.UI.Helpers.Xaml;
using Uno.UI.Xaml;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class WireSchemaView : UserControl
    {
        private sealed partial class ComponentBinder
        {
            /// <summary>
            /// A Try-style reader of one value from the view; returning false makes CreateBinding
            /// report (false, null), so the binding receives no value for that read.
            /// </summary>
            private delegate bool XBindGetter(WireSchemaView view, out object value);

            /// <summary>
            /// The behaviour is kept in a field before binding; its Command is bound one-way, so
            /// values flow from the view to the behaviour and never back.
            /// </summary>
            internal void BindPointerReleasedBehavior(TransformedPointerReleasedCommandBehavior behavior)
            {
                __that._component_41 = behavior;
                ((Behavior)behavior).SetBinding(TransformedPointerReleasedCommandBehavior.CommandProperty,
                    CreateBinding(BindingMode.OneWay, null, null, WireSchemaView.TryGetInstance_xBind_43, null,
                        ResourceStrings.GetString(-1795085390)));
            }

            /// <summary>
            /// Same pattern as the pointer-released behaviour, with its own getter and path; the
            /// binding is one-way only.
            /// </summary>
            internal void BindDoubleTappedBehavior(TransformedDoubleTappedCommandBehavior behavior)
            {
                __that._component_42 = behavior;
                ((Behavior)behavior).SetBinding(TransformedDoubleTappedCommandBehavior.CommandProperty,
                    CreateBinding(BindingMode.OneWay, null, null, WireSchemaView.TryGetInstance_xBind_44, null,
                        ResourceStrings.GetString(-1795086219)));
            }

            /// <summary>
            /// Same one-way command binding pattern, applied to the key-down behaviour.
            /// </summary>
            internal void BindPreviewKeyDownBehavior(PreviewKeyDownCommandBehaviour behavior)
            {
                __that._component_43 = behavior;
                ((Behavior)behavior).SetBinding(PreviewKeyDownCommandBehaviour.CommandProperty,
                    CreateBinding(BindingMode.OneWay, null, null, WireSchemaView.TryGetInstance_xBind_45, null,
                        ResourceStrings.GetString(-1795086293)));
            }

            internal void BindCustomizableCursorGrid(CustomizableCursorGrid grid)
            {
                __that._component_44 = grid;
                // Column index 1 is the second column of the parent Grid, since Grid columns count
                // from zero.
                Grid.SetColumn(grid, 1);
                // One getter produces the hit-test flag, while three property paths are handed to
                // the binding together with it.
                grid.SetBinding(UIElement.IsHitTestVisibleProperty,
                    CreateBinding(BindingMode.OneWay, null, null, WireSchemaView.TryGetInstance_xBind_46, null,
                        ResourceStrings.GetString(-1795082110), ResourceStrings.GetString(-1795082207), ResourceStrings.GetString(-1795085751)));

                // Each pointer handler is built from RootView's weak reference rather than the
                // view itself, so these event subscriptions do not hold the root view strongly.
                // Each of the four events gets its own handler object.
                var enteredHandler = new __WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef.__UseConΞ0_GriΞ1_GriΞ1_CusCurGri_PoiEnt_PointerEntered_Handler(((IWeakReferenceProvider)RootView).WeakReference);
                grid.PointerEntered += new PointerEventHandler(enteredHandler.Invoke);
                var pressedHandler = new __WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef.__UseConΞ0_GriΞ1_GriΞ1_CusCurGri_PoiPre_PointerPressed_Handler(((IWeakReferenceProvider)RootView).WeakReference);
                grid.PointerPressed += new PointerEventHandler(pressedHandler.Invoke);
                var movedHandler = new __WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef.__UseConΞ0_GriΞ1_GriΞ1_CusCurGri_PoiMov_PointerMoved_Handler(((IWeakReferenceProvider)RootView).WeakReference);
                grid.PointerMoved += new PointerEventHandler(movedHandler.Invoke);
                var releasedHandler = new __WireSchemaView_c7225dd1a02d9b30363613dbe5ecb6ef.__UseConΞ0_GriΞ1_GriΞ1_CusCurGri_PoiRel_PointerReleased_Handler(((IWeakReferenceProvider)RootView).WeakReference);
                grid.PointerReleased += new PointerEventHandler(releasedHandler.Invoke);

                // The base URI is set and CreationComplete called only after the binding and all
                // four event handlers are attached, so completion sees a fully configured grid.
                FrameworkElementHelper.SetBaseUri(grid, ResourceStrings.GetString(-1795083880));
                grid.CreationComplete();
            }

            internal void BindPropertyGrid(Propertygrid propertyGrid)
            {
                __that._component_45 = propertyGrid;
                // SelectedObject is read one-way; edits made inside the property grid are not
                // written back through this binding.
                propertyGrid.SetBinding(Propertygrid.SelectedObjectProperty,
                    CreateBinding(BindingMode.OneWay, null, null, WireSchemaView.TryGetInstance_xBind_47, null,
                        ResourceStrings.GetString(-1795082606)));
                // Visibility goes through a converter resolved by key; the menu's Visibility
                // binding below uses the same key and therefore the same resolved converter.
                propertyGrid.SetBinding(UIElement.VisibilityProperty,
                    CreateBinding(BindingMode.OneWay, null, ResolveConverter(ResourceStrings.GetString(-1795124301)), WireSchemaView.TryGetInstance_xBind_48, null,
                        ResourceStrings.GetString(-1795082110)));
                FrameworkElementHelper.SetBaseUri(propertyGrid, ResourceStrings.GetString(-1795083880));
                propertyGrid.CreationComplete();
            }

            internal void BindNodeSelectionMenu(FlyOutNodeSelectionMenu menu)
            {
                __that._component_46 = menu;
                menu.SetBinding(FlyOutNodeSelectionMenu.ItemsSourceProperty,
                    CreateBinding(BindingMode.OneWay, null, null, WireSchemaView.TryGetInstance_xBind_49, null,
                        ResourceStrings.GetString(-1795086106)));
                // A two-way binding: the setter lambda sends the menu's selected node back to the
                // view through TrySetInstance_xBind_50.
                menu.SetBinding(FlyOutNodeSelectionMenu.SelectedNodeProperty,
                    CreateBinding(BindingMode.TwoWay, null, null, WireSchemaView.TryGetInstance_xBind_50,
                        (view, value) => WireSchemaView.TrySetInstance_xBind_50(view, value),
                        ResourceStrings.GetString(-1795086198)));
                // The selected category index is also written back, through
                // TrySetInstance_xBind_51, so category changes in the menu reach the view.
                menu.SetBinding(FlyOutNodeSelectionMenu.SelectedCategoryIndexProperty,
                    CreateBinding(BindingMode.TwoWay, null, null, WireSchemaView.TryGetInstance_xBind_51,
                        (view, value) => WireSchemaView.TrySetInstance_xBind_51(view, value),
                        ResourceStrings.GetString(-1795086148)));
                // The loose node selector, toolbox value, import command and import text below are
                // all read one-way from the view.
                menu.SetBinding(FlyOutNodeSelectionMenu.LooseNodeSelectorProperty,
                    CreateBinding(BindingMode.OneWay, null, null, WireSchemaView.TryGetInstance_xBind_52, null,
                        ResourceStrings.GetString(-1795085974)));
                menu.SetBinding(FlyOutNodeSelectionMenu.ToolboxBindeableProperty,
                    CreateBinding(BindingMode.OneWay, null, null, WireSchemaView.TryGetInstance_xBind_53, null,
                        ResourceStrings.GetString(-1795086041)));
                menu.SetBinding(FlyOutNodeSelectionMenu.ImportSymbolCommandProperty,
                    CreateBinding(BindingMode.OneWay, null, null, WireSchemaView.TryGetInstance_xBind_54, null,
                        ResourceStrings.GetString(-1795085882)));
                menu.SetBinding(FlyOutNodeSelectionMenu.ImportSymbolTextProperty,
                    CreateBinding(BindingMode.OneWay, null, null, WireSchemaView.TryGetInstance_xBind_55, null,
                        ResourceStrings.GetString(-1795085854)));
                // This is the only binding here that passes an element name,
                // RootView._RootSubject; CreateBinding copies it into ElementName, while the other
                // bindings leave it unset.
                menu.SetBinding(UIElement.VisibilityProperty,
                    CreateBinding(BindingMode.OneWay, RootView._RootSubject, ResolveConverter(ResourceStrings.GetString(-1795124301)), WireSchemaView.TryGetInstance_xBind_56, null,
                        ResourceStrings.GetString(-1795082207)));
                // Two-way, so opening or closing the flyout in the menu updates the view through
                // TrySetInstance_xBind_57.
                menu.SetBinding(FlyOutNodeSelectionMenu.IsFlyOutOpenProperty,
                    CreateBinding(BindingMode.TwoWay, null, null, WireSchemaView.TryGetInstance_xBind_57,
                        (view, value) => WireSchemaView.TrySetInstance_xBind_57(view, value),
                        ResourceStrings.GetString(-1795096639)));
                // Width comes from three property paths; the second is the same path the
                // IsFlyOutOpen binding uses.
                menu.SetBinding(FrameworkElement.WidthProperty,
                    CreateBinding(BindingMode.OneWay, null, null, WireSchemaView.TryGetInstance_xBind_58, null,
                        ResourceStrings.GetString(-1795081930), ResourceStrings.GetString(-1795096639), ResourceStrings.GetString(-1795085751)));
                // The menu spans three columns and two rows from its own position in the parent
                // Grid.
                Grid.SetColumnSpan(menu, 3);
                Grid.SetRowSpan(menu, 2);
                FrameworkElementHelper.SetBaseUri(menu, ResourceStrings.GetString(-1795083880));
                menu.CreationComplete();
            }

            private static IValueConverter ResolveConverter(string key)
            {
                // Looks the key up as a static resource in the global parse context; a resolved
                // resource that is not an IValueConverter makes the cast throw.
                return (IValueConverter)ResourceResolverSingleton.Instance.ResolveResourceStatic(key, typeof(IValueConverter), GlobalStaticResources.__ParseContext_);
            }

            /// <summary>
            /// A null elementName or converter leaves that part of the Binding unset. The Binding
            /// is applied to __that, and its value provider is swapped for delegates that call the
            /// typed getter and setter directly on the view.
            /// </summary>
            private BindingBase CreateBinding(BindingMode mode, object elementName, IValueConverter converter, XBindGetter getter, Action<WireSchemaView, object> setter, params string[] propertyPaths)
            {
                var binding = new Binding { Mode = mode };
                if (elementName != null)
                {
                    binding.ElementName = elementName;
                }
                if (converter != null)
                {
                    binding.Converter = converter;
                }

                return (BindingBase)ApplyExtensions.BindingApply(binding, __that, new ApplyExtensions.BindingApplyWithParamHandler((b, target) =>
                    BindingHelper.SetBindingXBindProvider(b, target,
                        new Func<object, ValueTuple<bool, object>>(context =>
                        {
                            // The getter runs only when the context is a WireSchemaView; any other
                            // context, or a getter returning false, yields (false, null).
                            if (context is WireSchemaView view && getter(view, out object value))
                            {
                                return new ValueTuple<bool, object>(true, value);
                            }
                            return new ValueTuple<bool, object>(false, null);
                        }),
                        setter == null ? null : new Action<object, object>((context, value) =>
                        {
                            // A value arriving with a context that is not a WireSchemaView is
                            // dropped without calling the setter.
                            if (context is WireSchemaView view)
                            {
                                setter(view, value);
                            }
                        }),
                        propertyPaths)));
            }
        }
    }
}
