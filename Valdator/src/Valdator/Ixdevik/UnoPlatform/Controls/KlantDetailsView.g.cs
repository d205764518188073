#pragma warning disable 114 // new keyword hiding
#pragma warning disable 108 // new keyword hiding
namespace Valdator.Ixdevik.UnoPlatform.Controls
{
    public sealed partial class KlantDetailsView : global::Microsoft.UI.Xaml.Controls.UserControl
    {
        private sealed class ComponentBinder
        {
            public global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView __that;

            internal void ConfigureTextBox22(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
            {
                __that._component_22 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 5);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TextBoxStyle", isThemeResourceExtension: false, isDictionaryElement: false, context: GlobalStaticResources.__ParseContext_); // Style
                __p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime,
                }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
                {
                return ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_33(xbindTarget, out var xbindResult) ? (true, xbindResult) : (false, null);
                }, default, default)));
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
                    UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged,
                }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
                {
                return ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_34(xbindTarget, out var xbindResult) ? (true, xbindResult) : (false, null);
                }, (___ctx, __value) =>
                {
                if(___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget)
                {
                global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TrySetInstance_xBind_34(xbindTarget, __value);
                }
                }, new[]{ "UnoPlatform/Valdator.Ixdevik.UnoPlatform/Controls/KlantDetailsView.xaml|EditRecord|((Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView)___ctx) is global::Microsoft.UI.Xaml.Data.INotifyPropertyChanged npcThis|(Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView)___ctx)).EditRecord.PRDATA" })));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Valdator.Ixdevik.UnoPlatform/Controls/KlantDetailsView.xaml");
                __p1.CreationComplete();
            }

            internal void ConfigureTextBox23(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
            {
                __that._component_23 = __p1;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TextBoxStyle", isThemeResourceExtension: false, isDictionaryElement: false, context: GlobalStaticResources.__ParseContext_); // Style
                __p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime,
                }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
                {
                return ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_35(xbindTarget, out var xbindResult) ? (true, xbindResult) : (false, null);
                }, default, default)));
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
                    UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged,
                }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
                {
                return ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_36(xbindTarget, out var xbindResult) ? (true, xbindResult) : (false, null);
                }, (___ctx, __value) =>
                {
                if(___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget)
                {
                global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TrySetInstance_xBind_36(xbindTarget, __value);
                }
                }, new[]{ "UnoPlatform/Valdator.Ixdevik.UnoPlatform/Controls/KlantDetailsView.xaml|EditRecord|((Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView)___ctx) is global::Microsoft.UI.Xaml.Data.INotifyPropertyChanged npcThis|(Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView)___ctx)).EditRecord.BUSINESS_NAME" })));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Valdator.Ixdevik.UnoPlatform/Controls/KlantDetailsView.xaml");
                __p1.CreationComplete();
            }

            internal void ConfigureTextBlock24(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_24 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime,
                }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
                {
                return ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_37(xbindTarget, out var xbindResult) ? (true, xbindResult) : (false, null);
                }, default, default)));
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TextBlockStyle", isThemeResourceExtension: false, isDictionaryElement: false, context: GlobalStaticResources.__ParseContext_); // Style
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Valdator.Ixdevik.UnoPlatform/Controls/KlantDetailsView.xaml");
                __p1.CreationComplete();
            }

            internal void ConfigureTextBox25(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
            {
                __that._component_25 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TextBoxStyle", isThemeResourceExtension: false, isDictionaryElement: false, context: GlobalStaticResources.__ParseContext_); // Style
                __p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime,
                }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
                {
                return ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_38(xbindTarget, out var xbindResult) ? (true, xbindResult) : (false, null);
                }, default, default)));
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
                    UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged,
                }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
                {
                return ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_39(xbindTarget, out var xbindResult) ? (true, xbindResult) : (false, null);
                }, (___ctx, __value) =>
                {
                if(___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget)
                {
                global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TrySetInstance_xBind_39(xbindTarget, __value);
                }
                }, new[]{ "UnoPlatform/Valdator.Ixdevik.UnoPlatform/Controls/KlantDetailsView.xaml|EditRecord|((Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView)___ctx) is global::Microsoft.UI.Xaml.Data.INotifyPropertyChanged npcThis|(Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView)___ctx)).EditRecord.KREDIET_CODE" })));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Valdator.Ixdevik.UnoPlatform/Controls/KlantDetailsView.xaml");
                __p1.CreationComplete();
            }

            internal void ConfigureCheckBox26(global::Microsoft.UI.Xaml.Controls.CheckBox __p1)
            {
                __that._component_26 = __p1;
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
                }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
                {
                return ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_40(xbindTarget, out var xbindResult) ? (true, xbindResult) : (false, null);
                }, default, new[]{ "UnoPlatform/Valdator.Ixdevik.UnoPlatform/Controls/KlantDetailsView.xaml|EditRecord|((Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView)___ctx) is global::Microsoft.UI.Xaml.Data.INotifyPropertyChanged npcThis|(Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView)___ctx)).EditRecord.IsUser" })));
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "CheckBoxStyle", isThemeResourceExtension: false, isDictionaryElement: false, context: GlobalStaticResources.__ParseContext_); // Style
                __p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime,
                }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
                {
                return ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_41(xbindTarget, out var xbindResult) ? (true, xbindResult) : (false, null);
                }, default, default)));
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
                }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
                {
                return ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_42(xbindTarget, out var xbindResult) ? (true, xbindResult) : (false, null);
                }, (___ctx, __value) =>
                {
                if(___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget)
                {
                global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TrySetInstance_xBind_42(xbindTarget, __value);
                }
                }, default)));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Valdator.Ixdevik.UnoPlatform/Controls/KlantDetailsView.xaml");
                __p1.CreationComplete();
            }

            internal void ConfigureTextBlock27(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_27 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
                }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
                {
                return ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_43(xbindTarget, out var xbindResult) ? (true, xbindResult) : (false, null);
                }, default, new[]{ "UnoPlatform/Valdator.Ixdevik.UnoPlatform/Controls/KlantDetailsView.xaml|EditRecord|((Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView)___ctx) is global::Microsoft.UI.Xaml.Data.INotifyPropertyChanged npcThis|(Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView)___ctx)).EditRecord.ID_USER" })));
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TextBlockStyle", isThemeResourceExtension: false, isDictionaryElement: false, context: GlobalStaticResources.__ParseContext_); // Style
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Valdator.Ixdevik.UnoPlatform/Controls/KlantDetailsView.xaml");
                __p1.CreationComplete();
            }

            internal void ConfigureTextBox28(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
            {
                __that._component_28 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TextBoxStyle", isThemeResourceExtension: false, isDictionaryElement: false, context: GlobalStaticResources.__ParseContext_); // Style
                __p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime,
                }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
                {
                return ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_44(xbindTarget, out var xbindResult) ? (true, xbindResult) : (false, null);
                }, default, default)));
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
                    UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged,
                }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
                {
                return ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_45(xbindTarget, out var xbindResult) ? (true, xbindResult) : (false, null);
                }, (___ctx, __value) =>
                {
                if(___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget)
                {
                global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TrySetInstance_xBind_45(xbindTarget, __value);
                }
                }, new[]{ "UnoPlatform/Valdator.Ixdevik.UnoPlatform/Controls/KlantDetailsView.xaml|EditRecord|((Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView)___ctx) is global::Microsoft.UI.Xaml.Data.INotifyPropertyChanged npcThis|(Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView)___ctx)).EditRecord.USR" })));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Valdator.Ixdevik.UnoPlatform/Controls/KlantDetailsView.xaml");
                __p1.CreationComplete();
            }

            internal void ConfigureTextBlock29(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_29 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
                }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
                {
                return ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_46(xbindTarget, out var xbindResult) ? (true, xbindResult) : (false, null);
                }, default, new[]{ "UnoPlatform/Valdator.Ixdevik.UnoPlatform/Controls/KlantDetailsView.xaml|EditRecord|((Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView)___ctx) is global::Microsoft.UI.Xaml.Data.INotifyPropertyChanged npcThis|(Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView)___ctx)).EditRecord.DTM" })));
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TextBlockStyle", isThemeResourceExtension: false, isDictionaryElement: false, context: GlobalStaticResources.__ParseContext_); // Style
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Valdator.Ixdevik.UnoPlatform/Controls/KlantDetailsView.xaml");
                __p1.CreationComplete();
            }

            internal void ConfigureTextBox30(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
            {
                __that._component_30 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 3);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TextBoxStyle", isThemeResourceExtension: false, isDictionaryElement: false, context: GlobalStaticResources.__ParseContext_); // Style
                __p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime,
                }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
                {
                return ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_47(xbindTarget, out var xbindResult) ? (true, xbindResult) : (false, null);
                }, default, default)));
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
                    UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged,
                }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
                {
                return ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_48(xbindTarget, out var xbindResult) ? (true, xbindResult) : (false, null);
                }, (___ctx, __value) =>
                {
                if(___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView is { } xbindTarget)
                {
                global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TrySetInstance_xBind_48(xbindTarget, __value);
                }
                }, new[]{ "UnoPlatform/Valdator.Ixdevik.UnoPlatform/Controls/KlantDetailsView.xaml|EditRecord|((Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView)___ctx) is global::Microsoft.UI.Xaml.Data.INotifyPropertyChanged npcThis|(Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView)___ctx)).EditRecord.ID" })));
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///UnoPlatform/Valdator.Ixdevik.UnoPlatform/Controls/KlantDetailsView.xaml");
                __p1.CreationComplete();
            }
        }
    }
}
