/*
 * Sets up the elements of a SituationPlanView panel, one method per element passed in. Each
 * Initialize method stores the element in a numbered _component_ field on the owning view, applies
 * static resources and Grid columns, and attaches bindings that pass that same view to
 * BindingApply. Every binding gets its value through a static provider lambda, which yields a
 * value only when the context object is a SituationPlanView and the matching
 * TryGetInstance_xBind_N call succeeds. The only shared state is the __that field, which must
 * point at the view before any method runs. Each method ends by setting the base URI from one
 * shared ResourceStrings entry and then calling CreationComplete.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class SituationPlanView : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        /// <summary>
        /// Holds no state of its own besides __that, so one instance serves every element of the
        /// view. The methods can run in any order, because each touches only its own element and
        /// its own _component_ field.
        /// </summary>
        private sealed class ComponentBinder
        {
            /// <summary>
            /// The view whose _component_ fields are filled and which is passed to every
            /// BindingApply call. It must be assigned before any Initialize method is called.
            /// Otherwise the first statement of each method, the field store, throws a
            /// NullReferenceException before any binding is made.
            /// </summary>
            public Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView __that;

            /// <summary>
            /// Fills _component_60 and binds the panel's ToolTip. It sets no Grid column, so when
            /// the panel sits in a Grid it keeps the default column 0, left of the ContentControl
            /// (1), Grid (2) and CommandButton (3) set up below.
            /// </summary>
            internal void InitializeStackPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                // Stores the element first, so the view can reach it by field even while its
                // bindings are still being attached.
                __that._component_60 = __p1;
                // TwoWay means a change to the ToolTip on the element is pushed back to the source
                // as well as read from it. The provider passes null as its last argument, where
                // the OneWay bindings below pass a name list.
                __p1.SetBinding(Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, static (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
                {
                    // The lambda is static, so it cannot capture __that; it gets the context
                    // object as ___ctx and type-tests it instead. If ___ctx is not a
                    // SituationPlanView, or TryGetInstance_xBind_82 returns false, the lambda
                    // returns (false, default(object)) and no instance is produced.
                    return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
                    {if(___ctx is not Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx||Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_82(ctx, out var instance) is false){return (false, default(object));}return (true, instance!);}, null, null);
                }));
                // Every method in this class passes this same ResourceStrings key, so all the
                // elements share one base URI.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795082122));
                // Called last, after the field store, resources, bindings and column are in place.
                // Any new setter for this element belongs above this call to keep that order.
                __p1.CreationComplete();
            }

            /// <summary>
            /// Fills _component_61 and places the control in Grid column 1. Its enabled state
            /// follows the source one way through TryGetInstance_xBind_83.
            /// </summary>
            internal void InitializeContentControl(global::Microsoft.UI.Xaml.Controls.ContentControl __p1)
            {
                __that._component_61 = __p1;
                // OneWay: the source drives IsEnabled, and user changes to the control are not
                // written back. The literal name list "IsActive" is passed to the provider where
                // the ToolTip binding above passes null.
                __p1.SetBinding(Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, static (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
                {
                    return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
                    {if(___ctx is not Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx||Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_83(ctx, out var instance) is false){return (false, default(object));}return (true, instance!);}, null, new[] { "IsActive" });
                }));
                // Column 1 sits between the StackPanel (default column 0) and the Grid set to
                // column 2.
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795082122));
                __p1.CreationComplete();
            }

            /// <summary>
            /// Fills _component_62 and binds its Fill through a converter instead of a brush
            /// resource, so the colour depends on the bound value.
            /// </summary>
            internal void InitializeFillRectangle(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
            {
                __that._component_62 = __p1;
                // The converter is looked up under the literal key "IsNewValueBrush" and cast to
                // IValueConverter. If the resource found there is a non-null object of another
                // type, the explicit cast throws InvalidCastException while this method runs.
                __p1.SetBinding(Microsoft.UI.Xaml.Shapes.Shape.FillProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding() { Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("IsNewValueBrush", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_), Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, static (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
                {
                    // Passes the literal name list "IsNewValue", where other bindings use lists
                    // read from ResourceStrings.
                    return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
                    {if(___ctx is not Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx||Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_84(ctx, out var instance) is false){return (false, default(object));}return (true, instance!);}, null, new[] { "IsNewValue" });
                }));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795082122));
                __p1.CreationComplete();
            }

            /// <summary>
            /// Fills _component_63. Stroke and Fill come from static resources, and Visibility
            /// comes from a binding through the "NullableToVisibilityConverter" resource.
            /// </summary>
            internal void InitializeStrokedRectangle(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
            {
                __that._component_63 = __p1;
                // isThemeResourceExtension: false means the brush is applied like a static
                // resource rather than a theme resource. isHotReloadSupported: false turns off hot
                // reload for it.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Shape.StrokeProperty, "ButtonBorderBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "ButtonBackground", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                // The converter is cast to IValueConverter exactly as in InitializeFillRectangle,
                // with the same risk of an InvalidCastException if the resource under the key has
                // another type.
                __p1.SetBinding(Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NullableToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_) }, __that, static (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
                {
                    // The name list comes from ResourceStrings key -1795082654, which
                    // InitializeDimmedRectangle and the IsEnabled binding in InitializeButton also
                    // use.
                    return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
                    {if(___ctx is not Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx||Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_85(ctx, out var instance) is false){return (false, default(object));}return (true, instance!);}, null, new[] { global::ResourceStrings.GetString(-1795082654) });
                }));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795082122));
                __p1.CreationComplete();
            }

            /// <summary>
            /// Mirrors InitializeStrokedRectangle with three differences: it fills _component_64,
            /// it uses a Fill of "ButtonForeground" instead of "ButtonBackground", and its
            /// Visibility converter is looked up under a key read from ResourceStrings instead of a
            /// literal.
            /// </summary>
            internal void InitializeDimmedRectangle(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
            {
                __that._component_64 = __p1;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Shape.StrokeProperty, "ButtonBorderBrush", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "ButtonForeground", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                // The name list is the same as StrokedRectangle's, but the converter key differs.
                // With those two converters, the two rectangles can show different visibilities
                // for the same watched name.
                __p1.SetBinding(Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(global::ResourceStrings.GetString(-1795124778), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_) }, __that, static (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
                {
                    return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
                    {if(___ctx is not Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx||Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_86(ctx, out var instance) is false){return (false, default(object));}return (true, instance!);}, null, new[] { global::ResourceStrings.GetString(-1795082654) });
                }));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795082122));
                __p1.CreationComplete();
            }

            /// <summary>
            /// Fills _component_65 and attaches three bindings: Command and AutomationId are
            /// TwoWay, and IsEnabled is OneWay. Each binding goes through its own
            /// TryGetInstance_xBind_87 to 89.
            /// </summary>
            internal void InitializeButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
            {
                __that._component_65 = __p1;
                // TwoWay on Command means a command assigned on the button is written back to the
                // source, not only read from it.
                __p1.SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, static (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
                {
                    return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
                    {if(___ctx is not Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx||Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_87(ctx, out var instance) is false){return (false, default(object));}return (true, instance!);}, null, null);
                }));
                // Watches the same ResourceStrings name list (-1795082654) as the two rectangles'
                // Visibility bindings.
                __p1.SetBinding(Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, static (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
                {
                    return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
                    {if(___ctx is not Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx||Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_88(ctx, out var instance) is false){return (false, default(object));}return (true, instance!);}, null, new[] { global::ResourceStrings.GetString(-1795082654) });
                }));
                // Binds the automation id TwoWay with no name list, the same way as the ToolTip
                // bindings.
                __p1.SetBinding(Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, static (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
                {
                    return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
                    {if(___ctx is not Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx||Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_89(ctx, out var instance) is false){return (false, default(object));}return (true, instance!);}, null, null);
                }));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795082122));
                __p1.CreationComplete();
            }

            /// <summary>
            /// Fills _component_66, places it in Grid column 2 and binds its ToolTip TwoWay through
            /// TryGetInstance_xBind_90.
            /// </summary>
            internal void InitializeGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
            {
                __that._component_66 = __p1;
                // The column is set before the binding here, but after the bindings in
                // InitializeCommandButton. Only CreationComplete has to come last.
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
                __p1.SetBinding(Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, static (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
                {
                    return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
                    {if(___ctx is not Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx||Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_90(ctx, out var instance) is false){return (false, default(object));}return (true, instance!);}, null, null);
                }));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795082122));
                __p1.CreationComplete();
            }

            /// <summary>
            /// Fills _component_67 with the "ResetSymbolPathGeometry" shape and the
            /// "ResetSymbolPathFill" brush, then binds Visibility.
            /// </summary>
            internal void InitializeVisiblePath(global::Microsoft.UI.Xaml.Shapes.Path __p1)
            {
                __that._component_67 = __p1;
                // Data holds the geometry that is drawn, and Fill paints it. Both come from static
                // resources, so changing them means editing the resource keys, not the bindings.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Path.DataProperty, "ResetSymbolPathGeometry", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "ResetSymbolPathFill", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                // Uses the same converter key read from ResourceStrings as
                // InitializeDimmedRectangle, and the name list -1795082747, which
                // InitializeTogglePath watches too.
                __p1.SetBinding(Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(global::ResourceStrings.GetString(-1795124778), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_) }, __that, static (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
                {
                    return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
                    {if(___ctx is not Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx||Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_91(ctx, out var instance) is false){return (false, default(object));}return (true, instance!);}, null, new[] { global::ResourceStrings.GetString(-1795082747) });
                }));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795082122));
                __p1.CreationComplete();
            }

            /// <summary>
            /// Fills _component_68. It shares the "ResetSymbolPathFill" brush and the watched name
            /// list (-1795082747) with InitializeVisiblePath, but draws "WriteSymbolPathGeometry".
            /// </summary>
            internal void InitializeTogglePath(global::Microsoft.UI.Xaml.Shapes.Path __p1)
            {
                __that._component_68 = __p1;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Path.DataProperty, "WriteSymbolPathGeometry", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "ResetSymbolPathFill", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                // Uses the literal "NullableToVisibilityConverter" key, where VisiblePath uses the
                // key read from ResourceStrings. The two paths therefore convert the same watched
                // name through different converters.
                __p1.SetBinding(Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NullableToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_) }, __that, static (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
                {
                    return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
                    {if(___ctx is not Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx||Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_92(ctx, out var instance) is false){return (false, default(object));}return (true, instance!);}, null, new[] { global::ResourceStrings.GetString(-1795082747) });
                }));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795082122));
                __p1.CreationComplete();
            }

            /// <summary>
            /// Fills _component_69 and attaches four bindings: Command, Visibility, ToolTip and
            /// AutomationId, each through its own TryGetInstance_xBind_93 to 96. It then places the
            /// button in Grid column 3.
            /// </summary>
            internal void InitializeCommandButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
            {
                __that._component_69 = __p1;
                __p1.SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, static (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
                {
                    return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
                    {if(___ctx is not Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx||Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_93(ctx, out var instance) is false){return (false, default(object));}return (true, instance!);}, null, null);
                }));
                // OneWay Visibility through "NullableToVisibilityConverter", watching name list
                // -1795082716, which no other binding here uses.
                __p1.SetBinding(Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("NullableToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_) }, __that, static (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
                {
                    return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
                    {if(___ctx is not Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx||Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_94(ctx, out var instance) is false){return (false, default(object));}return (true, instance!);}, null, new[] { global::ResourceStrings.GetString(-1795082716) });
                }));
                // The ToolTip and AutomationId bindings are TwoWay with null name lists, the same
                // as on the StackPanel, the Grid and the first Button.
                __p1.SetBinding(Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, static (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
                {
                    return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
                    {if(___ctx is not Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx||Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_95(ctx, out var instance) is false){return (false, default(object));}return (true, instance!);}, null, null);
                }));
                __p1.SetBinding(Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, static (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
                {
                    return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
                    {if(___ctx is not Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx||Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView.TryGetInstance_xBind_96(ctx, out var instance) is false){return (false, default(object));}return (true, instance!);}, null, null);
                }));
                // Column 3 is the highest column set in this class.
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 3);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795082122));
                __p1.CreationComplete();
            }

            /// <summary>
            /// Fills _component_70 and applies only static resources: the
            /// "ContextCancelSymbolPathGeometry" shape and the shared "ResetSymbolPathFill" brush.
            /// With no bindings, nothing on this path changes with the view's data.
            /// </summary>
            internal void InitializeStaticPath(global::Microsoft.UI.Xaml.Shapes.Path __p1)
            {
                __that._component_70 = __p1;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Path.DataProperty, "ContextCancelSymbolPathGeometry", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "ResetSymbolPathFill", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795082122));
                // As in every other method, the base URI is set and CreationComplete is called
                // only after the resources are applied.
                __p1.CreationComplete();
            }
        }
    }
}
#pragma warning restore 108
#pragma warning restore 114
