/*
 * Sets up the elements of the ExtraView user control as they are created. Each non-empty method
 * receives one new element, configures it, sets its base URI and then calls CreationComplete, so
 * all setup on an element is done before it is marked complete. BindingCache handles layout
 * elements (stack panels, grids, a border, a scroll viewer and a user control) that need at most a
 * grid row or scroll-bar settings. ComponentBinder handles the text blocks, shapes, progress ring
 * and grid whose text, fill or visibility follow data on the owning view. It stores each element
 * into one of the owner's _component_ fields and attaches one-way bindings whose source comes from
 * a TryGetInstance_xBind method. ComponentBinder's __that field must point to the owning ExtraView
 * before any of its methods run.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Shapes;
using Uno.UI;
using Uno.UI.Xaml;

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
    public sealed partial class ExtraView : UserControl
    {
        
        private sealed partial class BindingCache
        {
            /// <summary>
            /// Gives the panel the base URI shared by every element in this control, then calls
            /// CreationComplete. This pair of calls is the whole body of most BindingCache methods,
            /// always in this order.
            /// </summary>
            internal void InitializeStackPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1) {
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            /// <summary>
            /// Same setup as InitializeStackPanel. No grid row or other attached value is set, so
            /// the panel keeps its defaults inside whatever parent holds it.
            /// </summary>
            internal void InitializeSecondStackPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1) {
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            internal void InitializeThirdStackPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1) {
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            /// <summary>
            /// The grid gets no row or column itself. Rows for its children are set by the
            /// children's own methods, as in InitializeBorderRowTwo and
            /// InitializeStackPanelRowThree.
            /// </summary>
            internal void InitializeGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1) {
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            internal void InitializeFourthStackPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1) {
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            /// <summary>
            /// Plain grid setup: only the shared base URI and CreationComplete.
            /// </summary>
            internal void InitializeSecondGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1) {
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            internal void InitializeFifthStackPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1) {
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            /// <summary>
            /// Places the border in a row of its parent grid before the shared base URI and
            /// completion steps.
            /// </summary>
            internal void InitializeBorderRowTwo(global::Microsoft.UI.Xaml.Controls.Border __p1) {
                // Grid.Row is zero-based, so 2 is the third row. The attached value only affects
                // layout when the parent is a Grid.
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            /// <summary>
            /// The sixth through ninth panel methods repeat the plain two-step setup with the same
            /// base URI string.
            /// </summary>
            internal void InitializeSixthStackPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1) {
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            internal void InitializeSeventhStackPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1) {
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            internal void InitializeEighthStackPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1) {
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            internal void InitializeNinthStackPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1) {
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            /// <summary>
            /// Same pattern as InitializeBorderRowTwo, but for a stack panel one row further down.
            /// </summary>
            internal void InitializeStackPanelRowThree(global::Microsoft.UI.Xaml.Controls.StackPanel __p1) {
                // Row index 3 is the fourth row of the parent grid. It is set before SetBaseUri
                // and CreationComplete, like every property here.
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 3);
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            /// <summary>
            /// Third plain grid. Its setup does not differ from InitializeGrid or
            /// InitializeSecondGrid.
            /// </summary>
            internal void InitializeThirdGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1) {
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            /// <summary>
            /// The scroll viewer gets its scroll-bar settings first, then the same base URI and
            /// completion steps as the panels.
            /// </summary>
            internal void InitializeScrollViewer(global::Microsoft.UI.Xaml.Controls.ScrollViewer __p1) {
                // Auto shows the vertical scroll bar only when the content is taller than the
                // viewport.
                global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetVerticalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
                // Disabled turns off horizontal scrolling, so content is laid out to the viewport
                // width instead of scrolling sideways.
                global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetHorizontalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Disabled);
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            internal void InitializeEmptyUserControl(global::Microsoft.UI.Xaml.Controls.UserControl __p1) {
            }
            /// <summary>
            /// The user control gets the same base URI as its descendants before CreationComplete.
            /// </summary>
            internal void InitializeUserControl(global::Microsoft.UI.Xaml.Controls.UserControl __p1) {
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
        }
        
        private sealed partial class ComponentBinder
        {
            /// <summary>
            /// Owning view. Every Bind method writes into its _component_ fields and passes it as
            /// the binding parameter, so it must be set before the first Bind call, or those
            /// accesses fail on null.
            /// </summary>
            public global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView __that;
            public global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView Owner4;
            public ComponentBinder()
            {
            }
            /// <summary>
            /// Stores the text block on the owner, binds its Text one way, then finishes it with
            /// the shared base URI and CreationComplete.
            /// </summary>
            internal void BindFirstTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) {
                // Assigned before the binding is attached, so the owner can reach the element even
                // while binding setup is still running.
                __that._component_0 = __p1;
        	    // A OneWay binding copies changes from the source into Text and never writes back.
        	    // The provider lambda yields a source only when the context is an ExtraView and
        	    // TryGetInstance_xBind_1 succeeds; otherwise it returns (false, null) and no
        	    // source is supplied. The one-element string array passes the binding path to
        	    // SetBindingXBindProvider.
        	    __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView ___typedCtx)) { return (false, null); } if (!global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView.TryGetInstance_xBind_1(___typedCtx, out var ___inst)) { return (false, null); } return (true, ___inst); }, null, new[] { ResourceStrings.GetString(-1795122326) }))));
                // The base URI is set only after the binding, keeping the same final two steps as
                // every other element.
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            /// <summary>
            /// Same shape as BindFirstTextBlock, but it fills _component_1 and draws its instance
            /// from TryGetInstance_xBind_2 with a different path string.
            /// </summary>
            internal void BindSecondTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) {
                __that._component_1 = __p1;
        	    __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView ___typedCtx)) { return (false, null); } if (!global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView.TryGetInstance_xBind_2(___typedCtx, out var ___inst)) { return (false, null); } return (true, ___inst); }, null, new[] { ResourceStrings.GetString(-1795122418) }))));
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            /// <summary>
            /// The only text block with two bindings. Text and Visibility each have their own
            /// provider and instance method (_3 and _4), so either can be missing without affecting
            /// the other.
            /// </summary>
            internal void BindThirdTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) {
                __that._component_2 = __p1;
        	    __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView ___typedCtx)) { return (false, null); } if (!global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView.TryGetInstance_xBind_3(___typedCtx, out var ___inst)) { return (false, null); } return (true, ___inst); }, null, new[] { ResourceStrings.GetString(-1795122387) }))));
                // The converter is looked up by resource key when the binding is built and cast to
                // IValueConverter. A resource of another type makes the cast throw here, during
                // setup, not when the value changes.
                __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795124301), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_) }, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView ___typedCtx)) { return (false, null); } if (!global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView.TryGetInstance_xBind_4(___typedCtx, out var ___inst)) { return (false, null); } return (true, ___inst); }, null, new[] { ResourceStrings.GetString(-1795122229) }))));
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            /// <summary>
            /// Binds the ellipse's Fill through a converter, so the source value is turned into a
            /// brush rather than assigned directly.
            /// </summary>
            internal void BindEllipseFill(global::Microsoft.UI.Xaml.Shapes.Ellipse __p1) {
                __that._component_3 = __p1;
        	    // The path string here is also used by the progress ring, both path bindings and
        	    // the grid. Those five bindings read the same source and differ only in converter,
        	    // parameter and target property.
        	    __p1.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795125175), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_) }, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView ___typedCtx)) { return (false, null); } if (!global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView.TryGetInstance_xBind_5(___typedCtx, out var ___inst)) { return (false, null); } return (true, ___inst); }, null, new[] { ResourceStrings.GetString(-1795122287) }))));
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            /// <summary>
            /// The visibility of the progress ring follows the shared source through the converter
            /// keyed -1795125146. BindGridVisibility reuses that converter and adds a
            /// ConverterParameter.
            /// </summary>
            internal void BindProgressRingVisibility(global::Microsoft.UI.Xaml.Controls.ProgressRing __p1) {
                __that._component_4 = __p1;
        	    __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795125146), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_) }, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView ___typedCtx)) { return (false, null); } if (!global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView.TryGetInstance_xBind_6(___typedCtx, out var ___inst)) { return (false, null); } return (true, ___inst); }, null, new[] { ResourceStrings.GetString(-1795122287) }))));
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            /// <summary>
            /// Sets the path geometry from a resource, then binds visibility. Data is static and
            /// only Visibility follows the source.
            /// </summary>
            internal void BindFirstPath(global::Microsoft.UI.Xaml.Shapes.Path __p1) {
                __that._component_5 = __p1;
            	// ApplyResource assigns Data from the resource found under the given key before
            	// the binding exists. The geometry is already set when the element is completed.
            	Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795125136), false, false, GlobalStaticResources.__ParseContext_);
        	    // Both path methods use the converter keyed -1795125235 on the same source path
        	    // but pass different ConverterParameter strings. That lets one source value
        	    // produce a different visibility for each path.
        	    __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795125235), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_), ConverterParameter = ResourceStrings.GetString(-1795125221) }, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView ___typedCtx)) { return (false, null); } if (!global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView.TryGetInstance_xBind_7(___typedCtx, out var ___inst)) { return (false, null); } return (true, ___inst); }, null, new[] { ResourceStrings.GetString(-1795122287) }))));
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            /// <summary>
            /// Counterpart of BindFirstPath: another geometry resource, another converter
            /// parameter, and TryGetInstance_xBind_8 as its instance source.
            /// </summary>
            internal void BindSecondPath(global::Microsoft.UI.Xaml.Shapes.Path __p1) {
                __that._component_6 = __p1;
            	Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795125204), false, false, GlobalStaticResources.__ParseContext_);
        	    // The only difference from the first path's binding is the ConverterParameter, so
        	    // any difference in shown or hidden between the two paths comes from that
        	    // parameter.
        	    __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795125235), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_), ConverterParameter = ResourceStrings.GetString(-1795125049) }, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView ___typedCtx)) { return (false, null); } if (!global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView.TryGetInstance_xBind_8(___typedCtx, out var ___inst)) { return (false, null); } return (true, ___inst); }, null, new[] { ResourceStrings.GetString(-1795122287) }))));
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            /// <summary>
            /// Binds the grid's visibility with the same converter as the progress ring, plus a
            /// ConverterParameter. The grid and the ring can therefore react differently to one
            /// source value.
            /// </summary>
            internal void BindGridVisibility(global::Microsoft.UI.Xaml.Controls.Grid __p1) {
                __that._component_7 = __p1;
        	    // The grid is stored in _component_7 first, so the owner holds it even though this
        	    // grid is also a layout container.
        	    __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795125146), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_), ConverterParameter = ResourceStrings.GetString(-1795125046) }, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView ___typedCtx)) { return (false, null); } if (!global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView.TryGetInstance_xBind_9(___typedCtx, out var ___inst)) { return (false, null); } return (true, ___inst); }, null, new[] { ResourceStrings.GetString(-1795122287) }))));
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            /// <summary>
            /// A one-way Text binding like the first two text blocks, stored in _component_8 and
            /// resolved through TryGetInstance_xBind_10.
            /// </summary>
            internal void BindFourthTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) {
                __that._component_8 = __p1;
        	    // If TryGetInstance_xBind_10 reports failure, the provider returns (false, null)
        	    // and the binding gets no source instance.
        	    __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView ___typedCtx)) { return (false, null); } if (!global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView.TryGetInstance_xBind_10(___typedCtx, out var ___inst)) { return (false, null); } return (true, ___inst); }, null, new[] { ResourceStrings.GetString(-1795122248) }))));
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
            /// <summary>
            /// Last bound element: fills _component_9 and binds Text through
            /// TryGetInstance_xBind_11, so the _component_ fields run from 0 to 9 in call order.
            /// </summary>
            internal void BindFifthTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) {
                __that._component_9 = __p1;
        	    // Same provider pattern as the other Text bindings: type check on the context,
        	    // then the instance lookup, with (false, null) returned if either fails.
        	    __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler((___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView ___typedCtx)) { return (false, null); } if (!global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView.TryGetInstance_xBind_11(___typedCtx, out var ___inst)) { return (false, null); } return (true, ___inst); }, null, new[] { ResourceStrings.GetString(-1795123119) }))));
                Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795122198));
                __p1.CreationComplete();
            }
        }
    }
}
