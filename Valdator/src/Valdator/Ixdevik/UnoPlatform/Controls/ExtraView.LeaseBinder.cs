/*
 * Wires up ExtraView child elements as they are created. Each Bind or Apply method stores its
 * element in a numbered field of the owning view (__that). It then attaches bindings or static
 * resources to the element's properties and finishes with Complete. CreateBinding turns an
 * InstanceGetter into an x:Bind-style provider that reads the value from the ExtraView source and
 * watches the given property paths. Converters and resources are found by key through the resource
 * resolver singleton.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Shapes;
using Uno.UI;
using Uno.UI.Helpers.Xaml;
using Uno.UI.Xaml;

namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class ExtraView : UserControl
{
    private sealed partial class ComponentBinder
    {
        /// <summary>
        /// A getter returns false when it cannot produce a value. The provider in CreateBinding
        /// then reports (false, null) to the binding instead of a value.
        /// </summary>
        private delegate bool InstanceGetter(ExtraView view, out object value);

        /// <summary>
        /// Unlike most methods here, this one also registers the text block by name in Owner4's
        /// name scope and assigns it to m_expiryDate. That makes it reachable both by name lookup
        /// and through that field.
        /// </summary>
        internal void BindExpiryDateLabel(TextBlock textBlock)
        {
            __that._component_40 = textBlock;
            Owner4.__nameScope.RegisterName(ResourceStrings.GetString(-1795125076), textBlock);
            __that.m_expiryDate = textBlock;
            // A null converter leaves the source value unchanged. Foreground, on the next line, is
            // passed through a converter resolved by key.
            textBlock.SetBinding(TextBlock.TextProperty, CreateBinding(TryGetInstance_xBind_46, BindingMode.OneWay, null, new[] { ResourceStrings.GetString(-1795124154) }));
            textBlock.SetBinding(TextBlock.ForegroundProperty, CreateBinding(TryGetInstance_xBind_47, BindingMode.OneWay, ResolveConverter(ResourceStrings.GetString(-1795125063)), new[] { ResourceStrings.GetString(-1795124128) }));
            Complete(textBlock);
        }

        internal void BindStackPanelVisibility(StackPanel stackPanel)
        {
            __that._component_41 = stackPanel;
            // Visibility goes through a converter resolved by key. BindGridVisibility2,
            // BindTextBlockVisibility52 and BindBorderVisibility resolve the same key.
            stackPanel.SetBinding(UIElement.VisibilityProperty, CreateBinding(TryGetInstance_xBind_48, BindingMode.OneWay, ResolveConverter(ResourceStrings.GetString(-1795124301)), new[] { ResourceStrings.GetString(-1795123209) }));
            Complete(stackPanel);
        }

        internal void BindTextBlock42(TextBlock textBlock)
        {
            __that._component_42 = textBlock;
            textBlock.SetBinding(TextBlock.TextProperty, CreateBinding(TryGetInstance_xBind_49, BindingMode.OneWay, null, new[] { ResourceStrings.GetString(-1795124211) }));
            Complete(textBlock);
        }

        internal void ApplyPathResources43(Path path)
        {
            __that._component_43 = path;
            // Data and Fill are set from static resources rather than bindings, so they do not
            // follow the view's values. ApplyPathResources49 uses the same Fill key with a
            // different Data key.
            ApplyStaticResource(path, Path.DataProperty, ResourceStrings.GetString(-1795124993));
            ApplyStaticResource(path, Shape.FillProperty, ResourceStrings.GetString(-1795121716));
            Complete(path);
        }

        internal void BindTextBlock44(TextBlock textBlock)
        {
            __that._component_44 = textBlock;
            textBlock.SetBinding(TextBlock.TextProperty, CreateBinding(TryGetInstance_xBind_50, BindingMode.OneWay, null, new[] { ResourceStrings.GetString(-1795122732) }));
            Complete(textBlock);
        }

        internal void BindButtonCommandToRowOne(Button button)
        {
            __that._component_45 = button;
            // Row indexes are zero-based, so 1 is the parent grid's second row. The attached value
            // has an effect only when the parent is a Grid.
            Grid.SetRow(button, 1);
            button.SetBinding(ButtonBase.CommandProperty, CreateBinding(TryGetInstance_xBind_51, BindingMode.OneWay, null, new[] { ResourceStrings.GetString(-1795122690) }));
            Complete(button);
        }

        internal void BindGridVisibility2(Grid grid)
        {
            __that._component_46 = grid;
            grid.SetBinding(UIElement.VisibilityProperty, CreateBinding(TryGetInstance_xBind_52, BindingMode.OneWay, ResolveConverter(ResourceStrings.GetString(-1795124301)), new[] { ResourceStrings.GetString(-1795124191) }));
            Complete(grid);
        }

        internal void BindTextBlock47(TextBlock textBlock)
        {
            __that._component_47 = textBlock;
            textBlock.SetBinding(TextBlock.TextProperty, CreateBinding(TryGetInstance_xBind_53, BindingMode.OneWay, null, new[] { ResourceStrings.GetString(-1795124019) }));
            Complete(textBlock);
        }

        internal void BindTextBlock48(TextBlock textBlock)
        {
            __that._component_48 = textBlock;
            textBlock.SetBinding(TextBlock.TextProperty, CreateBinding(TryGetInstance_xBind_54, BindingMode.OneWay, null, new[] { ResourceStrings.GetString(-1795123999) }));
            Complete(textBlock);
        }

        internal void ApplyPathResources49(Path path)
        {
            __that._component_49 = path;
            ApplyStaticResource(path, Path.DataProperty, ResourceStrings.GetString(-1795124909));
            ApplyStaticResource(path, Shape.FillProperty, ResourceStrings.GetString(-1795121716));
            Complete(path);
        }

        internal void BindTextBlock50(TextBlock textBlock)
        {
            __that._component_50 = textBlock;
            textBlock.SetBinding(TextBlock.TextProperty, CreateBinding(TryGetInstance_xBind_55, BindingMode.OneWay, null, new[] { ResourceStrings.GetString(-1795124094) }));
            Complete(textBlock);
        }

        internal void BindButtonAutomationIdAndCommand(Button button)
        {
            __that._component_51 = button;
            // AutomationId is bound OneTime with no property paths, so it is read once and not
            // refreshed. The Command binding after it is OneWay and updates when its path changes.
            button.SetBinding(AutomationProperties.AutomationIdProperty, CreateBinding(TryGetInstance_xBind_56, BindingMode.OneTime, null, null));
            button.SetBinding(ButtonBase.CommandProperty, CreateBinding(TryGetInstance_xBind_57, BindingMode.OneWay, null, new[] { ResourceStrings.GetString(-1795124041) }));
            Complete(button);
        }

        internal void BindTextBlockVisibility52(TextBlock textBlock)
        {
            __that._component_52 = textBlock;
            textBlock.SetBinding(UIElement.VisibilityProperty, CreateBinding(TryGetInstance_xBind_58, BindingMode.OneWay, ResolveConverter(ResourceStrings.GetString(-1795124301)), new[] { ResourceStrings.GetString(-1795122947) }));
            // Visibility and Text are independent bindings on the same element, each with its own
            // getter and path.
            textBlock.SetBinding(TextBlock.TextProperty, CreateBinding(TryGetInstance_xBind_59, BindingMode.OneWay, null, new[] { ResourceStrings.GetString(-1795123036) }));
            Complete(textBlock);
        }

        internal void BindBorderVisibility(Border border)
        {
            __that._component_53 = border;
            border.SetBinding(UIElement.VisibilityProperty, CreateBinding(TryGetInstance_xBind_60, BindingMode.OneWay, ResolveConverter(ResourceStrings.GetString(-1795124301)), new[] { ResourceStrings.GetString(-1795123883) }));
            Complete(border);
        }

        internal void BindTextBlock54(TextBlock textBlock)
        {
            __that._component_54 = textBlock;
            textBlock.SetBinding(TextBlock.TextProperty, CreateBinding(TryGetInstance_xBind_61, BindingMode.OneWay, null, new[] { ResourceStrings.GetString(-1795123853) }));
            Complete(textBlock);
        }

        private BindingBase CreateBinding(InstanceGetter getter, BindingMode mode, IValueConverter converter, string[] propertyPaths)
        {
            // A null converter is allowed here; callers pass null when the value needs no
            // conversion.
            Binding binding = new Binding { Mode = mode, Converter = converter };
            // BindingApply passes the view as context. The lambda installs the provider on the
            // binding target along with the property paths it watches.
            return ApplyExtensions.BindingApply(binding, __that, (target, context) =>
                BindingHelper.SetBindingXBindProvider(target, context, source =>
                {
                    // The pattern check rejects any source that is not an ExtraView. For example,
                    // a null source or another control makes the provider return (false, null)
                    // without calling the getter.
                    if (source is ExtraView view && getter(view, out object value))
                    {
                        return (true, value);
                    }
                    return (false, null);
                }, default(Action<object, object>), propertyPaths));
        }

        private static IValueConverter ResolveConverter(string key)
        {
            // The direct cast throws InvalidCastException if the resolved resource is not an
            // IValueConverter. A null result passes through the cast as null.
            return (IValueConverter)ResourceResolverSingleton.Instance.ResolveResourceStatic(key, typeof(IValueConverter), GlobalStaticResources.__ParseContext_);
        }

        private static void ApplyStaticResource(DependencyObject target, DependencyProperty property, string key)
        {
            ResourceResolverSingleton.Instance.ApplyResource(target, property, key, false, false, GlobalStaticResources.__ParseContext_);
        }

        /// <summary>
        /// Called last in every Bind and Apply method, so the base URI is set and creation is
        /// marked complete only after all bindings and resources are attached.
        /// </summary>
        private static void Complete(FrameworkElement element)
        {
            // The base URI is set before CreationComplete so it is already present when the
            // element finishes creation.
            FrameworkElementHelper.SetBaseUri(element, ResourceStrings.GetString(-1795122198));
            element.CreationComplete();
        }
    }
}
