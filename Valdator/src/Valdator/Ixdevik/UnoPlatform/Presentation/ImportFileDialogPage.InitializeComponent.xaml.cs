/*
 * Builds the import page in code: a 320-pixel layer sidebar beside an image preview with a zoom
 * slider, above a footer with a progress indicator and two command buttons, sized 900 by 560.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class ImportFileDialogPage : global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
    {
        /// <summary>
        /// The Bindings object is created only after the whole tree is built; Loading then
        /// refreshes bindings and resources, and Unloaded stops tracking.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
        private void InitializeComponent()
        {
            global::Microsoft.UI.Xaml.NameScope.SetNameScope(this, __nameScope);
            var __that = this;
            this.IsParsing = true;
            #region Resources
            this.Resources[ResourceStrings.GetString(-1795120644)] = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Valdator.Ixdevik.UnoPlatform.Util.DrawingColorToBrushConverter());
            #endregion

            var rootGrid = new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true };
            rootGrid.RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star) }));
            rootGrid.RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) }));

            var mainGrid = new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true };
            mainGrid.ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(320, global::Microsoft.UI.Xaml.GridUnitType.Pixel) }));
            mainGrid.ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star) }));

            var sideBorder = new global::Microsoft.UI.Xaml.Controls.Border()
            {
                IsParsing = true,
                BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0, 0, 1, 0)
            };
            var sideScrollViewer = new global::Microsoft.UI.Xaml.Controls.ScrollViewer() { IsParsing = true };
            var layerPanel = new global::Microsoft.UI.Xaml.Controls.StackPanel()
            {
                IsParsing = true,
                Padding = new global::Microsoft.UI.Xaml.Thickness(12, 12, 12, 12),
                Spacing = 8.0
            };

            layerPanel.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        new global::Microsoft.UI.Xaml.Controls.TextBlock() { IsParsing = true },
                        (global::Microsoft.UI.Xaml.Controls.TextBlock __p1) =>
                        {
                            _component_0 = __p1;
                            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795106876), false, false, GlobalStaticResources.__ParseContext_);
                            __p1.SetBinding(
                                global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
                                global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) =>
                                    global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            if (!TryGetInstance_xBind_1(ctx, out var __value))
                                            {
                                                return (false, null);
                                            }
                                            return (true, __value);
                                        }
                                        return (false, null);
                                    }, null, null)));
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            layerPanel.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        new global::Microsoft.UI.Xaml.Controls.Border() { IsParsing = true, Height = 2.0 },
                        (global::Microsoft.UI.Xaml.Controls.Border __p1) =>
                        {
                            _component_1 = __p1;
                            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, ResourceStrings.GetString(-1795041348), true, false, GlobalStaticResources.__ParseContext_);
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            layerPanel.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        new global::Microsoft.UI.Xaml.Controls.ComboBox()
                        {
                            IsParsing = true,
                            HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch,
                            ItemTemplate = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                                global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(this, new global::Uno.UI.FrameworkTemplateBuilder(Build_PagΞ0_GriΞ0_GriΞ0_BorΞ0_ScrVieΞ0_StaPanΞ2_ComBox_IteTemΞ0_DatTem)))
                        },
                        (global::Microsoft.UI.Xaml.Controls.ComboBox __p1) =>
                        {
                            _component_2 = __p1;
                            __p1.SetBinding(
                                global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty,
                                global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) =>
                                    global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            if (!TryGetInstance_xBind_2(ctx, out var __value))
                                            {
                                                return (false, null);
                                            }
                                            return (true, __value);
                                        }
                                        return (false, null);
                                    }, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
                            __p1.SetBinding(
                                global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedItemProperty,
                                global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (___b, ___t) =>
                                    global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            if (!TryGetInstance_xBind_3(ctx, out var __value))
                                            {
                                                return (false, null);
                                            }
                                            return (true, __value);
                                        }
                                        return (false, null);
                                    }, (___ctx, __value) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            TrySetInstance_xBind_3(ctx, __value);
                                        }
                                    }, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            layerPanel.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        new global::Microsoft.UI.Xaml.Controls.Border() { IsParsing = true, Height = 2.0 },
                        (global::Microsoft.UI.Xaml.Controls.Border __p1) =>
                        {
                            _component_3 = __p1;
                            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, ResourceStrings.GetString(-1795041348), true, false, GlobalStaticResources.__ParseContext_);
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            layerPanel.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        new global::Microsoft.UI.Xaml.Controls.TextBlock() { IsParsing = true },
                        (global::Microsoft.UI.Xaml.Controls.TextBlock __p1) =>
                        {
                            _component_4 = __p1;
                            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795106876), false, false, GlobalStaticResources.__ParseContext_);
                            __p1.SetBinding(
                                global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
                                global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) =>
                                    global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            if (!TryGetInstance_xBind_4(ctx, out var __value))
                                            {
                                                return (false, null);
                                            }
                                            return (true, __value);
                                        }
                                        return (false, null);
                                    }, null, null)));
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            layerPanel.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        new global::Microsoft.UI.Xaml.Controls.ScrollViewer()
                        {
                            IsParsing = true,
                            Name = ResourceStrings.GetString(-1795042193),
                            MaxHeight = 300.0,
                            ContextFlyout = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                                new global::Microsoft.UI.Xaml.Controls.MenuFlyout()
                                {
                                    Items =
                                    {
                                        global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                                            ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                                                new global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem() { IsParsing = true, Text = ResourceStrings.GetString(-1795042094) },
                                                (global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem __p1) =>
                                                {
                                                    _component_5 = __p1;
                                                    __p1.SetBinding(
                                                        global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty,
                                                        global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) =>
                                                            global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                                            {
                                                                if (___ctx is ImportFileDialogPage ctx)
                                                                {
                                                                    if (!TryGetInstance_xBind_5(ctx, out var __value))
                                                                    {
                                                                        return (false, null);
                                                                    }
                                                                    return (true, __value);
                                                                }
                                                                return (false, null);
                                                            }, null, null)));
                                                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                                                    __p1.CreationComplete();
                                                })),
                                        global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                                            ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                                                new global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem() { IsParsing = true, Text = ResourceStrings.GetString(-1795042070) },
                                                (global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem __p1) =>
                                                {
                                                    _component_6 = __p1;
                                                    __p1.SetBinding(
                                                        global::Microsoft.UI.Xaml.Controls.MenuFlyoutItem.CommandProperty,
                                                        global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) =>
                                                            global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                                            {
                                                                if (___ctx is ImportFileDialogPage ctx)
                                                                {
                                                                    if (!TryGetInstance_xBind_6(ctx, out var __value))
                                                                    {
                                                                        return (false, null);
                                                                    }
                                                                    return (true, __value);
                                                                }
                                                                return (false, null);
                                                            }, null, null)));
                                                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                                                    __p1.CreationComplete();
                                                }))
                                    }
                                }),
                            Content = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                                ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                                    new global::Microsoft.UI.Xaml.Controls.ItemsRepeater()
                                    {
                                        IsParsing = true,
                                        Name = ResourceStrings.GetString(-1795042220),
                                        ItemTemplate = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                                            global::Uno.UI.Helpers.MarkupHelper.CreateDataTemplate(this, new global::Uno.UI.FrameworkTemplateBuilder(Build_PagΞ0_GriΞ0_GriΞ0_BorΞ0_ScrVieΞ0_StaPanΞ5_ScrVieΞ0_IteRep_IteTemΞ0_DatTem)))
                                    },
                                    (global::Microsoft.UI.Xaml.Controls.ItemsRepeater __p1) =>
                                    {
                                        _component_7 = __p1;
                                        this.__nameScope.RegisterName(ResourceStrings.GetString(-1795042220), __p1);
                                        this.LayersRepeater = __p1;
                                        __p1.SetBinding(
                                            global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty,
                                            global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) =>
                                                global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                                {
                                                    if (___ctx is ImportFileDialogPage ctx)
                                                    {
                                                        if (!TryGetInstance_xBind_7(ctx, out var __value))
                                                        {
                                                            return (false, null);
                                                        }
                                                        return (true, __value);
                                                    }
                                                    return (false, null);
                                                }, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
                                        global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                                        __p1.CreationComplete();
                                    }))
                        },
                        (global::Microsoft.UI.Xaml.Controls.ScrollViewer scrollViewer) =>
                        {
                            this.__nameScope.RegisterName(ResourceStrings.GetString(-1795042193), scrollViewer);
                            this.LayerScrollViewer = scrollViewer;
                            global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetVerticalScrollBarVisibility(scrollViewer, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
                            global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetHorizontalScrollBarVisibility(scrollViewer, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Disabled);
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(scrollViewer, ResourceStrings.GetString(-1795041434));
                            scrollViewer.CreationComplete();
                        })));

            layerPanel.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        new global::Microsoft.UI.Xaml.Controls.Border() { IsParsing = true, Height = 2.0 },
                        (global::Microsoft.UI.Xaml.Controls.Border __p1) =>
                        {
                            _component_8 = __p1;
                            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, ResourceStrings.GetString(-1795041348), true, false, GlobalStaticResources.__ParseContext_);
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            var layerOptionsGrid = new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true };
            layerOptionsGrid.ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) }));
            layerOptionsGrid.ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star) }));
            layerOptionsGrid.ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) }));

            layerOptionsGrid.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        new global::Microsoft.UI.Xaml.Controls.CheckBox() { IsParsing = true },
                        (global::Microsoft.UI.Xaml.Controls.CheckBox __p1) =>
                        {
                            _component_9 = __p1;
                            global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
                            __p1.SetBinding(
                                global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty,
                                global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) =>
                                    global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            if (!TryGetInstance_xBind_8(ctx, out var __value))
                                            {
                                                return (false, null);
                                            }
                                            return (true, __value);
                                        }
                                        return (false, null);
                                    }, null, null)));
                            __p1.SetBinding(
                                global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty,
                                global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (___b, ___t) =>
                                    global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            if (!TryGetInstance_xBind_9(ctx, out var __value))
                                            {
                                                return (false, null);
                                            }
                                            return (true, __value);
                                        }
                                        return (false, null);
                                    }, (___ctx, __value) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            TrySetInstance_xBind_9(ctx, __value);
                                        }
                                    }, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            layerOptionsGrid.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        new global::Microsoft.UI.Xaml.Controls.Border()
                        {
                            IsParsing = true,
                            Height = 28.0,
                            Width = 28.0,
                            Margin = new global::Microsoft.UI.Xaml.Thickness(0, 0, 8, 0),
                            BorderThickness = new global::Microsoft.UI.Xaml.Thickness(1),
                            CornerRadius = new global::Microsoft.UI.Xaml.CornerRadius(4)
                        },
                        (global::Microsoft.UI.Xaml.Controls.Border __p1) =>
                        {
                            _component_10 = __p1;
                            global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
                            __p1.SetBinding(
                                global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty,
                                global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding()
                                {
                                    Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
                                    Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795120644), typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_)
                                }, __that, (___b, ___t) =>
                                    global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            if (!TryGetInstance_xBind_10(ctx, out var __value))
                                            {
                                                return (false, null);
                                            }
                                            return (true, __value);
                                        }
                                        return (false, null);
                                    }, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
                            __p1.SetBinding(
                                ResourceStrings.GetString(-1795099426),
                                global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) =>
                                    global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            if (!TryGetInstance_xBind_11(ctx, out var __value))
                                            {
                                                return (false, null);
                                            }
                                            return (true, __value);
                                        }
                                        return (false, null);
                                    }, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
                            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, ResourceStrings.GetString(-1795126160), true, false, GlobalStaticResources.__ParseContext_);
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            layerOptionsGrid.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        new global::Microsoft.UI.Xaml.Controls.Button() { IsParsing = true },
                        (global::Microsoft.UI.Xaml.Controls.Button __p1) =>
                        {
                            _component_11 = __p1;
                            global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
                            __p1.SetBinding(
                                global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty,
                                global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) =>
                                    global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            if (!TryGetInstance_xBind_12(ctx, out var __value))
                                            {
                                                return (false, null);
                                            }
                                            return (true, __value);
                                        }
                                        return (false, null);
                                    }, null, null)));
                            __p1.SetBinding(
                                global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty,
                                global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) =>
                                    global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            if (!TryGetInstance_xBind_13(ctx, out var __value))
                                            {
                                                return (false, null);
                                            }
                                            return (true, __value);
                                        }
                                        return (false, null);
                                    }, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
                            var handler = new ImportFileDialogPage.__ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9.__PagΞ0_GriΞ0_GriΞ0_BorΞ0_ScrVieΞ0_StaPanΞ7_GriΞ2_But_Cli_Click_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)this).WeakReference);
                            __p1.Click += handler.Invoke;
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            layerPanel.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        layerOptionsGrid,
                        (global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
                        {
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            sideScrollViewer.Content = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                    layerPanel,
                    (global::Microsoft.UI.Xaml.Controls.StackPanel __p1) =>
                    {
                        global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                        __p1.CreationComplete();
                    }));

            sideBorder.Child = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                    sideScrollViewer,
                    (global::Microsoft.UI.Xaml.Controls.ScrollViewer __p1) =>
                    {
                        global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetVerticalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
                        global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetHorizontalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Disabled);
                        global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                        __p1.CreationComplete();
                    }));

            mainGrid.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        sideBorder,
                        (global::Microsoft.UI.Xaml.Controls.Border __p1) =>
                        {
                            _component_12 = __p1;
                            global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
                            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, ResourceStrings.GetString(-1795126160), true, false, GlobalStaticResources.__ParseContext_);
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            var previewGrid = new global::Microsoft.UI.Xaml.Controls.Grid()
            {
                IsParsing = true,
                Margin = new global::Microsoft.UI.Xaml.Thickness(8, 8, 8, 8)
            };
            previewGrid.RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) }));
            previewGrid.RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) }));
            previewGrid.RowDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                new global::Microsoft.UI.Xaml.Controls.RowDefinition() { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star) }));

            previewGrid.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        new global::Microsoft.UI.Xaml.Controls.TextBlock()
                        {
                            IsParsing = true,
                            Text = ResourceStrings.GetString(-1795042175)
                        },
                        (global::Microsoft.UI.Xaml.Controls.TextBlock __p1) =>
                        {
                            _component_13 = __p1;
                            global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
                            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795106876), false, false, GlobalStaticResources.__ParseContext_);
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            var zoomGrid = new global::Microsoft.UI.Xaml.Controls.Grid()
            {
                IsParsing = true,
                Margin = new global::Microsoft.UI.Xaml.Thickness(0, 4, 0, 8)
            };
            zoomGrid.ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) }));
            zoomGrid.ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star) }));
            zoomGrid.ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) }));

            zoomGrid.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        new global::Microsoft.UI.Xaml.Controls.Button()
                        {
                            IsParsing = true,
                            Content = ResourceStrings.GetString(-1795042160),
                            MinWidth = 32.0
                        },
                        (global::Microsoft.UI.Xaml.Controls.Button __p1) =>
                        {
                            _component_14 = __p1;
                            global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
                            __p1.SetBinding(
                                global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
                                global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) =>
                                    global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            if (!TryGetInstance_xBind_14(ctx, out var __value))
                                            {
                                                return (false, null);
                                            }
                                            return (true, __value);
                                        }
                                        return (false, null);
                                    }, null, null)));
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            zoomGrid.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        new global::Microsoft.UI.Xaml.Controls.Slider()
                        {
                            IsParsing = true,
                            Margin = new global::Microsoft.UI.Xaml.Thickness(8, 0, 8, 0),
                            Minimum = 0.0,
                            Maximum = 100.0,
                            StepFrequency = 1.0,
                            VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center
                        },
                        (global::Microsoft.UI.Xaml.Controls.Slider __p1) =>
                        {
                            _component_15 = __p1;
                            global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
                            __p1.SetBinding(
                                global::Microsoft.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty,
                                global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (___b, ___t) =>
                                    global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            if (!TryGetInstance_xBind_15(ctx, out var __value))
                                            {
                                                return (false, null);
                                            }
                                            return (true, __value);
                                        }
                                        return (false, null);
                                    }, (___ctx, __value) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            TrySetInstance_xBind_15(ctx, __value);
                                        }
                                    }, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            zoomGrid.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        new global::Microsoft.UI.Xaml.Controls.Button()
                        {
                            IsParsing = true,
                            Content = ResourceStrings.GetString(-1794906414),
                            MinWidth = 32.0
                        },
                        (global::Microsoft.UI.Xaml.Controls.Button __p1) =>
                        {
                            _component_16 = __p1;
                            global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
                            __p1.SetBinding(
                                global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
                                global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) =>
                                    global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            if (!TryGetInstance_xBind_16(ctx, out var __value))
                                            {
                                                return (false, null);
                                            }
                                            return (true, __value);
                                        }
                                        return (false, null);
                                    }, null, null)));
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            previewGrid.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        zoomGrid,
                        (global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
                        {
                            global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            previewGrid.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        new global::Valdator.Ixdevik.UnoPlatform.Controls.ImageSelectionControl()
                        {
                            IsParsing = true,
                            Name = ResourceStrings.GetString(-1795042297)
                        },
                        (global::Valdator.Ixdevik.UnoPlatform.Controls.ImageSelectionControl __p1) =>
                        {
                            _component_17 = __p1;
                            this.__nameScope.RegisterName(ResourceStrings.GetString(-1795042297), __p1);
                            this.ImageSelectionCtrl = __p1;
                            global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
                            __p1.SetBinding(
                                global::Valdator.Ixdevik.UnoPlatform.Controls.ImageSelectionControl.ZoomLevelProperty,
                                global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (___b, ___t) =>
                                    global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            if (!TryGetInstance_xBind_17(ctx, out var __value))
                                            {
                                                return (false, null);
                                            }
                                            return (true, __value);
                                        }
                                        return (false, null);
                                    }, (___ctx, __value) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            TrySetInstance_xBind_17(ctx, __value);
                                        }
                                    }, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            mainGrid.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        previewGrid,
                        (global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
                        {
                            global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            rootGrid.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        mainGrid,
                        (global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
                        {
                            global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 0);
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            var footerBorder = new global::Microsoft.UI.Xaml.Controls.Border()
            {
                IsParsing = true,
                BorderThickness = new global::Microsoft.UI.Xaml.Thickness(0, 1, 0, 0),
                Padding = new global::Microsoft.UI.Xaml.Thickness(12, 8, 12, 8)
            };
            var footerGrid = new global::Microsoft.UI.Xaml.Controls.Grid() { IsParsing = true };
            footerGrid.ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Star) }));
            footerGrid.ColumnDefinitions.Add(global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                new global::Microsoft.UI.Xaml.Controls.ColumnDefinition() { Width = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) }));

            var progressPanel = new global::Microsoft.UI.Xaml.Controls.StackPanel()
            {
                IsParsing = true,
                Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal,
                Spacing = 8.0,
                VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center
            };
            progressPanel.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        new global::Microsoft.UI.Xaml.Controls.ProgressBar()
                        {
                            IsParsing = true,
                            IsIndeterminate = true,
                            Width = 160.0
                        },
                        (global::Microsoft.UI.Xaml.Controls.ProgressBar __p1) =>
                        {
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));
            progressPanel.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        new global::Microsoft.UI.Xaml.Controls.TextBlock()
                        {
                            IsParsing = true,
                            Text = ResourceStrings.GetString(-1795042137),
                            VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center
                        },
                        (global::Microsoft.UI.Xaml.Controls.TextBlock __p1) =>
                        {
                            _component_18 = __p1;
                            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795106942), false, false, GlobalStaticResources.__ParseContext_);
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            footerGrid.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        progressPanel,
                        (global::Microsoft.UI.Xaml.Controls.StackPanel __p1) =>
                        {
                            _component_19 = __p1;
                            global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
                            __p1.SetBinding(
                                global::Microsoft.UI.Xaml.UIElement.VisibilityProperty,
                                global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) =>
                                    global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            if (!TryGetInstance_xBind_18(ctx, out var __value))
                                            {
                                                return (false, null);
                                            }
                                            return (true, __value);
                                        }
                                        return (false, null);
                                    }, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            var buttonPanel = new global::Microsoft.UI.Xaml.Controls.StackPanel()
            {
                IsParsing = true,
                Orientation = global::Microsoft.UI.Xaml.Controls.Orientation.Horizontal,
                Spacing = 8.0
            };
            buttonPanel.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        new global::Microsoft.UI.Xaml.Controls.Button()
                        {
                            IsParsing = true,
                            MinWidth = 80.0
                        },
                        (global::Microsoft.UI.Xaml.Controls.Button __p1) =>
                        {
                            _component_20 = __p1;
                            __p1.SetBinding(
                                global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty,
                                global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) =>
                                    global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            if (!TryGetInstance_xBind_19(ctx, out var __value))
                                            {
                                                return (false, null);
                                            }
                                            return (true, __value);
                                        }
                                        return (false, null);
                                    }, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
                            __p1.SetBinding(
                                global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
                                global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) =>
                                    global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            if (!TryGetInstance_xBind_20(ctx, out var __value))
                                            {
                                                return (false, null);
                                            }
                                            return (true, __value);
                                        }
                                        return (false, null);
                                    }, null, null)));
                            __p1.SetBinding(
                                global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty,
                                global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) =>
                                    global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            if (!TryGetInstance_xBind_21(ctx, out var __value))
                                            {
                                                return (false, null);
                                            }
                                            return (true, __value);
                                        }
                                        return (false, null);
                                    }, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
                            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795037334), true, false, GlobalStaticResources.__ParseContext_);
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));
            buttonPanel.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        new global::Microsoft.UI.Xaml.Controls.Button()
                        {
                            IsParsing = true,
                            MinWidth = 80.0
                        },
                        (global::Microsoft.UI.Xaml.Controls.Button __p1) =>
                        {
                            _component_21 = __p1;
                            __p1.SetBinding(
                                global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty,
                                global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) =>
                                    global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            if (!TryGetInstance_xBind_22(ctx, out var __value))
                                            {
                                                return (false, null);
                                            }
                                            return (true, __value);
                                        }
                                        return (false, null);
                                    }, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
                            __p1.SetBinding(
                                global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
                                global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) =>
                                    global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
                                    {
                                        if (___ctx is ImportFileDialogPage ctx)
                                        {
                                            if (!TryGetInstance_xBind_23(ctx, out var __value))
                                            {
                                                return (false, null);
                                            }
                                            return (true, __value);
                                        }
                                        return (false, null);
                                    }, null, null)));
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            footerGrid.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        buttonPanel,
                        (global::Microsoft.UI.Xaml.Controls.StackPanel __p1) =>
                        {
                            global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            footerBorder.Child = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                    footerGrid,
                    (global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
                    {
                        global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                        __p1.CreationComplete();
                    }));

            rootGrid.Children.Add(
                global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                    ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                        footerBorder,
                        (global::Microsoft.UI.Xaml.Controls.Border __p1) =>
                        {
                            _component_22 = __p1;
                            global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
                            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, ResourceStrings.GetString(-1795126160), true, false, GlobalStaticResources.__ParseContext_);
                            global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                            __p1.CreationComplete();
                        })));

            this.Content = global::Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(
                ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                    rootGrid,
                    (global::Microsoft.UI.Xaml.Controls.Grid __p1) =>
                    {
                        global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795041434));
                        __p1.CreationComplete();
                    }));

            ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9XamlApplyExtensions.ImportFileDialogPage_f8e5d6514e0e221c4cf6b40a38b9bfd9_XamlApply(
                    this,
                    (global::Microsoft.UI.Xaml.Controls.Page page) =>
                    {
                        page.Height = 560;
                        page.Width = 900;
                    }),
                (global::Microsoft.UI.Xaml.Controls.Page page) =>
                {
                    global::Uno.UI.FrameworkElementHelper.SetBaseUri(page, ResourceStrings.GetString(-1795041434));
                    page.CreationComplete();
                });
            this.Bindings = new ImportFileDialogPage_Bindings(this);
            this.Loading += __UpdateBindingsAndResources;
            this.Unloaded += __StopTracking;
        }
    }
}
#pragma warning restore 108
#pragma warning restore 114
