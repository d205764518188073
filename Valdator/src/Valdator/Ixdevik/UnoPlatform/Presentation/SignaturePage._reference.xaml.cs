/*
 * Builds the signature page's visual tree in code rather than from markup: a three-column grid
 * holding a sidebar of two labelled buttons, a 1-pixel separator, and a signature area with a
 * title, a drawing canvas, a size row with a slider and two buttons, and a grid of tool buttons.
 * InitializeComponent registers two keyed button styles first, then builds the elements and keeps
 * each one in a _component_ field. The shared helpers apply keyed resources and attach bindings
 * whose values come from getters that read this page. After the tree is assigned to Content, the
 * Bindings object is created, and the Loading and Unloaded handlers are attached.
 */
using System;
using Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Shapes;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
    public sealed partial class SignaturePage : Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
    {
        /// <summary>
        /// Returns false when the value cannot be read yet, and SetXBind then reports it as
        /// unavailable instead of passing null.
        /// </summary>
        private delegate bool XBindGetter(SignaturePage page, out object value);

        /// <summary>
        /// Both styles are registered as lazy resources before any button is created, because the
        /// buttons look up their style by these keys when they are built.
        /// </summary>
        private void InitializeComponent()
        {
            Resources[ResourceStrings.GetString(-1795080809)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, _ => CreateIconButtonStyle());
            Resources[ResourceStrings.GetString(-1795080705)] = new global::Uno.UI.Xaml.WeakResourceInitializer(this, _ => CreateWideButtonStyle());

            var root = new Grid
            {
                HorizontalAlignment = HorizontalAlignment.Stretch,
                Padding = new Thickness(24),
            };
            root.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(220, GridUnitType.Pixel) });
            root.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Pixel) });
            root.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            var sidebar = new StackPanel
            {
                Orientation = Orientation.Vertical,
                Spacing = 8,
                Padding = new Thickness(0, 0, 16, 0),
            };

            var sidebarTitle = new TextBlock
            {
                FontWeight = FontWeights.Bold,
                Margin = new Thickness(0, 0, 0, 4),
            };
            _component_4 = sidebarTitle;
            ApplyTextResources(sidebarTitle);
            SetXBind(sidebarTitle, TextBlock.TextProperty, BindingMode.OneWay, TryGetInstance_xBind_1, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
            sidebar.Children.Add(sidebarTitle);

            var firstAction = CreateSidebarButton(ResourceStrings.GetString(-1795080799), TryGetInstance_xBind_2, ResourceStrings.GetString(-1795080293), TryGetInstance_xBind_3, out var firstActionLabel);
            _component_5 = firstActionLabel;
            _component_6 = firstAction;
            sidebar.Children.Add(firstAction);

            var secondAction = CreateSidebarButton(ResourceStrings.GetString(-1795081645), TryGetInstance_xBind_4, ResourceStrings.GetString(-1795080261), TryGetInstance_xBind_5, out var secondActionLabel);
            _component_7 = secondActionLabel;
            _component_8 = secondAction;
            sidebar.Children.Add(secondAction);

            root.Children.Add(sidebar);

            var separator = new Rectangle
            {
                Width = 1,
                VerticalAlignment = VerticalAlignment.Stretch,
            };
            _component_9 = separator;
            Grid.SetColumn(separator, 1);
            ApplyResource(separator, Shape.FillProperty, ResourceStrings.GetString(-1795126160), true);
            root.Children.Add(separator);

            var signatureArea = new Grid
            {
                Padding = new Thickness(16, 0, 0, 0),
            };
            signatureArea.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            signatureArea.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            signatureArea.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            signatureArea.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
            Grid.SetColumn(signatureArea, 2);

            var signatureTitle = new TextBlock
            {
                FontWeight = FontWeights.Bold,
                Margin = new Thickness(0, 0, 0, 8),
            };
            _component_10 = signatureTitle;
            Grid.SetRow(signatureTitle, 0);
            ApplyTextResources(signatureTitle);
            SetXBind(signatureTitle, TextBlock.TextProperty, BindingMode.OneWay, TryGetInstance_xBind_6, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
            signatureArea.Children.Add(signatureTitle);

            var canvas = new RenderSignatureCanvas
            {
                Height = 300,
            };
            _component_11 = canvas;
            Grid.SetRow(canvas, 1);
            SetXBind(canvas, RenderSignatureCanvas.FixedOffsetProperty, BindingMode.OneWay, TryGetInstance_xBind_7, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
            SetXBind(canvas, RenderSignatureCanvas.DocumentProperty, BindingMode.TwoWay, TryGetInstance_xBind_8, TrySetInstance_xBind_8, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
            SetXBind(canvas, RenderSignatureCanvas.RedrawTokenProperty, BindingMode.OneWay, TryGetInstance_xBind_9, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
            signatureArea.Children.Add(canvas);

            var sizeRow = new Grid
            {
                Margin = new Thickness(0, 12, 0, 10),
            };
            sizeRow.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
            sizeRow.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            sizeRow.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
            Grid.SetRow(sizeRow, 2);

            _component_12 = AddToolButton(sizeRow, 0, 0, ResourceStrings.GetString(-1795081714), TryGetInstance_xBind_10, TryGetInstance_xBind_11, ResourceStrings.GetString(-1795081094));

            var sizeSlider = new Slider
            {
                Margin = new Thickness(8, 0),
                Minimum = 10,
                Maximum = 245,
                VerticalAlignment = VerticalAlignment.Center,
            };
            _component_13 = sizeSlider;
            Grid.SetColumn(sizeSlider, 1);
            SetXBind(sizeSlider, RangeBase.ValueProperty, BindingMode.TwoWay, TryGetInstance_xBind_12, TrySetInstance_xBind_12, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
            sizeRow.Children.Add(sizeSlider);

            _component_14 = AddToolButton(sizeRow, 0, 2, ResourceStrings.GetString(-1795081672), TryGetInstance_xBind_13, TryGetInstance_xBind_14, ResourceStrings.GetString(-1795081154));

            signatureArea.Children.Add(sizeRow);

            var tools = new Grid
            {
                HorizontalAlignment = HorizontalAlignment.Center,
            };
            foreach (var height in new double[] { 44, 4, 44 })
            {
                tools.RowDefinitions.Add(new RowDefinition { Height = new GridLength(height, GridUnitType.Pixel) });
            }
            foreach (var width in new double[] { 44, 4, 44, 4, 44, 4, 44, 20, 44 })
            {
                tools.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(width, GridUnitType.Pixel) });
            }
            Grid.SetRow(tools, 3);

            _component_15 = AddToolButton(tools, 0, 2, ResourceStrings.GetString(-1795081485), TryGetInstance_xBind_15, TryGetInstance_xBind_16, ResourceStrings.GetString(-1795081008));
            _component_16 = AddToolButton(tools, 0, 4, ResourceStrings.GetString(-1795081558), TryGetInstance_xBind_17, TryGetInstance_xBind_18, ResourceStrings.GetString(-1795080962));
            _component_17 = AddToolButton(tools, 0, 6, ResourceStrings.GetString(-1795081371), TryGetInstance_xBind_19, TryGetInstance_xBind_20, ResourceStrings.GetString(-1795081072));
            _component_18 = AddToolButton(tools, 0, 8, ResourceStrings.GetString(-1795042751), TryGetInstance_xBind_21, TryGetInstance_xBind_22, ResourceStrings.GetString(-1795081027));
            _component_19 = AddToolButton(tools, 2, 0, ResourceStrings.GetString(-1795081445), TryGetInstance_xBind_23, TryGetInstance_xBind_24, ResourceStrings.GetString(-1795080866));
            _component_20 = AddToolButton(tools, 2, 2, ResourceStrings.GetString(-1795081268), TryGetInstance_xBind_25, TryGetInstance_xBind_26, ResourceStrings.GetString(-1795080847));
            _component_21 = AddToolButton(tools, 2, 4, ResourceStrings.GetString(-1795081339), TryGetInstance_xBind_27, TryGetInstance_xBind_28, ResourceStrings.GetString(-1795080943));
            _component_22 = AddToolButton(tools, 2, 6, ResourceStrings.GetString(-1795081282), TryGetInstance_xBind_29, TryGetInstance_xBind_30, ResourceStrings.GetString(-1795080911));
            _component_23 = AddToolButton(tools, 2, 8, ResourceStrings.GetString(-1795041899), TryGetInstance_xBind_31, TryGetInstance_xBind_32, ResourceStrings.GetString(-1795080752));

            signatureArea.Children.Add(tools);

            root.Children.Add(signatureArea);

            Content = root;
            Width = 900;

            Bindings = new SignaturePage_Bindings(this);
            Loading += __UpdateBindingsAndResources;
            Unloaded += __StopTracking;
        }

        /// <summary>
        /// This runs only when its style key is first resolved, not when InitializeComponent
        /// registers it.
        /// </summary>
        private Style CreateIconButtonStyle()
        {
            // Width and height of 44 match the 44-pixel rows and columns of the tools grid, so a
            // button fills its cell exactly.
            var style = new Style { TargetType = typeof(Button) };
            style.Setters.Add(new Setter { Property = FrameworkElement.WidthProperty, Value = 44d });
            style.Setters.Add(new Setter { Property = FrameworkElement.HeightProperty, Value = 44d });
            style.Setters.Add(new Setter { Property = Control.PaddingProperty, Value = new Thickness(4) });
            style.Setters.Add(new Setter { Property = Control.CornerRadiusProperty, Value = new CornerRadius(4) });
            style.Setters.Add(new Setter { Property = Control.BorderThicknessProperty, Value = new Thickness(1) });

            // The same border key is used for the separator fill, keeping the separator and button
            // borders the same theme colour.
            var borderBrush = CreateThemeSetter(Control.BorderBrushProperty, ResourceStrings.GetString(-1795126160));
            // The theme setters are stored in page fields (0 and 1 here, 2 and 3 in the wide
            // style), so these fields are only set once the matching style has been built.
            _component_0 = borderBrush;
            style.Setters.Add(borderBrush);

            var background = CreateThemeSetter(Control.BackgroundProperty, ResourceStrings.GetString(-1795107076));
            _component_1 = background;
            style.Setters.Add(background);

            return style;
        }

        /// <summary>
        /// Stretching the button with left-aligned content makes the sidebar buttons fill the
        /// sidebar width and puts their icon and label at the left edge; the border and background
        /// keys are the same as in the icon style.
        /// </summary>
        private Style CreateWideButtonStyle()
        {
            var style = new Style { TargetType = typeof(Button) };
            style.Setters.Add(new Setter { Property = FrameworkElement.HorizontalAlignmentProperty, Value = HorizontalAlignment.Stretch });
            style.Setters.Add(new Setter { Property = Control.HorizontalContentAlignmentProperty, Value = HorizontalAlignment.Left });
            style.Setters.Add(new Setter { Property = Control.PaddingProperty, Value = new Thickness(10, 8) });
            style.Setters.Add(new Setter { Property = Control.CornerRadiusProperty, Value = new CornerRadius(4) });
            style.Setters.Add(new Setter { Property = Control.BorderThicknessProperty, Value = new Thickness(1) });

            var borderBrush = CreateThemeSetter(Control.BorderBrushProperty, ResourceStrings.GetString(-1795126160));
            _component_2 = borderBrush;
            style.Setters.Add(borderBrush);

            var background = CreateThemeSetter(Control.BackgroundProperty, ResourceStrings.GetString(-1795107076));
            _component_3 = background;
            style.Setters.Add(background);

            return style;
        }

        /// <summary>
        /// Both button styles use this for their border and background, so a change here affects
        /// every button on the page.
        /// </summary>
        private static Setter CreateThemeSetter(DependencyProperty property, string resourceKey)
        {
            var setter = global::Uno.UI.Helpers.Xaml.SetterExtensions.ApplyThemeResourceUpdateValues(new Setter { Property = property }, resourceKey, GlobalStaticResources.__ParseContext_, true, false);
            // The setter is first registered for theme-resource updates, then given the value
            // resolved now, so the brush is correct before any theme change fires.
            setter.Value = global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(resourceKey, typeof(object), GlobalStaticResources.__ParseContext_);
            return setter;
        }

        /// <summary>
        /// The label is returned through the out parameter so the caller can keep a reference to it
        /// alongside the button.
        /// </summary>
        private Button CreateSidebarButton(string imageSource, XBindGetter labelGetter, string labelPath, XBindGetter commandGetter, out TextBlock label)
        {
            // The label is built and bound before it goes into the stack panel, so the text
            // binding is attached no matter where the label ends up.
            label = new TextBlock
            {
                VerticalAlignment = VerticalAlignment.Center,
            };
            ApplyTextResources(label);
            SetXBind(label, TextBlock.TextProperty, BindingMode.OneWay, labelGetter, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);

            var content = new StackPanel
            {
                Orientation = Orientation.Horizontal,
                Spacing = 8,
            };
            // The icon is fixed at 20 by 20 and sits left of the label, 8 pixels apart, in the
            // horizontal stack.
            content.Children.Add(new Image
            {
                Source = imageSource,
                Width = 20,
                Height = 20,
                VerticalAlignment = VerticalAlignment.Center,
            });
            content.Children.Add(label);

            var button = new Button
            {
                Content = content,
            };
            // This is the key registered for the wide style in InitializeComponent, so this lookup
            // gets that lazily created style.
            ApplyResource(button, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795080705), false);
            // Commands are bound OneTime, so a command object replaced on the bound data after the
            // first update is not picked up.
            SetXBind(button, ButtonBase.CommandProperty, BindingMode.OneTime, commandGetter, null, null);
            return button;
        }

        /// <summary>
        /// Column indexes must land on the 44-pixel tracks; in the tools grid the odd columns are
        /// 4-pixel gaps and column 7 is a 20-pixel gap, so buttons use 0, 2, 4, 6 and 8.
        /// </summary>
        private Button AddToolButton(Grid grid, int row, int column, string imageSource, XBindGetter commandGetter, XBindGetter toolTipGetter, string toolTipPath)
        {
            // With the icon style's 44-pixel size, padding of 4 and border of 1, the image is
            // scaled uniformly into roughly the 34 by 34 pixels that remain.
            var button = new Button
            {
                Content = new Image
                {
                    Source = imageSource,
                    Stretch = Stretch.Uniform,
                },
            };
            // The tools grid has rows of 44, 4 and 44 and columns that total 5×44 + 3×4 + 20 = 252
            // pixels. Its buttons use rows 0 and 2. In the size row, columns 0 and 2 are the two
            // Auto columns on either side of the slider's Star column.
            Grid.SetRow(button, row);
            Grid.SetColumn(button, column);
            // The icon-style key, which is also what sets each tool button to 44 by 44.
            ApplyResource(button, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795080809), false);
            // The command is bound once while the tooltip stays OneWay, so tooltip text can change
            // at runtime but the command cannot.
            SetXBind(button, ButtonBase.CommandProperty, BindingMode.OneTime, commandGetter, null, null);
            SetXBind(button, ToolTipService.ToolTipProperty, BindingMode.OneWay, toolTipGetter, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */);
            // The button is added to the grid passed in, and it is also returned so the caller can
            // store it in its field.
            grid.Children.Add(button);
            return button;
        }

        /// <summary>
        /// The style is applied before the theme foreground so the theme colour is set after the
        /// style.
        /// </summary>
        private static void ApplyTextResources(TextBlock text)
        {
            // The style is looked up as a static resource and the foreground as a theme resource,
            // so only the text colour follows theme changes.
            ApplyResource(text, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795099922), false);
            ApplyResource(text, TextBlock.ForegroundProperty, ResourceStrings.GetString(-1795122362), true);
        }

        /// <summary>
        /// All lookups go through the same parse context, and hot reload is turned off for each of
        /// them.
        /// </summary>
        private static void ApplyResource(DependencyObject target, DependencyProperty property, string resourceKey, bool isThemeResource)
        {
            global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(target, property, resourceKey, isThemeResourceExtension: isThemeResource, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
        }

        /// <summary>
        /// Only the canvas document and the slider value pass a setter. Moving the slider, whose
        /// range is 10 to 245, calls writeBack(page, value), which then calls setter(page, value)
        /// to store the new value.
        /// </summary>
        private void SetXBind(FrameworkElement target, DependencyProperty property, BindingMode mode, XBindGetter getter, Action<SignaturePage, object> setter, string[] propertyPaths)
        {
            // Without a setter, writeBack stays null, so OneWay and OneTime bindings have no path
            // back to the page.
            global::System.Action<object, object> writeBack = null;
            if (setter != null)
            {
                // Two-way bindings write back only when the binding context is this page; any
                // other context is ignored rather than passed to the setter.
                writeBack = (context, value) =>
                {
                    if (context is SignaturePage page)
                    {
                        setter(page, value);
                    }
                };
            }

            // The binding is built around this page as source; the property paths name what the
            // provider watches, and null paths mean nothing is tracked.
            var binding = global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Binding { Mode = mode }, this, (b, t) =>
                global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, context =>
                {
                    // A getter returning false reports the value as unavailable instead of pushing
                    // null, so the target keeps its fallback until the bound path resolves.
                    if (context is SignaturePage page && getter(page, out var value))
                    {
                        return (true, value);
                    }
                    return (false, null);
                }, writeBack, propertyPaths));
            // SetBinding replaces any binding already set on this property of the target.
            target.SetBinding(property, binding);
        }
    }
}
