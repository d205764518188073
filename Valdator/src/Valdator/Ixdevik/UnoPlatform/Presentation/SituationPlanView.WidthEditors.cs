/*
 * Sets up the width-editor part of the situation plan view. Each Bind method takes one element
 * that already exists, stores it in a field on the owning view and then gives it resource values,
 * bindings or a registered name. Resource keys, names and binding property paths are looked up
 * through ResourceStrings by integer id. CreateXBind builds each binding, and ReadXBind evaluates
 * a static getter on SituationPlanView against the binding context. Every method that handles a
 * FrameworkElement ends with CompleteElement, after its properties and bindings are set; the
 * ColumnDefinition methods skip that step.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Shapes;
using Uno.UI;
using Uno.UI.Helpers.Xaml;
using Uno.UI.Xaml;
using Path = Microsoft.UI.Xaml.Shapes.Path;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class SituationPlanView : UserControl
{
    /// <summary>
    /// Null until BindMenuColumn and BindSpacerColumn assign them, so code that reads these before
    /// binding must handle null.
    /// </summary>
    Microsoft.UI.Xaml.Controls.ColumnDefinition? MenuColumn;
    Microsoft.UI.Xaml.Controls.ColumnDefinition? SpacerColumn;

    /// <summary>
    /// Assigned only in BindWallWidthEditor; the same holds for LineWidthEditor and
    /// BindLineWidthEditor.
    /// </summary>
    Microsoft.UI.Xaml.Controls.AutoSuggestBox? WallWidthEditor;

    Microsoft.UI.Xaml.Controls.AutoSuggestBox? LineWidthEditor;

    private sealed partial class ComponentBinder
    {
        /// <summary>
        /// Signature shared by every binding getter here: a false return means the view has no
        /// value, which ReadXBind reports as an unresolved result.
        /// </summary>
        private delegate bool XBindGetter(SituationPlanView view, out object value);

        /// <summary>
        /// Key for the base URI that CompleteElement gives to every completed element.
        /// </summary>
        private const int BaseUriKey = -1795082122;

        internal void BindPrimaryPath(Path path)
        {
            __that._component_45 = path;
            ApplyResource(path, Path.DataProperty, -1795127987);
            ApplyResource(path, Shape.FillProperty, -1795120401);
            CompleteElement(path);
        }

        internal void BindButton(Button button)
        {
            __that._component_46 = button;
            ApplyResource(button, FrameworkElement.StyleProperty, -1795126097);
            // These OneTime bindings pass no property paths, so each is evaluated once and never
            // refreshed.
            button.SetBinding(AutomationProperties.AutomationIdProperty, CreateXBind(BindingMode.OneTime, SituationPlanView.TryGetInstance_xBind_66));
            button.SetBinding(ToolTipService.ToolTipProperty, CreateXBind(BindingMode.OneTime, SituationPlanView.TryGetInstance_xBind_67));
            button.SetBinding(ButtonBase.CommandProperty, CreateXBind(BindingMode.OneTime, SituationPlanView.TryGetInstance_xBind_68));
            CompleteElement(button);
        }

        internal void BindBorder(Border border)
        {
            __that._component_47 = border;
            ApplyResource(border, Border.BackgroundProperty, -1795120278);
            ApplyResource(border, Border.BorderBrushProperty, -1795120478);
            CompleteElement(border);
        }

        internal void BindMenuColumn(ColumnDefinition column)
        {
            __that._component_48 = column;
            // The name goes into Owner19's name scope before the field is set, so lookup by name
            // and the MenuColumn field both reach the same column.
            Owner19.__nameScope.RegisterName(ResourceStrings.GetString(-1795083701), column);
            __that.MenuColumn = column;
            // OneWay with a property path, so the column width is read again whenever the value at
            // that path changes.
            column.SetBinding(ColumnDefinition.WidthProperty, CreateXBind(BindingMode.OneWay, SituationPlanView.TryGetInstance_xBind_69, new[] { ResourceStrings.GetString(-1795081930) }));
        }

        /// <summary>
        /// Unlike the other methods, this stores no _component field and adds no binding; the
        /// column is only named and exposed.
        /// </summary>
        internal void BindSpacerColumn(ColumnDefinition column)
        {
            Owner19.__nameScope.RegisterName(ResourceStrings.GetString(-1795083686), column);
            __that.SpacerColumn = column;
        }

        internal void BindColumnWidth(ColumnDefinition column)
        {
            __that._component_49 = column;
            ApplyResource(column, ColumnDefinition.WidthProperty, -1795129224);
        }

        internal void BindLegPath(Path path)
        {
            __that._component_51 = path;
            ApplyResource(path, Path.DataProperty, -1795156003);
            ApplyResource(path, Shape.FillProperty, -1795120478);
            CompleteElement(path);
        }

        internal void BindMarkerPath(Path path)
        {
            __that._component_52 = path;
            ApplyResource(path, Path.DataProperty, -1795156440);
            ApplyResource(path, Shape.FillProperty, -1795120401);
            CompleteElement(path);
        }

        internal void BindOpacityViewbox(Viewbox viewbox)
        {
            __that._component_53 = viewbox;
            // The converter is resolved once from static resources and maps the bound value to an
            // opacity; BindLineViewbox uses the same converter key.
            viewbox.SetBinding(UIElement.OpacityProperty, CreateXBind(BindingMode.OneWay, SituationPlanView.TryGetInstance_xBind_70, new[] { ResourceStrings.GetString(-1795081781) }, ResolveConverter(-1795106390)));
            CompleteElement(viewbox);
        }

        internal void BindWallWidthEditor(AutoSuggestBox editor)
        {
            __that._component_54 = editor;
            Owner19.__nameScope.RegisterName(ResourceStrings.GetString(-1795083657), editor);
            __that.WallWidthEditor = editor;
            editor.SetBinding(ItemsControl.ItemsSourceProperty, CreateXBind(BindingMode.OneTime, SituationPlanView.TryGetInstance_xBind_71));
            // Text is bound OneWay, so what the user types does not flow back through this
            // binding.
            editor.SetBinding(AutoSuggestBox.TextProperty, CreateXBind(BindingMode.OneWay, SituationPlanView.TryGetInstance_xBind_72, new[] { ResourceStrings.GetString(-1795081746) }));
            // Applied as a theme resource so the border brush can follow theme changes, unlike the
            // static lookups elsewhere.
            ApplyResource(editor, Control.BorderBrushProperty, -1795083775, isThemeResource: true);
            // Uses the same property path key as the opacity binding in BindOpacityViewbox and the
            // IsEnabled binding in BindContentControl, so all three react to the same change.
            editor.SetBinding(Control.IsEnabledProperty, CreateXBind(BindingMode.OneWay, SituationPlanView.TryGetInstance_xBind_73, new[] { ResourceStrings.GetString(-1795081781) }));
            editor.SetBinding(AutomationProperties.AutomationIdProperty, CreateXBind(BindingMode.OneTime, SituationPlanView.TryGetInstance_xBind_74));
            CompleteElement(editor);
        }

        internal void BindToolTipPanel(StackPanel panel)
        {
            __that._component_55 = panel;
            panel.SetBinding(ToolTipService.ToolTipProperty, CreateXBind(BindingMode.OneTime, SituationPlanView.TryGetInstance_xBind_75));
            CompleteElement(panel);
        }

        internal void BindContentControl(ContentControl control)
        {
            __that._component_56 = control;
            control.SetBinding(Control.IsEnabledProperty, CreateXBind(BindingMode.OneWay, SituationPlanView.TryGetInstance_xBind_76, new[] { ResourceStrings.GetString(-1795081781) }));
            CompleteElement(control);
        }

        internal void BindIconPath(Path path)
        {
            __that._component_57 = path;
            ApplyResource(path, Path.DataProperty, -1795156049);
            ApplyResource(path, Shape.FillProperty, -1795120401);
            CompleteElement(path);
        }

        internal void BindLineViewbox(Viewbox viewbox)
        {
            __that._component_58 = viewbox;
            viewbox.SetBinding(UIElement.OpacityProperty, CreateXBind(BindingMode.OneWay, SituationPlanView.TryGetInstance_xBind_77, new[] { ResourceStrings.GetString(-1795081855) }, ResolveConverter(-1795106390)));
            CompleteElement(viewbox);
        }

        /// <summary>
        /// Follows the same steps as BindWallWidthEditor but with its own keys; its IsEnabled path
        /// key matches the one in BindLineViewbox.
        /// </summary>
        internal void BindLineWidthEditor(AutoSuggestBox editor)
        {
            __that._component_59 = editor;
            Owner19.__nameScope.RegisterName(ResourceStrings.GetString(-1795083737), editor);
            __that.LineWidthEditor = editor;
            editor.SetBinding(ItemsControl.ItemsSourceProperty, CreateXBind(BindingMode.OneTime, SituationPlanView.TryGetInstance_xBind_78));
            editor.SetBinding(AutoSuggestBox.TextProperty, CreateXBind(BindingMode.OneWay, SituationPlanView.TryGetInstance_xBind_79, new[] { ResourceStrings.GetString(-1795081824) }));
            ApplyResource(editor, Control.BorderBrushProperty, -1795083775, isThemeResource: true);
            editor.SetBinding(Control.IsEnabledProperty, CreateXBind(BindingMode.OneWay, SituationPlanView.TryGetInstance_xBind_80, new[] { ResourceStrings.GetString(-1795081855) }));
            editor.SetBinding(AutomationProperties.AutomationIdProperty, CreateXBind(BindingMode.OneTime, SituationPlanView.TryGetInstance_xBind_81));
            CompleteElement(editor);
        }

        private static void ApplyResource(DependencyObject target, DependencyProperty property, int keyId, bool isThemeResource = false)
        {
            // Every lookup uses the same global parse context, so keys resolve the same way for
            // all elements.
            ResourceResolverSingleton.Instance.ApplyResource(target, property, ResourceStrings.GetString(keyId), isThemeResource, false, GlobalStaticResources.__ParseContext_);
        }

        private static IValueConverter ResolveConverter(int keyId)
        {
            // The cast throws an InvalidCastException if the resource under this key is not an
            // IValueConverter.
            return (IValueConverter)ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(keyId), typeof(IValueConverter), GlobalStaticResources.__ParseContext_);
        }

        private static void CompleteElement(FrameworkElement element)
        {
            FrameworkElementHelper.SetBaseUri(element, ResourceStrings.GetString(BaseUriKey));
            element.CreationComplete();
        }

        /// <summary>
        /// Each call makes a new Binding. When propertyPaths is null, no path is watched for
        /// changes, which suits the OneTime bindings.
        /// </summary>
        private BindingBase CreateXBind(BindingMode mode, XBindGetter getter, string[]? propertyPaths = null, IValueConverter? converter = null)
        {
            var binding = new Binding { Mode = mode };
            if (converter != null)
                binding.Converter = converter;

            // The handler attaches an x:Bind provider to the binding, so its value comes from the
            // getter and not from a normal path lookup on the data context.
            return ApplyExtensions.BindingApply(binding, __that, new ApplyExtensions.BindingApplyWithParamHandler((b, target) =>
                BindingHelper.SetBindingXBindProvider(b, target, context => ReadXBind(context, getter), null, propertyPaths)));
        }

        private static ValueTuple<bool, object> ReadXBind(object context, XBindGetter getter)
        {
            // A value is produced only when the context is a SituationPlanView and the getter
            // succeeds; with any other context, or when the getter returns false, the result is
            // (false, null).
            if (context is SituationPlanView view && getter(view, out var value))
                return new ValueTuple<bool, object>(true, value);
            return new ValueTuple<bool, object>(false, null!);
        }
    }
}
