/*
 * Builds and wires up the elements of a settings page. BindingCache holds the finishing steps for
 * single elements: it places one StackPanel in grid row 0, gives every panel, grid and the page
 * one shared base URI, marks each as creation-complete, and fixes the page at 840 by 560.
 * ComponentBinder creates the TextBlock and Border styles and binds the Text of two TextBlocks
 * one-way through an x:Bind provider. Its setter handlers and Bind methods store the objects they
 * touch in the `_component_N` fields of `__that`, so `__that` must be assigned before any of them
 * runs.
 */
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class SettingsScreen : global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
    {
        private sealed partial class BindingCache
        {
            /// <summary>
            /// One shared instance serves any page, because none of the methods below reads
            /// instance state and each works only on its argument.
            /// </summary>
            public static readonly BindingCache Instance = new BindingCache();

            public BindingCache()
            {
            }

            /// <summary>
            /// Finishing steps for the StackPanel in the top row: its Grid row, its base URI, then
            /// completion. Row 0 is the parent grid's first row, and the attached value only
            /// affects layout when the panel's parent is a Grid.
            /// </summary>
            internal void ConfigureStackPanelRow(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
                // The base URI string is looked up in ResourceStrings by a numeric key. Every
                // Configure method that sets a base URI, and both Bind methods in ComponentBinder,
                // pass this same key, so all these elements share one base URI.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                // Completion is signalled last, after the row and base URI have been set on the
                // panel.
                __p1.CreationComplete();
            }

            /// <summary>
            /// Same steps as ConfigureStackPanelRow minus Grid.SetRow, so this panel's row is
            /// whatever its parent or default layout gives it.
            /// </summary>
            internal void ConfigureStackPanel02(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                // The base URI is set before CreationComplete, in the same order as in every
                // sibling method.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            /// <summary>
            /// Like ConfigureStackPanel02, this and every numbered panel method up to
            /// ConfigureStackPanel25 repeats the same two steps, so a change to one panel's setup
            /// must be made in its own method.
            /// </summary>
            internal void ConfigureStackPanel03(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            internal void ConfigureStackPanel04(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            internal void ConfigureStackPanel05(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            internal void ConfigureStackPanel06(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            internal void ConfigureStackPanel07(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            internal void ConfigureStackPanel08(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            internal void ConfigureStackPanel09(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            internal void ConfigureStackPanel10(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            internal void ConfigureStackPanel11(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            internal void ConfigureStackPanel12(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            internal void ConfigureStackPanel13(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            internal void ConfigureStackPanel14(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            /// <summary>
            /// Identical body again: base URI from the shared key, then completion; nothing here
            /// depends on the panel's position in the layout.
            /// </summary>
            internal void ConfigureStackPanel15(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            internal void ConfigureStackPanel16(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            internal void ConfigureStackPanel17(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            internal void ConfigureStackPanel18(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            internal void ConfigureStackPanel19(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            internal void ConfigureStackPanel20(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            internal void ConfigureStackPanel21(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            internal void ConfigureStackPanel22(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            internal void ConfigureStackPanel23(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            internal void ConfigureStackPanel24(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            /// <summary>
            /// Last panel method; it differs from ConfigureStackPanel02 only in name, so a panel
            /// can be moved without touching its setup.
            /// </summary>
            internal void ConfigureStackPanel25(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            /// <summary>
            /// Grids get the same two steps as the panels; no row, column or size is set here.
            /// </summary>
            internal void ConfigureGrid01(global::Microsoft.UI.Xaml.Controls.Grid __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            /// <summary>
            /// Same as ConfigureGrid01 for the second grid.
            /// </summary>
            internal void ConfigureGrid02(global::Microsoft.UI.Xaml.Controls.Grid __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }

            /// <summary>
            /// Sets the page's size only; base URI and completion are left to ConfigurePage, so the
            /// two methods are separate steps for the same page.
            /// </summary>
            internal void ConfigurePageSize(global::Microsoft.UI.Xaml.Controls.Page __p1)
            {
                // 840 by 560 gives a 3:2 page (840 / 560 = 1.5). These are fixed values, so the
                // page does not take its size from its container.
                __p1.Width = 840.0;
                __p1.Height = 560.0;
            }

            /// <summary>
            /// Completes the page itself with the shared base URI. Nothing here checks whether
            /// ConfigurePageSize has already run.
            /// </summary>
            internal void ConfigurePage(global::Microsoft.UI.Xaml.Controls.Page __p1)
            {
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                __p1.CreationComplete();
            }
        }

        private sealed partial class ComponentBinder
        {
            /// <summary>
            /// The page whose `_component_0` through `_component_6` fields receive setters and
            /// TextBlocks. If it is still null when a handler or Bind method runs, the first field
            /// write throws a NullReferenceException.
            /// </summary>
            public SettingsScreen __that;
            public SettingsScreen RootScreen;
            /// <summary>
            /// Handler delegates are created on first use by the `??=` in the Create methods. Later
            /// calls on the same binder reuse the stored delegate instead of allocating a new one.
            /// </summary>
            public SettingsScreen_f83db8703f370ac2e6c3f3a309b5918fXamlApplyExtensions.XamlApplyHandler0 TitleStyleHandler;
            public SettingsScreen_f83db8703f370ac2e6c3f3a309b5918fXamlApplyExtensions.XamlApplyHandler0 CaptionStyleHandler;
            public SettingsScreen_f83db8703f370ac2e6c3f3a309b5918fXamlApplyExtensions.XamlApplyHandler0 SubtitleStyleHandler;
            public SettingsScreen_f83db8703f370ac2e6c3f3a309b5918fXamlApplyExtensions.XamlApplyHandler0 BorderBackgroundHandler;
            public SettingsScreen_f83db8703f370ac2e6c3f3a309b5918fXamlApplyExtensions.XamlApplyHandler0 BorderBrushHandler;
            public SettingsScreen_f83db8703f370ac2e6c3f3a309b5918fXamlApplyExtensions.XamlApplyHandler24 BehaviorApplyHandler;

            public ComponentBinder()
            {
            }

            /// <summary>
            /// Returns a TextBlock style with two setters: a Style setter whose value is filled in
            /// by SetTitleResource when XamlApply runs the handler, and a margin. The style and
            /// each setter pass through `__PreserveProperties` before return; `__ResourceOwner` is
            /// not read.
            /// </summary>
            internal object CreateTitleStyle(object __ResourceOwner) => global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style()
            {
                TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock),
                Setters =
                {
                    global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(SettingsScreen_f83db8703f370ac2e6c3f3a309b5918fXamlApplyExtensions.SettingsScreen_f83db8703f370ac2e6c3f3a309b5918f_XamlApply(new global::Microsoft.UI.Xaml.Setter()
                    {
                        // No Value is given here; the handler passed alongside supplies it by
                        // resolving a resource key.
                        Property = global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty
                    }, TitleStyleHandler ??= new SettingsScreen_f83db8703f370ac2e6c3f3a309b5918fXamlApplyExtensions.XamlApplyHandler0(SetTitleResource))),
                    global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
                    {
                        // Thickness takes left, top, right, bottom, so this is only a 4-unit gap
                        // below the text.
                        Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
                        Value = new global::Microsoft.UI.Xaml.Thickness(0.0, 0.0, 0.0, 4.0)
                    }),
                }
            });

            /// <summary>
            /// Keeps this setter on the page as `_component_0`, then resolves "SectionLabelCaps"
            /// once through the static resolver and assigns it as the setter's value.
            /// </summary>
            internal void SetTitleResource(global::Microsoft.UI.Xaml.Setter __p1)
            {
                __that._component_0 = __p1;
                // The lookup uses the shared `__ParseContext_` from GlobalStaticResources, the
                // same context every resolve and apply call in ComponentBinder passes.
                __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("SectionLabelCaps", typeof(object), global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
            }

            /// <summary>
            /// Caption style: the resolved "TextMutedStyle" via SetCaptionResource, plus fixed
            /// opacity and margin setters listed after it.
            /// </summary>
            internal object CreateCaptionStyle(object __ResourceOwner) => global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style()
            {
                TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock),
                Setters =
                {
                    global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(SettingsScreen_f83db8703f370ac2e6c3f3a309b5918fXamlApplyExtensions.SettingsScreen_f83db8703f370ac2e6c3f3a309b5918f_XamlApply(new global::Microsoft.UI.Xaml.Setter()
                    {
                        Property = global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty
                    }, CaptionStyleHandler ??= new SettingsScreen_f83db8703f370ac2e6c3f3a309b5918fXamlApplyExtensions.XamlApplyHandler0(SetCaptionResource))),
                    global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
                    {
                        // An opacity of 0.65 draws the text at 65 percent, so on a white
                        // background black text shows as a mid-dark grey.
                        Property = global::Microsoft.UI.Xaml.UIElement.OpacityProperty,
                        Value = 0.65
                    }),
                    global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
                    {
                        // A bottom margin of 20 (left 0, top 0, right 0, bottom 20) puts a larger
                        // gap after a caption than after a title (4).
                        Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
                        Value = new global::Microsoft.UI.Xaml.Thickness(0.0, 0.0, 0.0, 20.0)
                    }),
                }
            });

            /// <summary>
            /// Stores this setter as `_component_1`, then resolves "TextMutedStyle" once into its
            /// value.
            /// </summary>
            internal void SetCaptionResource(global::Microsoft.UI.Xaml.Setter __p1)
            {
                __that._component_1 = __p1;
                __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextMutedStyle", typeof(object), global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
            }

            /// <summary>
            /// Subtitle style: the resolved "CardTitleStyle" via SetSubtitleResource, plus spacing
            /// on both sides.
            /// </summary>
            internal object CreateSubtitleStyle(object __ResourceOwner) => global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style()
            {
                TargetType = typeof(global::Microsoft.UI.Xaml.Controls.TextBlock),
                Setters =
                {
                    global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(SettingsScreen_f83db8703f370ac2e6c3f3a309b5918fXamlApplyExtensions.SettingsScreen_f83db8703f370ac2e6c3f3a309b5918f_XamlApply(new global::Microsoft.UI.Xaml.Setter()
                    {
                        Property = global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty
                    }, SubtitleStyleHandler ??= new SettingsScreen_f83db8703f370ac2e6c3f3a309b5918fXamlApplyExtensions.XamlApplyHandler0(SetSubtitleResource))),
                    global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
                    {
                        // Top 8 and bottom 4. For example, a subtitle following a caption sits 20
                        // + 8 = 28 units below it, since both margins are applied.
                        Property = global::Microsoft.UI.Xaml.FrameworkElement.MarginProperty,
                        Value = new global::Microsoft.UI.Xaml.Thickness(0.0, 8.0, 0.0, 4.0)
                    }),
                }
            });

            /// <summary>
            /// Stores this setter as `_component_2`, then resolves "CardTitleStyle" once into its
            /// value.
            /// </summary>
            internal void SetSubtitleResource(global::Microsoft.UI.Xaml.Setter __p1)
            {
                __that._component_2 = __p1;
                __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("CardTitleStyle", typeof(object), global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
            }

            /// <summary>
            /// Border style with five setters. The background and border-brush setters are first
            /// given theme resource names through ApplyThemeResourceUpdateValues, then an initial
            /// value by their handlers. The other three setters are fixed values.
            /// </summary>
            internal object CreateBorderStyle(object __ResourceOwner) => global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Style()
            {
                TargetType = typeof(global::Microsoft.UI.Xaml.Controls.Border),
                Setters =
                {
                    global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(SettingsScreen_f83db8703f370ac2e6c3f3a309b5918fXamlApplyExtensions.SettingsScreen_f83db8703f370ac2e6c3f3a309b5918f_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
                    {
                        // The key given here must match the key SetBorderBackgroundResource
                        // resolves. If one is renamed without the other, the registered theme key
                        // and the initial value come from different resources.
                        Property = global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty,
                    }, "BackgroundSecondaryBrush", global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_, true, false), BorderBackgroundHandler ??= new SettingsScreen_f83db8703f370ac2e6c3f3a309b5918fXamlApplyExtensions.XamlApplyHandler0(SetBorderBackgroundResource))),
                    global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(SettingsScreen_f83db8703f370ac2e6c3f3a309b5918fXamlApplyExtensions.SettingsScreen_f83db8703f370ac2e6c3f3a309b5918f_XamlApply(global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new global::Microsoft.UI.Xaml.Setter
                    {
                        // Same pairing for the border brush: this key and the one in
                        // SetBorderBrushResource must stay equal.
                        Property = global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty,
                    }, "BorderDefaultBrush", global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_, true, false), BorderBrushHandler ??= new SettingsScreen_f83db8703f370ac2e6c3f3a309b5918fXamlApplyExtensions.XamlApplyHandler0(SetBorderBrushResource))),
                    global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
                    {
                        // A uniform Thickness(1.0) means a 1-unit border on all four sides.
                        Property = global::Microsoft.UI.Xaml.Controls.Border.BorderThicknessProperty,
                        Value = new global::Microsoft.UI.Xaml.Thickness(1.0)
                    }),
                    global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
                    {
                        // CornerRadius(10.0) rounds all four corners by 10.
                        Property = global::Microsoft.UI.Xaml.Controls.Border.CornerRadiusProperty,
                        Value = new global::Microsoft.UI.Xaml.CornerRadius(10.0)
                    }),
                    global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Setter()
                    {
                        // Padding of 24 on every side, so content inside a 200-wide border has 200
                        // - 2 * 24 - 2 * 1 = 150 units of width after padding and border.
                        Property = global::Microsoft.UI.Xaml.Controls.Border.PaddingProperty,
                        Value = new global::Microsoft.UI.Xaml.Thickness(24.0)
                    }),
                }
            });

            /// <summary>
            /// Stores this setter as `_component_3`, then resolves the background brush once into
            /// its value.
            /// </summary>
            internal void SetBorderBackgroundResource(global::Microsoft.UI.Xaml.Setter __p1)
            {
                __that._component_3 = __p1;
                __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BackgroundSecondaryBrush", typeof(object), global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
            }

            /// <summary>
            /// Stores this setter as `_component_4`, then resolves the border brush once into its
            /// value.
            /// </summary>
            internal void SetBorderBrushResource(global::Microsoft.UI.Xaml.Setter __p1)
            {
                __that._component_4 = __p1;
                __p1.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BorderDefaultBrush", typeof(object), global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
            }

            /// <summary>
            /// Keeps the TextBlock as `_component_5` and binds its Text one-way through an x:Bind
            /// provider. It then applies the "SectionLabelCaps" style, sets the base URI and
            /// completes the element, in that order.
            /// </summary>
            internal void BindFirstText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_5 = __p1;
                // BindingApply passes the binding and `__that` to the lambda, which attaches the
                // provider below. The provider's path string comes from ResourceStrings by numeric
                // key.
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
                {
                    // One-way means changes in the source update the Text, and nothing flows back
                    // to the source.
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
                }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
                {
                    // The provider is a static lambda, so it captures nothing and gets its context
                    // as an object. A context that is null or not a SettingsScreen fails this test
                    // and yields (false, default).
                    if (!(___ctx is SettingsScreen ctx))
                    {
                        return (false, default(object));
                    }
                    // A second way to fail: when TryGetInstance_xBind_1 reports false, the
                    // provider also returns (false, default).
                    if (!TryGetInstance_xBind_1(ctx, out var _component_5_xBindComponentInstanceResolver))
                    {
                        return (false, default(object));
                    }
                    // Only when both checks pass does the provider return true, together with the
                    // instance found.
                    return (true, _component_5_xBindComponentInstanceResolver);
                }, null, new string[] { global::ResourceStrings.GetString(-1795044810) })));
                // The same "SectionLabelCaps" key as the title style's setter. With
                // `isThemeResourceExtension` false, the style is applied as a static resource.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "SectionLabelCaps", isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
                // Shares the page-wide base URI key used throughout BindingCache.
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                // Completion comes after the binding, style and base URI are all in place.
                __p1.CreationComplete();
            }

            /// <summary>
            /// Same sequence as BindFirstText, but the TextBlock is stored as `_component_6` and
            /// its instance comes from TryGetInstance_xBind_2.
            /// </summary>
            internal void BindSecondText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
            {
                __that._component_6 = __p1;
                // The binding path is looked up with a different ResourceStrings key than
                // BindFirstText uses, so each TextBlock follows its own source.
                __p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
                {
                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
                }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
                {
                    // As in BindFirstText, a null or non-SettingsScreen context gives (false,
                    // default).
                    if (!(___ctx is SettingsScreen ctx))
                    {
                        return (false, default(object));
                    }
                    // A false result from TryGetInstance_xBind_2 makes the provider report
                    // failure.
                    if (!TryGetInstance_xBind_2(ctx, out var _component_6_xBindComponentInstanceResolver))
                    {
                        return (false, default(object));
                    }
                    // The provider succeeds only after both checks pass.
                    return (true, _component_6_xBindComponentInstanceResolver);
                }, null, new string[] { global::ResourceStrings.GetString(-1795044651) })));
                // Unlike BindFirstText, the style key here is read from ResourceStrings instead of
                // being written as a literal.
                global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, global::ResourceStrings.GetString(-1795106942), isThemeResourceExtension: false, isHotReloadSupported: false, context: global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__ParseContext_);
                global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, global::ResourceStrings.GetString(-1795044623));
                // Last step, in the same order as BindFirstText.
                __p1.CreationComplete();
            }
        }
    }
}
