namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    /// <summary>
    /// SignaturePage
    /// </summary>
    public sealed partial class SignaturePage : global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
    {
        private sealed partial class BindingHandlers
        {
            internal void ApplyImageOne(global::Microsoft.UI.Xaml.Controls.Image __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/Presentation/SignaturePage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }
            internal void ApplyImageTwo(global::Microsoft.UI.Xaml.Controls.Image __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/Presentation/SignaturePage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }
            internal void ApplyImageThree(global::Microsoft.UI.Xaml.Controls.Image __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/Presentation/SignaturePage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }
            internal void ApplyImageFour(global::Microsoft.UI.Xaml.Controls.Image __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/Presentation/SignaturePage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }
            internal void ApplyImageFive(global::Microsoft.UI.Xaml.Controls.Image __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/Presentation/SignaturePage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }
            internal void ApplyImageSix(global::Microsoft.UI.Xaml.Controls.Image __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/Presentation/SignaturePage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }
            internal void ApplyGridRowThree(global::Microsoft.UI.Xaml.Controls.Grid __p1)
            {
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 3);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/Presentation/SignaturePage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }
            internal void ApplyGridColumnTwo(global::Microsoft.UI.Xaml.Controls.Grid __p1)
            {
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/Presentation/SignaturePage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }
            internal void ApplyGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/Presentation/SignaturePage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }
            internal void ApplyPageWidth(global::Microsoft.UI.Xaml.Controls.Page __p1)
            {
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).Width = 900.0;
            }
            internal void ApplyPage(global::Microsoft.UI.Xaml.Controls.Page __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/Presentation/SignaturePage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }
        }

        private sealed partial class ComponentBinder
        {
            public SignaturePage __that;
            public SignaturePage_884dde75a36ba4d8247114cbc9cc4f47XamlApplyExtensions.XamlApplyHandler0 BorderBrushHandler;
            public SignaturePage_884dde75a36ba4d8247114cbc9cc4f47XamlApplyExtensions.XamlApplyHandler0 BackgroundHandler;
            public SignaturePage_884dde75a36ba4d8247114cbc9cc4f47XamlApplyExtensions.XamlApplyHandler0 AlignedBorderBrushHandler;
            public SignaturePage_884dde75a36ba4d8247114cbc9cc4f47XamlApplyExtensions.XamlApplyHandler0 AlignedBackgroundHandler;
            public ComponentBinder()
            {
            }
            internal object CreateIconButtonStyle(object __ResourceOwner_1)
            {
                global::Microsoft.UI.Xaml.Style i_1 = new global::Microsoft.UI.Xaml.Style { TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button) };
                i_1.Setters.Add(GlobalStaticResources.__PreserveProperties(
                    new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.FrameworkElement.WidthProperty, Value = (object)44.0d}
                ));
                i_1.Setters.Add(GlobalStaticResources.__PreserveProperties(
                    new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty, Value = (object)44.0d}
                ));
                i_1.Setters.Add(GlobalStaticResources.__PreserveProperties(
                    new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty, Value = (object)new global::Microsoft.UI.Xaml.Thickness(4.0,4.0,4.0,4.0)}
                ));
                i_1.Setters.Add(GlobalStaticResources.__PreserveProperties(
                    new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty, Value = (object)new global::Microsoft.UI.Xaml.CornerRadius(4.0,4.0,4.0,4.0)}
                ));
                i_1.Setters.Add(GlobalStaticResources.__PreserveProperties(
                    new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty, Value = (object)new global::Microsoft.UI.Xaml.Thickness(1.0,1.0,1.0,1.0)}
                ));
                i_1.Setters.Add(GlobalStaticResources.__PreserveProperties(
                    SignaturePage_884dde75a36ba4d8247114cbc9cc4f47XamlApplyExtensions.SignaturePage_884dde75a36ba4d8247114cbc9cc4f47_XamlApply(
                        global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
                            new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty}
                        , "FocusBorderBrush", GlobalStaticResources.__ParseContext_, true, false),
                        BorderBrushHandler ??= new SignaturePage_884dde75a36ba4d8247114cbc9cc4f47XamlApplyExtensions.XamlApplyHandler0(ResolveIconBorderBrush)
                    )
                ));
                i_1.Setters.Add(GlobalStaticResources.__PreserveProperties(
                    SignaturePage_884dde75a36ba4d8247114cbc9cc4f47XamlApplyExtensions.SignaturePage_884dde75a36ba4d8247114cbc9cc4f47_XamlApply(
                        global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
                            new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty}
                        , "SurfaceBackgroundBrush", GlobalStaticResources.__ParseContext_, true, false),
                        BackgroundHandler ??= new SignaturePage_884dde75a36ba4d8247114cbc9cc4f47XamlApplyExtensions.XamlApplyHandler0(ResolveIconBackground)
                    )
                ));
                return GlobalStaticResources.__PreserveProperties(i_1);
            }
            internal void ResolveIconBorderBrush(global::Microsoft.UI.Xaml.Setter __p1)
            {
                __that._component_0 = __p1;
                __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("FocusBorderBrush", typeof(object), GlobalStaticResources.__ParseContext_);
            }
            internal void ResolveIconBackground(global::Microsoft.UI.Xaml.Setter __p1)
            {
                __that._component_1 = __p1;
                __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SurfaceBackgroundBrush", typeof(object), GlobalStaticResources.__ParseContext_);
            }
            internal object CreateAlignedButtonStyle(object __ResourceOwner_1)
            {
                global::Microsoft.UI.Xaml.Style i_1 = new global::Microsoft.UI.Xaml.Style { TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Button) };
                i_1.Setters.Add(GlobalStaticResources.__PreserveProperties(
                    new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.FrameworkElement.HorizontalAlignmentProperty, Value = (object)global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch}
                ));
                i_1.Setters.Add(GlobalStaticResources.__PreserveProperties(
                    new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.HorizontalContentAlignmentProperty, Value = (object)global::Microsoft.UI.Xaml.HorizontalAlignment.Left}
                ));
                i_1.Setters.Add(GlobalStaticResources.__PreserveProperties(
                    new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.PaddingProperty, Value = (object)new global::Microsoft.UI.Xaml.Thickness(10.0,8.0,10.0,8.0)}
                ));
                i_1.Setters.Add(GlobalStaticResources.__PreserveProperties(
                    new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.CornerRadiusProperty, Value = (object)new global::Microsoft.UI.Xaml.CornerRadius(4.0,4.0,4.0,4.0)}
                ));
                i_1.Setters.Add(GlobalStaticResources.__PreserveProperties(
                    new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderThicknessProperty, Value = (object)new global::Microsoft.UI.Xaml.Thickness(1.0,1.0,1.0,1.0)}
                ));
                i_1.Setters.Add(GlobalStaticResources.__PreserveProperties(
                    SignaturePage_884dde75a36ba4d8247114cbc9cc4f47XamlApplyExtensions.SignaturePage_884dde75a36ba4d8247114cbc9cc4f47_XamlApply(
                        global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
                            new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.BorderBrushProperty}
                        , "FocusBorderBrush", GlobalStaticResources.__ParseContext_, true, false),
                        AlignedBorderBrushHandler ??= new SignaturePage_884dde75a36ba4d8247114cbc9cc4f47XamlApplyExtensions.XamlApplyHandler0(ResolveAlignedBorderBrush)
                    )
                ));
                i_1.Setters.Add(GlobalStaticResources.__PreserveProperties(
                    SignaturePage_884dde75a36ba4d8247114cbc9cc4f47XamlApplyExtensions.SignaturePage_884dde75a36ba4d8247114cbc9cc4f47_XamlApply(
                        global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(
                            new global::Microsoft.UI.Xaml.Setter { Property = global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty}
                        , "SurfaceBackgroundBrush", GlobalStaticResources.__ParseContext_, true, false),
                        AlignedBackgroundHandler ??= new SignaturePage_884dde75a36ba4d8247114cbc9cc4f47XamlApplyExtensions.XamlApplyHandler0(ResolveAlignedBackground)
                    )
                ));
                return GlobalStaticResources.__PreserveProperties(i_1);
            }
            internal void ResolveAlignedBorderBrush(global::Microsoft.UI.Xaml.Setter __p1)
            {
                __that._component_2 = __p1;
                __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("FocusBorderBrush", typeof(object), GlobalStaticResources.__ParseContext_);
            }
            internal void ResolveAlignedBackground(global::Microsoft.UI.Xaml.Setter __p1)
            {
                __that._component_3 = __p1;
                __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SurfaceBackgroundBrush", typeof(object), GlobalStaticResources.__ParseContext_);
            }
            internal void ApplyFirstTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_4 = __p1;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BodyTextBlockStyle", isThemeResourceExtension: false, isDefaultLanguage: false, GlobalStaticResources.__ParseContext_);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
                    __p1,
                    global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty,
                    "PrimaryTextBrush",
                    isThemeResourceExtension: true,
                    isDefaultLanguage: false,
                    GlobalStaticResources.__ParseContext_
                );
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) => ___ctx is SignaturePage ___that && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_1(___that, out var ___tctx) ? (true, ___tctx) : (false, default), null,
                    new string[] { ResourceStrings.GetString(-1795080234) }))
                );
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/Presentation/SignaturePage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }
            internal void ApplySecondTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_5 = __p1;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
                    __p1,
                    global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty,
                    "PrimaryTextBrush",
                    isThemeResourceExtension: true,
                    isDefaultLanguage: false,
                    GlobalStaticResources.__ParseContext_
                );
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BodyTextBlockStyle", isThemeResourceExtension: false, isDefaultLanguage: false, GlobalStaticResources.__ParseContext_);
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) => ___ctx is SignaturePage ___that && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_2(___that, out var ___tctx) ? (true, ___tctx) : (false, default), null,
                    new string[] { ResourceStrings.GetString(-1795080293) }))
                );
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/Presentation/SignaturePage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }
            internal void ApplyFirstButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
            {
                __that._component_6 = __p1;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "OutlineRoundButtonStyle", isThemeResourceExtension: false, isDefaultLanguage: false, GlobalStaticResources.__ParseContext_);
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) => ___ctx is SignaturePage ___that && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_3(___that, out var ___tctx) ? (true, ___tctx) : (false, default), null, 
                null))
                );
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/Presentation/SignaturePage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }
            internal void ApplyThirdTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_7 = __p1;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
                    __p1,
                    global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty,
                    "PrimaryTextBrush",
                    isThemeResourceExtension: true,
                    isDefaultLanguage: false,
                    GlobalStaticResources.__ParseContext_
                );
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BodyTextBlockStyle", isThemeResourceExtension: false, isDefaultLanguage: false, GlobalStaticResources.__ParseContext_);
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) => ___ctx is SignaturePage ___that && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_4(___that, out var ___tctx) ? (true, ___tctx) : (false, default), null,
                    new string[] { ResourceStrings.GetString(-1795080261) }))
                );
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/Presentation/SignaturePage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }
            internal void ApplySecondButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
            {
                __that._component_8 = __p1;
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "OutlineRoundButtonStyle", isThemeResourceExtension: false, isDefaultLanguage: false, GlobalStaticResources.__ParseContext_);
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) => ___ctx is SignaturePage ___that && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_5(___that, out var ___tctx) ? (true, ___tctx) : (false, default), null, 
                null))
                );
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/Presentation/SignaturePage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }
            internal void ApplyAccentRectangle(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
            {
                __that._component_9 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
                    __p1,
                    global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty,
                    "FocusBorderBrush",
                    isThemeResourceExtension: true,
                    isDefaultLanguage: false,
                    GlobalStaticResources.__ParseContext_
                );
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/Presentation/SignaturePage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }
            internal void ApplyFourthTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_10 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BodyTextBlockStyle", isThemeResourceExtension: false, isDefaultLanguage: false, GlobalStaticResources.__ParseContext_);
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
                    __p1,
                    global::Microsoft.UI.Xaml.Controls.TextBlock.ForegroundProperty,
                    "PrimaryTextBrush",
                    isThemeResourceExtension: true,
                    isDefaultLanguage: false,
                    GlobalStaticResources.__ParseContext_
                );
                __p1.SetBinding(
                    global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
                    global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, static (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) => ___ctx is SignaturePage ___that && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_6(___that, out var ___tctx) ? (true, ___tctx) : (false, default), null,
                    new string[] { ResourceStrings.GetString(-1795081128) }))
                );
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/Presentation/SignaturePage.xaml");
                ((global::Microsoft.UI.Xaml.FrameworkElement)__p1).CreationComplete();
            }
        }
    }
}
