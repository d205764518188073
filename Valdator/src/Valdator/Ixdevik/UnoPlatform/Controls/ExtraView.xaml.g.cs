#pragma warning disable 1591

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
    public sealed partial class ExtraView : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        private sealed partial class ComponentBinder
        {
            internal void InitFirstLabel(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) {
                __that._component_24 = __p1;
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => {
                var ___typedContext = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView;
                if (___typedContext == null) return (false, (object)null);
                if (!TryGetInstance_xBind_29(___typedContext, out var nextBindingContextOut)) return (false, (object)null);
                return  (true, nextBindingContextOut);

            }, null, new[] { global::ResourceStrings.GetString(-1795123637) })));
                
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795122198));

                __p1.CreationComplete();
            }

            internal void InitSecondLabel(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) {
                __that._component_25 = __p1;
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => {
                var ___typedContext = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView;
                if (___typedContext == null) return (false, (object)null);
                if (!TryGetInstance_xBind_30(___typedContext, out var nextBindingContextOut)) return (false, (object)null);
                return  (true, nextBindingContextOut);

            }, null, new[] { global::ResourceStrings.GetString(-1795123604) })));
                
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795122198));

                __p1.CreationComplete();
            }

            internal void InitThirdLabel(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) {
                __that._component_26 = __p1;
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => {
                var ___typedContext = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView;
                if (___typedContext == null) return (false, (object)null);
                if (!TryGetInstance_xBind_31(___typedContext, out var nextBindingContextOut)) return (false, (object)null);
                return  (true, nextBindingContextOut);

            }, null, new[] { global::ResourceStrings.GetString(-1795123697) })));
                
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795122198));

                __p1.CreationComplete();
            }

            internal void InitPathShape(global::Microsoft.UI.Xaml.Shapes.Path __p1) {
                __that._component_27 = __p1;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, global::ResourceStrings.GetString(-1795125107),isThemeResourceExtension:false, isHotReloadSupported:false, context:GlobalStaticResources.__ParseContext_);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, global::ResourceStrings.GetString(-1795121716), isThemeResourceExtension:false, isHotReloadSupported:false, context:GlobalStaticResources.__ParseContext_);

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795122198));

                __p1.CreationComplete();
            }

            internal void InitFourthLabel(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) {
                __that._component_28 = __p1;
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => {
                var ___typedContext = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView;
                if (___typedContext == null) return (false, (object)null);
                if (!TryGetInstance_xBind_32(___typedContext, out var nextBindingContextOut)) return (false, (object)null);
                return  (true, nextBindingContextOut);

            }, null, new[] { global::ResourceStrings.GetString(-1795123677) })));
                
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795122198));

                __p1.CreationComplete();
            }

            internal void InitActionButton(global::Microsoft.UI.Xaml.Controls.Button __p1) {
                __that._component_29 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => {
                var ___typedContext = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView;
                if (___typedContext == null) return (false, (object)null);
                if (!TryGetInstance_xBind_33(___typedContext, out var nextBindingContextOut)) return (false, (object)null);
                return  (true, nextBindingContextOut);

            }, null, new[] { global::ResourceStrings.GetString(-1795123511) })));
                __p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => {
                var ___typedContext = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView;
                if (___typedContext == null) return (false, (object)null);
                if (!TryGetInstance_xBind_34(___typedContext, out var nextBindingContextOut)) return (false, (object)null);
                return  (true, nextBindingContextOut);

            }, null, null)));
                
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795122198));

                __p1.CreationComplete();
            }

            internal void InitLeadingLabel(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) {
                __that._component_30 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => {
                var ___typedContext = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView;
                if (___typedContext == null) return (false, (object)null);
                if (!TryGetInstance_xBind_35(___typedContext, out var nextBindingContextOut)) return (false, (object)null);
                return  (true, nextBindingContextOut);

            }, null, new[] { global::ResourceStrings.GetString(-1795123464) })));
                
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795122198));

                __p1.CreationComplete();
            }

            internal void InitTrailingLabel(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) {
                __that._component_31 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => {
                var ___typedContext = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView;
                if (___typedContext == null) return (false, (object)null);
                if (!TryGetInstance_xBind_36(___typedContext, out var nextBindingContextOut)) return (false, (object)null);
                return  (true, nextBindingContextOut);

            }, null, new[] { global::ResourceStrings.GetString(-1795123545) })));
                
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795122198));

                __p1.CreationComplete();
            }

            internal void InitIconPath(global::Microsoft.UI.Xaml.Shapes.Path __p1) {
                __that._component_32 = __p1;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, global::ResourceStrings.GetString(-1795125093),isThemeResourceExtension:false, isHotReloadSupported:false, context:GlobalStaticResources.__ParseContext_);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, global::ResourceStrings.GetString(-1795121716), isThemeResourceExtension:false, isHotReloadSupported:false, context:GlobalStaticResources.__ParseContext_);

                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795122198));

                __p1.CreationComplete();
            }

            internal void InitSecondaryButton(global::Microsoft.UI.Xaml.Controls.Button __p1) {
                __that._component_33 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
                __p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => {
                var ___typedContext = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView;
                if (___typedContext == null) return (false, (object)null);
                if (!TryGetInstance_xBind_37(___typedContext, out var nextBindingContextOut)) return (false, (object)null);
                return  (true, nextBindingContextOut);

            }, null, null)));
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => {
                var ___typedContext = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView;
                if (___typedContext == null) return (false, (object)null);
                if (!TryGetInstance_xBind_38(___typedContext, out var nextBindingContextOut)) return (false, (object)null);
                return  (true, nextBindingContextOut);

            }, null, new[] { global::ResourceStrings.GetString(-1795123525) })));
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => {
                var ___typedContext = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView;
                if (___typedContext == null) return (false, (object)null);
                if (!TryGetInstance_xBind_39(___typedContext, out var nextBindingContextOut)) return (false, (object)null);
                return  (true, nextBindingContextOut);

            }, null, new[] { global::ResourceStrings.GetString(-1795123356) })));
                
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795122198));

                __p1.CreationComplete();
            }

            internal void InitVisibilityRectangle(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1) {
                __that._component_34 = __p1;
                __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime, Converter=(global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(global::ResourceStrings.GetString(-1795124301), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_) }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => {
                var ___typedContext = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView;
                if (___typedContext == null) return (false, (object)null);
                if (!TryGetInstance_xBind_40(___typedContext, out var nextBindingContextOut)) return (false, (object)null);
                return  (true, nextBindingContextOut);

            }, null, new[] { global::ResourceStrings.GetString(-1795123443) })));
                
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795122198));

                __p1.CreationComplete();
            }

            internal void InitFifthLabel(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) {
                __that._component_35 = __p1;
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => {
                var ___typedContext = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView;
                if (___typedContext == null) return (false, (object)null);
                if (!TryGetInstance_xBind_41(___typedContext, out var nextBindingContextOut)) return (false, (object)null);
                return  (true, nextBindingContextOut);

            }, null, new[] { global::ResourceStrings.GetString(-1795123414) })));
                
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795122198));

                __p1.CreationComplete();
            }

            internal void InitSixthLabel(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) {
                __that._component_36 = __p1;
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => {
                var ___typedContext = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView;
                if (___typedContext == null) return (false, (object)null);
                if (!TryGetInstance_xBind_42(___typedContext, out var nextBindingContextOut)) return (false, (object)null);
                return  (true, nextBindingContextOut);

            }, null, new[] { global::ResourceStrings.GetString(-1795123242) })));
                
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795122198));

                __p1.CreationComplete();
            }

            internal void InitVisibilityPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1) {
                __that._component_37 = __p1;
                __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime, Converter=(global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(global::ResourceStrings.GetString(-1795124301), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_) }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => {
                var ___typedContext = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView;
                if (___typedContext == null) return (false, (object)null);
                if (!TryGetInstance_xBind_43(___typedContext, out var nextBindingContextOut)) return (false, (object)null);
                return  (true, nextBindingContextOut);

            }, null, new[] { global::ResourceStrings.GetString(-1795123443) })));
                
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795122198));

                __p1.CreationComplete();
            }

            internal void InitSecondVisibilityRectangle(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1) {
                __that._component_38 = __p1;
                __p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime, Converter=(global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(global::ResourceStrings.GetString(-1795124301), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_) }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => {
                var ___typedContext = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView;
                if (___typedContext == null) return (false, (object)null);
                if (!TryGetInstance_xBind_44(___typedContext, out var nextBindingContextOut)) return (false, (object)null);
                return  (true, nextBindingContextOut);

            }, null, new[] { global::ResourceStrings.GetString(-1795123209) })));
                
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795122198));

                __p1.CreationComplete();
            }

            internal void InitSeventhLabel(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) {
                __that._component_39 = __p1;
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode=global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => {
                var ___typedContext = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.ExtraView;
                if (___typedContext == null) return (false, (object)null);
                if (!TryGetInstance_xBind_45(___typedContext, out var nextBindingContextOut)) return (false, (object)null);
                return  (true, nextBindingContextOut);

            }, null, new[] { global::ResourceStrings.GetString(-1795123298) })));
                
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795122198));

                __p1.CreationComplete();
            }
        }
    }
}
