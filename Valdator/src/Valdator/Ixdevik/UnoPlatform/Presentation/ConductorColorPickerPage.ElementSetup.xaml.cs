/*
 * Sets up the elements of a colour-picker page: each method takes a newly created control or
 * behaviour and applies its layout, bindings, resources and name registration.
 * BindingAndLayoutHelpers holds stateless pieces that any page can reuse: binding factories and
 * layout initializers. ComponentBinder holds per-page state: the page that receives element
 * references and supplies binding values, the page whose name scope registers named elements, and
 * two handlers that are created on first use. Every binding getter wraps a page-level
 * TryGetInstance_xBind_N accessor and returns (false, null) when the context is not a
 * ConductorColorPickerPage or the accessor fails, so the binding gets no value instead of
 * throwing. Most element initializers end with SetBaseUri followed by CreationComplete, so any new
 * property or binding setup belongs before those two calls.
 */
using Microsoft.UI.Xaml.Controls;
using Valdator.Ixdevik.UnoPlatform.Behaviours;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class ConductorColorPickerPage : Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
{
    private sealed partial class BindingAndLayoutHelpers
    {
        /// <summary>
        /// Configures binding ___b for target ___t with a getter that reads the page through
        /// TryGetInstance_xBind_6 and a null setter, so values only flow from the page to the
        /// control. The one-entry string array is the property path passed with the getter. It uses
        /// the same resource string as BindUtpSelectedItem. InitializeStandardPanel uses it for the
        /// standard list's SelectedItem in OneWay mode.
        /// </summary>
        internal Microsoft.UI.Xaml.Data.Binding BindSelectedItem(Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
        {
            // The lambda receives the binding context each time the value is evaluated, not only
            // once, so the checks below run on every evaluation.
            return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
            {
                // The `as` cast turns a context of any other type into null instead of throwing an
                // InvalidCastException.
                ConductorColorPickerPage page = ___ctx as ConductorColorPickerPage;
                // A null here covers both a null context and a context of the wrong type. Either
                // way, (false, null) tells the binding there is no value to apply.
                if (page == null)
                {
                    return new System.ValueTuple<bool, object>(false, null);
                }

                // This receives the accessor's output. It is only meaningful when the accessor
                // returns true.
                object value;
                // When the accessor reports failure, its out value is discarded and the binding
                // again gets (false, null), so a half-read value never reaches the control.
                if (!ConductorColorPickerPage.TryGetInstance_xBind_6(page, out value))
                {
                    return new System.ValueTuple<bool, object>(false, null);
                }

                // A true flag with the value is the only result that makes the binding update its
                // target.
                return new System.ValueTuple<bool, object>(true, value);
            }
            ), null, new string[]
            {
                ResourceStrings.GetString(-1795037251)
            }
                );
        }

        /// <summary>
        /// Follows the same getter-only pattern as BindSelectedItem, but reads through
        /// TryGetInstance_xBind_7 with its own path string. InitializeStandardPanel pairs it with a
        /// converter on VisibilityProperty, so the converter receives whatever value this returns
        /// before it reaches the list.
        /// </summary>
        internal Microsoft.UI.Xaml.Data.Binding BindSelectionVisibility(Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
        {
            return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
            {
                // A non-page or null context becomes null here, which leads to the (false, null)
                // result below.
                ConductorColorPickerPage page = ___ctx as ConductorColorPickerPage;
                if (page == null)
                {
                    return new System.ValueTuple<bool, object>(false, null);
                }

                object value;
                // A failed read leaves the Visibility binding without a value rather than passing
                // null to the converter.
                if (!ConductorColorPickerPage.TryGetInstance_xBind_7(page, out value))
                {
                    return new System.ValueTuple<bool, object>(false, null);
                }

                return new System.ValueTuple<bool, object>(true, value);
            }
            ), null, new string[]
            {
                ResourceStrings.GetString(-1795038114)
            }
                );
        }

        /// <summary>
        /// Unlike the other factories, this passes null for the path array as well as for the
        /// setter. InitializeUtpPanel applies it to ItemsSource in OneTime mode, so the items are
        /// read once when the binding is applied.
        /// </summary>
        internal Microsoft.UI.Xaml.Data.Binding BindUtpItems(Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
        {
            return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
            {
                // The same type guard as in the other factories: a wrong or null context yields
                // (false, null).
                ConductorColorPickerPage page = ___ctx as ConductorColorPickerPage;
                if (page == null)
                {
                    return new System.ValueTuple<bool, object>(false, null);
                }

                object value;
                // The item source comes from TryGetInstance_xBind_9. On failure, the list keeps no
                // bound items.
                if (!ConductorColorPickerPage.TryGetInstance_xBind_9(page, out value))
                {
                    return new System.ValueTuple<bool, object>(false, null);
                }

                return new System.ValueTuple<bool, object>(true, value);
            }
            ), null, null);
        }

        /// <summary>
        /// Has the same shape and the same path string as BindSelectedItem, but reads
        /// TryGetInstance_xBind_10. InitializeUtpPanel uses it for that list's SelectedItem in
        /// OneWay mode, and no setter is given.
        /// </summary>
        internal Microsoft.UI.Xaml.Data.Binding BindUtpSelectedItem(Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
        {
            return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
            {
                ConductorColorPickerPage page = ___ctx as ConductorColorPickerPage;
                if (page == null)
                {
                    return new System.ValueTuple<bool, object>(false, null);
                }

                object value;
                // A failed accessor yields (false, null), so the UTP list's selection is left as
                // it is.
                if (!ConductorColorPickerPage.TryGetInstance_xBind_10(page, out value))
                {
                    return new System.ValueTuple<bool, object>(false, null);
                }

                return new System.ValueTuple<bool, object>(true, value);
            }
            ), null, new string[]
            {
                ResourceStrings.GetString(-1795037251)
            }
                );
        }

        /// <summary>
        /// Getter-only factory for the UTP list's Visibility binding. It reads
        /// TryGetInstance_xBind_11 with its own path string and uses the same converter resource as
        /// the standard list's Visibility binding.
        /// </summary>
        internal Microsoft.UI.Xaml.Data.Binding BindUtpVisibility(Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
        {
            return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
            {
                ConductorColorPickerPage page = ___ctx as ConductorColorPickerPage;
                if (page == null)
                {
                    return new System.ValueTuple<bool, object>(false, null);
                }

                object value;
                // When the read fails, the converter gets no input and Visibility stays unchanged.
                if (!ConductorColorPickerPage.TryGetInstance_xBind_11(page, out value))
                {
                    return new System.ValueTuple<bool, object>(false, null);
                }

                return new System.ValueTuple<bool, object>(true, value);
            }
            ), null, new string[]
            {
                ResourceStrings.GetString(-1795038201)
            }
                );
        }

        /// <summary>
        /// Sets the base URI used to resolve relative resource references, then signals that
        /// construction is finished. The same two steps close most element initializers in this
        /// file.
        /// </summary>
        internal void InitializeStackPanel(Microsoft.UI.Xaml.Controls.StackPanel __p1)
        {
           global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
           ((Microsoft.UI.Xaml.FrameworkElement)(object)__p1).CreationComplete();
        }

        /// <summary>
        /// The same as InitializeStackPanel. A separate method lets another element get its own
        /// setup later without affecting the first.
        /// </summary>
        internal void InitializeStackPanelRoot(Microsoft.UI.Xaml.Controls.StackPanel __p1)
        {
           global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
           ((Microsoft.UI.Xaml.FrameworkElement)(object)__p1).CreationComplete();
        }

        internal void InitializeStackPanelCell1x1(Microsoft.UI.Xaml.Controls.StackPanel __p1)
        {
           // Grid.Row and Grid.Column are attached properties, so they only affect layout when the
           // panel's parent is a Grid. With both set to 1, the panel sits in the second row and
           // second column, since indices start at 0.
           Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
           Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
           // Layout is set before the base URI and CreationComplete, keeping all property setup
           // ahead of the completion call.
           global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
           ((Microsoft.UI.Xaml.FrameworkElement)(object)__p1).CreationComplete();
        }

        /// <summary>
        /// This Grid gets no row or column, so inside a parent Grid it defaults to row 0, column 0.
        /// </summary>
        internal void InitializeGrid(Microsoft.UI.Xaml.Controls.Grid __p1)
        {
           global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
           ((Microsoft.UI.Xaml.FrameworkElement)(object)__p1).CreationComplete();
        }

        /// <summary>
        /// Only the column is set, to 1. The row stays at its default of 0.
        /// </summary>
        internal void InitializeGridColumn1(Microsoft.UI.Xaml.Controls.Grid __p1)
        {
           // Column 1 is the second column. It pairs with TabList, which InitializeTabList places
           // in column 0.
           Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
           global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
           ((Microsoft.UI.Xaml.FrameworkElement)(object)__p1).CreationComplete();
        }

        /// <summary>
        /// Row 0 is set explicitly here, though 0 is also the default.
        /// </summary>
        internal void InitializeGridRow0(Microsoft.UI.Xaml.Controls.Grid __p1)
        {
           // Placing the grid in row 0 puts it above the elements that InitializeStackPanelRow1
           // and InitializeStackPanelCell1x1 put in row 1.
           Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
           global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
           ((Microsoft.UI.Xaml.FrameworkElement)(object)__p1).CreationComplete();
        }

        /// <summary>
        /// Only the row is set, so the panel sits in row 1 and keeps the default column 0.
        /// </summary>
        internal void InitializeStackPanelRow1(Microsoft.UI.Xaml.Controls.StackPanel __p1)
        {
           // Row 1 places this panel below the row-0 grid inside the same parent Grid.
           Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
           global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
           ((Microsoft.UI.Xaml.FrameworkElement)(object)__p1).CreationComplete();
        }

        /// <summary>
        /// The same base-URI and completion steps as InitializeGrid, with no layout properties.
        /// </summary>
        internal void InitializeGridOnly(Microsoft.UI.Xaml.Controls.Grid __p1)
        {
           global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
           ((Microsoft.UI.Xaml.FrameworkElement)(object)__p1).CreationComplete();
        }

        /// <summary>
        /// Gives the page a fixed size of 620 by 420 device-independent pixels. It sets no base URI
        /// and does not call CreationComplete; InitializePage does those for a Page.
        /// </summary>
        internal void SetPageSize(Microsoft.UI.Xaml.Controls.Page __p1)
        {
           ((Microsoft.UI.Xaml.FrameworkElement)(object)__p1).Width = 620d;
           ((Microsoft.UI.Xaml.FrameworkElement)(object)__p1).Height = 420d;
        }

        /// <summary>
        /// Closes page setup with the same base-URI and completion steps that the element
        /// initializers use.
        /// </summary>
        internal void InitializePage(Microsoft.UI.Xaml.Controls.Page __p1)
        {
           global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
           ((Microsoft.UI.Xaml.FrameworkElement)(object)__p1).CreationComplete();
        }
    }

    private sealed partial class ComponentBinder
    {
        /// <summary>
        /// The page that receives each element reference through its _component_N fields and named
        /// fields. It is also passed to BindingApply as the source for every binding this class
        /// sets. It must be assigned before any initializer runs, or the first field assignment
        /// throws a NullReferenceException.
        /// </summary>
        public ConductorColorPickerPage __that;

        /// <summary>
        /// The page whose __nameScope registers TabList, StandardPanel and UtpPanel. Like __that,
        /// it has to be set before those initializers run.
        /// </summary>
        public ConductorColorPickerPage Owner13;

        /// <summary>
        /// Created on first use in InitializeStandardPanel and reused afterwards, so this binder
        /// builds the delegate to InitializeStandardPanelBehavior only once.
        /// </summary>
        public ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.XamlApplyHandler7 StandardPanelBehaviorHandler;

        /// <summary>
        /// The same first-use caching as StandardPanelBehaviorHandler, applied to
        /// InitializeUtpPanelBehavior.
        /// </summary>
        public ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.XamlApplyHandler7 UtpPanelBehaviorHandler;

        /// <summary>
        /// The constructor sets nothing, so __that, Owner13 and the handlers start as null until
        /// they are assigned.
        /// </summary>
        public ComponentBinder()
        {
        }

        /// <summary>
        /// Stores the element in _component_0 and binds its Text one-way to TryGetInstance_xBind_1.
        /// The lambda is passed straight to BindingApply rather than cached, because no other
        /// element shares it.
        /// </summary>
        internal void InitializeFirstTextBlock(Microsoft.UI.Xaml.Controls.TextBlock __p1)
        {
           // The reference is stored before the binding is set, so the page holds the element even
           // if no binding value is ever produced.
           __that._component_0 = __p1;
           ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding
           (
              Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding()
              {
                 Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay
              }
              , __that
              , new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
              {
                 // The getter returns (false, null) for a context that is not a page or a failed
                 // read, so the Text stays unchanged.
                 return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                 {
                    // The as-cast keeps a wrongly typed context from throwing inside the binding.
                    ConductorColorPickerPage page = ___ctx as ConductorColorPickerPage;
                    if (page == null)
                    {
                        return new System.ValueTuple<bool, object>(false, null);
                    }

                    object value;
                    // The value for the Text comes only from this accessor. Its path string below
                    // is passed along with the getter.
                    if (!ConductorColorPickerPage.TryGetInstance_xBind_1(page, out value))
                    {
                        return new System.ValueTuple<bool, object>(false, null);
                    }

                    return new System.ValueTuple<bool, object>(true, value);
                }
                ), null, new string[]
                {
                    ResourceStrings.GetString(-1795037438)
                }
                   );
              }
              )
              )
           )
           ;
           // The base URI and completion steps come after the binding, so the binding is in place
           // when creation completes.
           global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
           ((Microsoft.UI.Xaml.FrameworkElement)(object)__p1).CreationComplete();
        }

        /// <summary>
        /// Has the same structure as InitializeFirstTextBlock, but stores into _component_1 and
        /// reads TryGetInstance_xBind_2 with its own path.
        /// </summary>
        internal void InitializeSecondTextBlock(Microsoft.UI.Xaml.Controls.TextBlock __p1)
        {
           // Each text block gets a distinct _component_N field, so replacing one element does not
           // overwrite another.
           __that._component_1 = __p1;
           ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding
           (
              Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding()
              {
                 Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay
              }
              , __that
              , new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
              {
                 return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                 {
                    ConductorColorPickerPage page = ___ctx as ConductorColorPickerPage;
                    if (page == null)
                    {
                        return new System.ValueTuple<bool, object>(false, null);
                    }

                    object value;
                    // A failed read keeps this Text unchanged instead of clearing it to null.
                    if (!ConductorColorPickerPage.TryGetInstance_xBind_2(page, out value))
                    {
                        return new System.ValueTuple<bool, object>(false, null);
                    }

                    return new System.ValueTuple<bool, object>(true, value);
                }
                ), null, new string[]
                {
                    ResourceStrings.GetString(-1795037210)
                }
                   );
              }
              )
              )
           )
           ;
           // Closes setup after the Text binding, in the same order as the other text blocks.
           global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
           ((Microsoft.UI.Xaml.FrameworkElement)(object)__p1).CreationComplete();
        }

        /// <summary>
        /// A third text block: the reference goes to _component_2, and Text is bound one-way to
        /// TryGetInstance_xBind_3.
        /// </summary>
        internal void InitializeThirdTextBlock(Microsoft.UI.Xaml.Controls.TextBlock __p1)
        {
           // Stored before the binding, like the other text blocks.
           __that._component_2 = __p1;
           ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding
           (
              Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding()
              {
                 Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay
              }
              , __that
              , new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
              {
                 return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                 {
                    ConductorColorPickerPage page = ___ctx as ConductorColorPickerPage;
                    if (page == null)
                    {
                        return new System.ValueTuple<bool, object>(false, null);
                    }

                    object value;
                    // The (false, null) result on failure leaves the target untouched.
                    if (!ConductorColorPickerPage.TryGetInstance_xBind_3(page, out value))
                    {
                        return new System.ValueTuple<bool, object>(false, null);
                    }

                    return new System.ValueTuple<bool, object>(true, value);
                }
                ), null, new string[]
                {
                    ResourceStrings.GetString(-1795037189)
                }
                   );
              }
              )
              )
           )
           ;
           // Base URI and completion come last here as well.
           global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
           ((Microsoft.UI.Xaml.FrameworkElement)(object)__p1).CreationComplete();
        }

        /// <summary>
        /// Sets up the tab list: stores it in _component_3 and TabList, registers its name, places
        /// it in column 0 and binds SelectedIndex two-way. This is the only binding in the file
        /// that writes back to the page.
        /// </summary>
        internal void InitializeTabList(Microsoft.UI.Xaml.Controls.ListView __p1)
        {
           __that._component_3 = __p1;
           // Registering in Owner13's name scope lets lookups by name find this list. A second
           // registration under the same name in that scope would clash.
           Owner13.__nameScope.RegisterName(ResourceStrings.GetString(-1795037762), __p1);
           // The named field and _component_3 both point to the same ListView.
           __that.TabList = __p1;
           // Column 0 places the list left of the grid that InitializeGridColumn1 puts in column
           // 1.
           Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
           ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding
           (
              Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedIndexProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding()
              {
                 Mode = Microsoft.UI.Xaml.Data.BindingMode.TwoWay
              }
              , __that
              , new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
              {
                 // The getter reads the selected index through TryGetInstance_xBind_4. The setter
                 // further down writes changes back through TrySetInstance_xBind_4.
                 return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                 {
                    ConductorColorPickerPage page = ___ctx as ConductorColorPickerPage;
                    if (page == null)
                    {
                        return new System.ValueTuple<bool, object>(false, null);
                    }

                    object value;
                    // A failed read means the page does not push an index, and the list keeps its
                    // current selection.
                    if (!ConductorColorPickerPage.TryGetInstance_xBind_4(page, out value))
                    {
                        return new System.ValueTuple<bool, object>(false, null);
                    }

                    return new System.ValueTuple<bool, object>(true, value);
                }
                ), new System.Action<object, object>((object ___ctx, object __value) =>
                {
                    // The write-back guard is the same type check as the getter's, but a non-page
                    // context is silently skipped instead of producing a result.
                    ConductorColorPickerPage page = ___ctx as ConductorColorPickerPage;
                    if (page != null)
                    {
                        // Passes the value from the control straight through. Any conversion from
                        // the object to the page's own type happens inside TrySetInstance_xBind_4.
                        ConductorColorPickerPage.TrySetInstance_xBind_4(page, __value);
                    }
                }
                ), new string[]
                {
                    ResourceStrings.GetString(-1795037284)
                }
                   );
              }
              )
              )
           )
           ;
           // Sets BorderBrush from a resource looked up by key. isThemeResourceExtension is false,
           // so it is applied as a static resource.
           global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty, ResourceStrings.GetString(-1795120478), isThemeResourceExtension: false, skipPrependTargetType: false, GlobalStaticResources.__ParseContext_);
           // Runs only after the name registration, binding and resource are in place.
           global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
           ((Microsoft.UI.Xaml.FrameworkElement)(object)__p1).CreationComplete();
        }

        /// <summary>
        /// Sets up the standard colour list: its ItemsSource is bound once, SelectedItem one-way,
        /// Visibility one-way through a converter, and a selection-changed command behaviour is
        /// attached.
        /// </summary>
        internal void InitializeStandardPanel(Microsoft.UI.Xaml.Controls.ListView __p1)
        {
           // Stored in _component_4 first, then registered by name and assigned to StandardPanel.
           __that._component_4 = __p1;
           // The name-scope registration uses Owner13, while the field assignment uses __that.
           // Both must be set.
           Owner13.__nameScope.RegisterName(ResourceStrings.GetString(-1795038656), __p1);
           // The binding handlers below come from static cache fields on BindingAndLayoutHelpers.
           // Each delegate is built on first use and then shared by every page. ItemsSource uses
           // OneTime mode, so later changes to the source property do not reach the list.
           __that.StandardPanel = __p1;
           ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding
           (
              Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding()
              {
                 Mode = Microsoft.UI.Xaml.Data.BindingMode.OneTime
              }
              , __that
              , BindingAndLayoutHelpers.BindingSetterCache14 ?? (BindingAndLayoutHelpers.BindingSetterCache14 = new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(BindingAndLayoutHelpers.SharedInstance.CreateStandardColorsBinding))
              )
              )
           ;
           ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding
           (
              Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedItemProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding()
              {
                 Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay
              }
              , __that
              , BindingAndLayoutHelpers.BindingSetterCache16 ?? (BindingAndLayoutHelpers.BindingSetterCache16 = new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(BindingAndLayoutHelpers.SharedInstance.BindSelectedItem))
              )
              )
           ;
           ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding
           (
              Microsoft.UI.Xaml.UIElement.VisibilityProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding()
              {
                 Converter = (Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795120148), typeof(Microsoft.UI.Xaml.Data.IValueConverter), (global::Uno.UI.Helpers.Xaml.ParseContext)GlobalStaticResources.__ParseContext_),

                 Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay
              }
              , __that
              , BindingAndLayoutHelpers.BindingSetterCache18 ?? (BindingAndLayoutHelpers.BindingSetterCache18 = new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(BindingAndLayoutHelpers.SharedInstance.BindSelectionVisibility))
              )
              )
           ;
           ((Microsoft.UI.Xaml.DependencyObjectCollection<Microsoft.UI.Xaml.DependencyObject>)Microsoft.Xaml.Interactivity.Interaction.GetBehaviors((Microsoft.UI.Xaml.DependencyObject)__p1))
              .Add
              (
                 (Microsoft.UI.Xaml.DependencyObject)Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<Valdator.Ixdevik.UnoPlatform.Behaviours.ListViewSelectionChangedCommandBehavior>
                 (ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply
                 (
                    new Valdator.Ixdevik.UnoPlatform.Behaviours.ListViewSelectionChangedCommandBehavior(), StandardPanelBehaviorHandler ?? (StandardPanelBehaviorHandler = new ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.XamlApplyHandler7(InitializeStandardPanelBehavior))
                    )
                    )
              )
              ;
           // The behaviour is added before the base URI and CreationComplete, so it is attached
           // when construction finishes. XamlApply runs InitializeStandardPanelBehavior on the new
           // behaviour instance before it is added.
           global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
           ((Microsoft.UI.Xaml.FrameworkElement)(object)__p1).CreationComplete();
        }

        /// <summary>
        /// Binds the behaviour's Command once to the value from TryGetInstance_xBind_8. No path
        /// array is given, and there is no setter.
        /// </summary>
        internal void InitializeStandardPanelBehavior(Valdator.Ixdevik.UnoPlatform.Behaviours.ListViewSelectionChangedCommandBehavior __p1)
        {
           // The behaviour is kept in _component_5, alongside the element references, so the page
           // holds it like any other element.
           __that._component_5 = __p1;
           ((Microsoft.Xaml.Interactivity.Behavior)__p1).SetBinding
           (
              Valdator.Ixdevik.UnoPlatform.Behaviours.ListViewSelectionChangedCommandBehavior.CommandProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding()
              {
                 Mode = Microsoft.UI.Xaml.Data.BindingMode.OneTime
              }
              , __that
              , new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
              {
                 // OneTime mode means the command is read once. If the page later replaces the
                 // command, the behaviour keeps the old one.
                 return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                 {
                    ConductorColorPickerPage page = ___ctx as ConductorColorPickerPage;
                    if (page == null)
                    {
                        return new System.ValueTuple<bool, object>(false, null);
                    }

                    object value;
                    // If the read fails, Command stays unset on the behaviour.
                    if (!ConductorColorPickerPage.TryGetInstance_xBind_8(page, out value))
                    {
                        return new System.ValueTuple<bool, object>(false, null);
                    }

                    return new System.ValueTuple<bool, object>(true, value);
                }
                ), null, null);
              }
              )
              )
           )
           ;
        }

        /// <summary>
        /// The UTP list mirrors the standard list: its items, selection and visibility come from
        /// BindUtpItems, BindUtpSelectedItem and BindUtpVisibility, and its own behaviour is
        /// attached.
        /// </summary>
        internal void InitializeUtpPanel(Microsoft.UI.Xaml.Controls.ListView __p1)
        {
           // Stored in _component_6 before the name registration and the UtpPanel assignment.
           __that._component_6 = __p1;
           // Registered under its own name in the same scope as the standard list and the tab
           // list.
           Owner13.__nameScope.RegisterName(ResourceStrings.GetString(-1795038628), __p1);
           // The bindings that follow use BindingSetterCache22, 24 and 26. Like the standard
           // list's caches, they are static and created on first use.
           __that.UtpPanel = __p1;
           ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding
           (
              Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding()
              {
                 Mode = Microsoft.UI.Xaml.Data.BindingMode.OneTime
              }
              , __that
              , BindingAndLayoutHelpers.BindingSetterCache22 ?? (BindingAndLayoutHelpers.BindingSetterCache22 = new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(BindingAndLayoutHelpers.SharedInstance.BindUtpItems))
              )
              )
           ;
           ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding
           (
              Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedItemProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding()
              {
                 Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay
              }
              , __that
              , BindingAndLayoutHelpers.BindingSetterCache24 ?? (BindingAndLayoutHelpers.BindingSetterCache24 = new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(BindingAndLayoutHelpers.SharedInstance.BindUtpSelectedItem))
              )
              )
           ;
           ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding
           (
              Microsoft.UI.Xaml.UIElement.VisibilityProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding()
              {
                 Converter = (Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795120148), typeof(Microsoft.UI.Xaml.Data.IValueConverter), (global::Uno.UI.Helpers.Xaml.ParseContext)GlobalStaticResources.__ParseContext_),

                 Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay
              }
              , __that
              , BindingAndLayoutHelpers.BindingSetterCache26 ?? (BindingAndLayoutHelpers.BindingSetterCache26 = new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(BindingAndLayoutHelpers.SharedInstance.BindUtpVisibility))
              )
              )
           ;
           ((Microsoft.UI.Xaml.DependencyObjectCollection<Microsoft.UI.Xaml.DependencyObject>)Microsoft.Xaml.Interactivity.Interaction.GetBehaviors((Microsoft.UI.Xaml.DependencyObject)__p1))
              .Add
              (
                 (Microsoft.UI.Xaml.DependencyObject)Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties<Valdator.Ixdevik.UnoPlatform.Behaviours.ListViewSelectionChangedCommandBehavior>
                 (ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2_XamlApply
                 (
                    new Valdator.Ixdevik.UnoPlatform.Behaviours.ListViewSelectionChangedCommandBehavior(), UtpPanelBehaviorHandler ?? (UtpPanelBehaviorHandler = new ConductorColorPickerPage_e5408788f56ce6103a8a4e2ebaaadbb2XamlApplyExtensions.XamlApplyHandler7(InitializeUtpPanelBehavior))
                    )
                    )
              )
              ;
           // Runs after the behaviour is attached, which UtpPanelBehaviorHandler wires to
           // InitializeUtpPanelBehavior.
           global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
           ((Microsoft.UI.Xaml.FrameworkElement)(object)__p1).CreationComplete();
        }

        /// <summary>
        /// Binds this behaviour's Command once to TryGetInstance_xBind_12, stores the behaviour in
        /// _component_7, and passes no path array.
        /// </summary>
        internal void InitializeUtpPanelBehavior(Valdator.Ixdevik.UnoPlatform.Behaviours.ListViewSelectionChangedCommandBehavior __p1)
        {
           // Kept separate from _component_5, so each list's behaviour stays reachable on its own.
           __that._component_7 = __p1;
           ((Microsoft.Xaml.Interactivity.Behavior)__p1).SetBinding
           (
              Valdator.Ixdevik.UnoPlatform.Behaviours.ListViewSelectionChangedCommandBehavior.CommandProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding()
              {
                 Mode = Microsoft.UI.Xaml.Data.BindingMode.OneTime
              }
              , __that
              , new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
              {
                 // The getter is the same as in the standard behaviour except for the accessor, so
                 // the two lists can be bound to different commands.
                 return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                 {
                    ConductorColorPickerPage page = ___ctx as ConductorColorPickerPage;
                    if (page == null)
                    {
                        return new System.ValueTuple<bool, object>(false, null);
                    }

                    object value;
                    // On failure, this list's behaviour is left without a command.
                    if (!ConductorColorPickerPage.TryGetInstance_xBind_12(page, out value))
                    {
                        return new System.ValueTuple<bool, object>(false, null);
                    }

                    return new System.ValueTuple<bool, object>(true, value);
                }
                ), null, null);
              }
              )
              )
           )
           ;
        }

        /// <summary>
        /// A text block placed at row 0, column 0 of its parent Grid, with Text bound one-way to
        /// TryGetInstance_xBind_13 and a style applied from a resource. It is stored in
        /// _component_8.
        /// </summary>
        internal void InitializeCellTextBlock(Microsoft.UI.Xaml.Controls.TextBlock __p1)
        {
           // Stored before the layout and binding steps, like every other element.
           __that._component_8 = __p1;
           // Row 0 and column 0 are both the defaults, but they are set explicitly.
           Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
           Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
           ((Microsoft.UI.Xaml.UIElement)__p1).SetBinding
           (
              Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, (Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding()
              {
                 Mode = Microsoft.UI.Xaml.Data.BindingMode.OneWay
              }
              , __that
              , new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
              {
                 // The standard getter wrapper, with (false, null) for a wrong context or a failed
                 // read.
                 return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, new System.Func<object, System.ValueTuple<bool, object>>((object ___ctx) =>
                 {
                    ConductorColorPickerPage page = ___ctx as ConductorColorPickerPage;
                    if (page == null)
                    {
                        return new System.ValueTuple<bool, object>(false, null);
                    }

                    object value;
                    // The cell's text comes only from this accessor and its path string.
                    if (!ConductorColorPickerPage.TryGetInstance_xBind_13(page, out value))
                    {
                        return new System.ValueTuple<bool, object>(false, null);
                    }

                    return new System.ValueTuple<bool, object>(true, value);
                }
                ), null, new string[]
                {
                    ResourceStrings.GetString(-1795038171)
                }
                   );
              }
              )
              )
           )
           ;
           // The Style is applied from a resource after the binding is set. Whether the style's
           // own setters affect Text depends on the style itself.
           global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795106846), isThemeResourceExtension: false, skipPrependTargetType: false, GlobalStaticResources.__ParseContext_);
           // The base URI and CreationComplete close the last element setup, in the same order as
           // the others.
           global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795037406));
           ((Microsoft.UI.Xaml.FrameworkElement)(object)__p1).CreationComplete();
        }
    }
}
