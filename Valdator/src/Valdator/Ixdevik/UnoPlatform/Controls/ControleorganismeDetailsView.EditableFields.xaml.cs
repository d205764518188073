/*
 * Sets up the view's editable field cells. Each Init method stores the element it is given in a
 * field on the owning view. It then does one of three things: binds a TextBox two-way, binds a
 * TextBlock one-time through a converter, or puts a StackPanel in a grid column. Styles and the
 * converter are looked up by key, first in the view's resources and then in the application's.
 * Bindings are built by wrapping typed getter and setter delegates into object-based callbacks
 * that act only when the data context is this view.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using System;
using Uno.UI.Xaml;
namespace Valdator.Ixdevik.UnoPlatform.Controls
{
public sealed partial class ControleorganismeDetailsView:global::Microsoft.UI.Xaml.Controls.UserControl
{
/// <summary>
/// Each field is assigned by the matching Init method in ComponentBinder and stays null until that
/// method runs.
/// </summary>
private TextBox _component_40;
private StackPanel _component_41;
private TextBlock _component_42;
private TextBox _component_43;
private StackPanel _component_44;
private TextBlock _component_45;
private TextBox _component_46;
private StackPanel _component_47;
private TextBlock _component_48;
private TextBox _component_49;
private StackPanel _component_50;
private TextBlock _component_51;
private TextBox _component_52;
private StackPanel _component_53;
private TextBlock _component_54;
private TextBox _component_55;
private StackPanel _component_56;

private sealed partial class ComponentBinder
{
/// <summary>
/// Returns false when no value could be read, and hands any value it did read back through the out
/// parameter.
/// </summary>
private delegate bool XBindGetter(ControleorganismeDetailsView view, out object value);

internal void InitTwoWayTextBox40(TextBox textBox)
{
__that._component_40 = textBox;
// The lambda adapts the setter to the Action shape that BindEditableText expects, and the final
// string is the single property path passed on to the binding.
BindEditableText(textBox, TryGetInstance_xBind_39, (view, value) => TrySetInstance_xBind_39(view, value), ResourceStrings.GetString(-1795121392));
}

internal void InitGridCellPanel41(StackPanel panel)
{
__that._component_41 = panel;
// The panels take columns 0, 1 and 2 in turn, and the sequence starts again at 0 with panel 50.
PlaceInColumn(panel, 0);
}

internal void InitConvertedLabel42(TextBlock textBlock)
{
__that._component_42 = textBlock;
// Labels get no setter, so CreateXBinding leaves their write-back callback null.
BindConvertedLabel(textBlock, TryGetInstance_xBind_40);
}

internal void InitTwoWayTextBox43(TextBox textBox)
{
__that._component_43 = textBox;
BindEditableText(textBox, TryGetInstance_xBind_41, (view, value) => TrySetInstance_xBind_41(view, value), ResourceStrings.GetString(-1795121208));
}

internal void InitGridCellPanel44(StackPanel panel)
{
__that._component_44 = panel;
PlaceInColumn(panel, 1);
}

internal void InitConvertedLabel45(TextBlock textBlock)
{
__that._component_45 = textBlock;
BindConvertedLabel(textBlock, TryGetInstance_xBind_42);
}

internal void InitTwoWayTextBox46(TextBox textBox)
{
__that._component_46 = textBox;
BindEditableText(textBox, TryGetInstance_xBind_43, (view, value) => TrySetInstance_xBind_43(view, value), ResourceStrings.GetString(-1795121277));
}

internal void InitGridCellPanel47(StackPanel panel)
{
__that._component_47 = panel;
PlaceInColumn(panel, 2);
}

internal void InitConvertedLabel48(TextBlock textBlock)
{
__that._component_48 = textBlock;
BindConvertedLabel(textBlock, TryGetInstance_xBind_44);
}

internal void InitTwoWayTextBox49(TextBox textBox)
{
__that._component_49 = textBox;
BindEditableText(textBox, TryGetInstance_xBind_45, (view, value) => TrySetInstance_xBind_45(view, value), ResourceStrings.GetString(-1795122064));
}

internal void InitGridCellPanel50(StackPanel panel)
{
__that._component_50 = panel;
PlaceInColumn(panel, 0);
}

internal void InitConvertedLabel51(TextBlock textBlock)
{
__that._component_51 = textBlock;
BindConvertedLabel(textBlock, TryGetInstance_xBind_46);
}

internal void InitTwoWayTextBox52(TextBox textBox)
{
__that._component_52 = textBox;
BindEditableText(textBox, TryGetInstance_xBind_47, (view, value) => TrySetInstance_xBind_47(view, value), ResourceStrings.GetString(-1795121220));
}

internal void InitGridCellPanel53(StackPanel panel)
{
__that._component_53 = panel;
PlaceInColumn(panel, 1);
}

internal void InitConvertedLabel54(TextBlock textBlock)
{
__that._component_54 = textBlock;
BindConvertedLabel(textBlock, TryGetInstance_xBind_48);
}

internal void InitTwoWayTextBox55(TextBox textBox)
{
__that._component_55 = textBox;
BindEditableText(textBox, TryGetInstance_xBind_49, (view, value) => TrySetInstance_xBind_49(view, value), ResourceStrings.GetString(-1795122136));
}

internal void InitGridCellPanel56(StackPanel panel)
{
__that._component_56 = panel;
PlaceInColumn(panel, 2);
}

private void BindEditableText(TextBox textBox, XBindGetter getter, Action<ControleorganismeDetailsView, object> setter, string propertyPath)
{
ApplyStyle(textBox, ResourceStrings.GetString(-1795122565));
// With TwoWay and the PropertyChanged trigger, each text change is pushed to the source as it
// happens rather than when focus leaves the box.
var binding = new Binding { Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged };
textBox.SetBinding(TextBox.TextProperty, CreateXBinding(binding, getter, setter, new[] { propertyPath }));
}

private void BindConvertedLabel(TextBlock textBlock, XBindGetter getter)
{
// If the key is missing or the resource is not an IValueConverter, the Converter is null. OneTime
// means later source changes do not refresh the label.
var binding = new Binding { Converter = FindResource(ResourceStrings.GetString(-1795122602)) as IValueConverter, Mode = BindingMode.OneTime };
textBlock.SetBinding(TextBlock.TextProperty, CreateXBinding(binding, getter, null, null));
ApplyStyle(textBlock, ResourceStrings.GetString(-1795122586));
}

private void PlaceInColumn(StackPanel panel, int column)
{
Grid.SetColumn(panel, column);
ApplyStyle(panel, ResourceStrings.GetString(-1795122671));
}

private void ApplyStyle(FrameworkElement element, string key)
{
// The pattern match means a missing key, or a resource of another type, leaves the element's
// current style unchanged.
if (FindResource(key) is Style style)
{
element.Style = style;
}
}

private object FindResource(string key)
{
// Resources on the view take precedence over application-level ones. When neither holds the key,
// the result is null.
if (__that.Resources.TryGetValue(key, out var resource))
{
return resource;
}
return Application.Current.Resources.TryGetValue(key, out resource) ? resource : null;
}

private Binding CreateXBinding(Binding binding, XBindGetter getter, Action<ControleorganismeDetailsView, object> setter, string[] propertyPaths)
{
// The tuple's flag is false when the context is not this view or the getter reports failure, and
// the value is then null.
Func<object, ValueTuple<bool, object>> selector = context =>
{
if (context is ControleorganismeDetailsView view && getter(view, out var value))
{
return (true, value);
}
return (false, null);
};
// writeBack stays null when no setter is given, which is the case for converted labels.
Action<object, object> writeBack = null;
if (setter != null)
{
writeBack = (context, newValue) =>
{
if (context is ControleorganismeDetailsView view)
{
setter(view, newValue);
}
};
}
// Passes the binding, the owning view, both callbacks and the property paths to BindingHelper and
// returns the Binding it produces.
return BindingHelper.SetBindingXBindProvider(binding, __that, selector, writeBack, propertyPaths);
}
}
}
}
