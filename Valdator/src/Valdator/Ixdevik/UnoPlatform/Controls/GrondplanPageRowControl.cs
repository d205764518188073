using System;
using System.Runtime.CompilerServices;

using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Storage;
using Microsoft.UI.Xaml.Media.Imaging;

using Valdator.Ixdevik.UiTestBridge;
using Uno.Foundation.Extensibility;
using System.Buffers;


namespace Valdator.Ixdevik.UnoPlatform.Controls;

public sealed partial class GrondplanPageRowControl : global::Microsoft.UI.Xaml.Controls.UserControl
{
/// <summary>
/// Holds one setup method per unbound layout element; each takes the element being built as p1 and
/// changes only that element.
/// </summary>
[global::System.Serializable]
private sealed class ElementInitializers
{
/// <summary>
/// Places a Border in the second column of its parent Grid (Grid.Column 1 is zero-based), then
/// finishes its setup.
/// </summary>
internal void InitBorderColumn1(global::Microsoft.UI.Xaml.Controls.Border p1)
{
p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 1);
// The base URI is the markup file's app-package address, so relative URIs used by this element
// resolve against that file's location.
global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
// Called last, after placement and base URI are set, to mark the element's construction as
// complete.
p1.CreationComplete();
}

/// <summary>
/// Same pattern as the column-1 Border, but the Border goes in the third column (index 2).
/// </summary>
internal void InitBorderColumn2(global::Microsoft.UI.Xaml.Controls.Border p1)
{
p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 2);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
p1.CreationComplete();
}

/// <summary>
/// Puts a nested Grid in the second row (index 1) of its parent; the Image elements bound below sit
/// in row 0.
/// </summary>
internal void InitGridRow1(global::Microsoft.UI.Xaml.Controls.Grid p1)
{
p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowProperty, 1);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
p1.CreationComplete();
}

/// <summary>
/// Sets no attached placement, so the Grid keeps the default row and column 0 of any parent Grid.
/// </summary>
internal void InitGridDefault(global::Microsoft.UI.Xaml.Controls.Grid p1)
{
global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
p1.CreationComplete();
}

/// <summary>
/// Identical in effect to InitBorderColumn1: a second Border also placed in column 1.
/// </summary>
internal void InitBorderColumn1Variant(global::Microsoft.UI.Xaml.Controls.Border p1)
{
p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 1);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
p1.CreationComplete();
}

/// <summary>
/// Places a StackPanel in column 2, the same column as the Border set up by InitBorderColumn2.
/// </summary>
internal void InitStackPanelColumn2(global::Microsoft.UI.Xaml.Controls.StackPanel p1)
{
p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 2);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
p1.CreationComplete();
}

/// <summary>
/// Like InitGridDefault, this Grid gets only its base URI and completion call, with no row or
/// column value.
/// </summary>
internal void InitGridNoPlacement(global::Microsoft.UI.Xaml.Controls.Grid p1)
{
global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
p1.CreationComplete();
}

/// <summary>
/// A StackPanel with no attached placement, so it takes the default cell of its parent.
/// </summary>
internal void InitStackPanel(global::Microsoft.UI.Xaml.Controls.StackPanel p1)
{
global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
p1.CreationComplete();
}

/// <summary>
/// Only names the root control and, unlike the other initializers, sets neither base URI nor
/// CreationComplete.
/// </summary>
internal void InitUserControlName(global::Microsoft.UI.Xaml.Controls.UserControl p1)
{
// The name "userControl" registers the root in its namescope, so markup can refer to the control
// by that name.
p1.Name = "userControl";
}
}
/// <summary>
/// Attaches bindings to the named elements and keeps a reference to each in the owning control's
/// _component_N fields, so every element is reachable from code after construction.
/// </summary>
private sealed class ComponentBinder
{
/// <summary>
/// The control whose fields receive the elements and which every binding below uses as its source
/// object.
/// </summary>
public global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl __that;

public global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl Container;

/// <summary>
/// Binds the button's tooltip, command and command parameter, all OneWay, so each updates when its
/// source changes.
/// </summary>
internal void BindButton(global::Microsoft.UI.Xaml.Controls.Button p1)
{
// Stored before the bindings are attached, so the control already holds the button while they are
// set up.
__that._component_0 = p1;
// BindingApply passes the new Binding and __that into the callback, which installs a value
// provider on the Binding and returns it to SetBinding.
p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
{
// The provider gets the binding context as an object; only a GrondplanPageRowControl yields a
// value, and any other context returns (false, default).
if (___ctx is GrondplanPageRowControl ctx_instance)
{
// When TryGetInstance_xBind_1 reports failure, the tuple's false flag means no value is supplied
// for this read.
if (!TryGetInstance_xBind_1(ctx_instance, out var instance))
{
return (false, default);
}

return (true, instance);
}

// No setter delegate is passed (null), so this OneWay binding only reads; the path text names the
// resource key ReloadImageToolText, falling back to null if not found.
return (false, default);
}, null, new string[] { "RegisterXProperty(__owner__.TryGetResource(\"ReloadImageToolText\",out var __res0) ? __res0 : null)" });
}));
// The command comes from the control's CmdReloadImageFromCacheCommand; the provider follows the
// same type check and try-read pattern as the tooltip.
p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
{
if (___ctx is GrondplanPageRowControl ctx_instance)
{
if (!TryGetInstance_xBind_2(ctx_instance, out var instance))
{
return (false, default);
}

return (true, instance);
}

return (false, default);
}, null, new string[] { "RegisterXProperty(__owner__.CmdReloadImageFromCacheCommand)" });
}));
// Supplies GrondplanPageModel as the command parameter, so the command gets the row's model when
// it runs.
p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandParameterProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
{
if (___ctx is GrondplanPageRowControl ctx_instance)
{
if (!TryGetInstance_xBind_3(ctx_instance, out var instance))
{
return (false, default);
}

return (true, instance);
}

return (false, default);
}, null, new string[] { "RegisterXProperty(__owner__.GrondplanPageModel)" });
}));
// Base URI and CreationComplete come after all three SetBinding calls, keeping the order used for
// every element.
global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
p1.CreationComplete();
}

/// <summary>
/// Binds the row title text; the TextBlock sits in column 0, left of the column 1 and 2 elements
/// placed above.
/// </summary>
internal void BindTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock p1)
{
__that._component_1 = p1;
p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.ColumnProperty, 0);
// The path uses ?. on the owner, so a null owner yields no value rather than failing on the
// RowTitle lookup.
p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
{
if (___ctx is GrondplanPageRowControl ctx_instance)
{
if (!TryGetInstance_xBind_4(ctx_instance, out var instance))
{
return (false, default);
}

return (true, instance);
}

return (false, default);
}, null, new string[] { "RegisterXProperty(__owner__?.GrondplanPageModel.RowTitle)" });
}));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
p1.CreationComplete();
}

/// <summary>
/// First of two Images in row 0; both take their source and visibility from GrondplanPageModel.
/// </summary>
internal void BindImage(global::Microsoft.UI.Xaml.Controls.Image p1)
{
__that._component_2 = p1;
p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowProperty, 0);
// The converter is looked up by key GrondplanImageSourceConverter in the static resources once,
// while this Binding is built, and converts the model into the image source.
p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Image.SourceProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("GrondplanImageSourceConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_) }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
{
if (___ctx is GrondplanPageRowControl ctx_instance)
{
if (!TryGetInstance_xBind_5(ctx_instance, out var instance))
{
return (false, default);
}

return (true, instance);
}

return (false, default);
}, null, new string[] { "RegisterXProperty(__owner__.GrondplanPageModel)" });
}));
// Visibility goes through the TextTrueIfNotEmptyConverter resource, while the second Image uses
// TextTrueIfEmptyConverter on the same model value.
p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextTrueIfNotEmptyConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_) }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
{
if (___ctx is GrondplanPageRowControl ctx_instance)
{
if (!TryGetInstance_xBind_6(ctx_instance, out var instance))
{
return (false, default);
}

return (true, instance);
}

return (false, default);
}, null, new string[] { "RegisterXProperty(__owner__.GrondplanPageModel)" });
}));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
p1.CreationComplete();
}

/// <summary>
/// Second Image, also in row 0 and bound the same way for its source; it differs from the first
/// only in the visibility converter.
/// </summary>
internal void BindSecondImage(global::Microsoft.UI.Xaml.Controls.Image p1)
{
__that._component_3 = p1;
p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowProperty, 0);
p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Image.SourceProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("GrondplanImageSourceConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_) }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
{
if (___ctx is GrondplanPageRowControl ctx_instance)
{
if (!TryGetInstance_xBind_7(ctx_instance, out var instance))
{
return (false, default);
}

return (true, instance);
}

return (false, default);
}, null, new string[] { "RegisterXProperty(__owner__.GrondplanPageModel)" });
}));
// Uses TextTrueIfEmptyConverter, the same key the row-1 Grid in BindGridVisibility uses for its
// visibility.
p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextTrueIfEmptyConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_) }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
{
if (___ctx is GrondplanPageRowControl ctx_instance)
{
if (!TryGetInstance_xBind_8(ctx_instance, out var instance))
{
return (false, default);
}

return (true, instance);
}

return (false, default);
}, null, new string[] { "RegisterXProperty(__owner__.GrondplanPageModel)" });
}));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
p1.CreationComplete();
}

/// <summary>
/// Editable text box: the placeholder is read once and the text is bound TwoWay, so edits flow back
/// to the source.
/// </summary>
internal void BindTextBoxInput(global::Microsoft.UI.Xaml.Controls.TextBox p1)
{
__that._component_4 = p1;
// Applies the static style EditableGridTextBoxWithMarginStyle by key before the bindings are
// attached.
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "EditableGridTextBoxWithMarginStyle", isThemeResourceExtension: false, isDeferredResourceExtension: false, GlobalStaticResources.__ParseContext_);
// OneTime mode with no path list, so the placeholder is set from TryGetInstance_xBind_9 when the
// binding is applied and is not re-read later.
p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.PlaceholderTextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
{
if (___ctx is GrondplanPageRowControl ctx_instance)
{
if (!TryGetInstance_xBind_9(ctx_instance, out var instance))
{
return (false, default);
}

return (true, instance);
}

return (false, default);
}, null, null);
}));
// TwoWay binding: the getter reads through TryGetInstance_xBind_10, and the second delegate below
// carries edits back.
p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
{
if (___ctx is GrondplanPageRowControl ctx_instance)
{
if (!TryGetInstance_xBind_10(ctx_instance, out var instance))
{
return (false, default);
}

return (true, instance);
}

return (false, default);
}, (object ___ctx, global::System.Object __value) =>
{
// The write-back runs only when the context is this control type; for any other context the edited
// value is dropped.
if (___ctx is GrondplanPageRowControl ctx_instance)
{
// Passes the edited text, typed as object, to TrySetInstance_xBind_10, the write-side partner of
// TryGetInstance_xBind_10.
TrySetInstance_xBind_10(ctx_instance, __value);
}
}, new string[] { "GrondplanPageModel" });
}));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
p1.CreationComplete();
}

/// <summary>
/// Same setup as BindTextBoxInput, with its own read and write pair (_11 for the placeholder, _12
/// for the text).
/// </summary>
internal void BindSecondTextBox(global::Microsoft.UI.Xaml.Controls.TextBox p1)
{
__that._component_5 = p1;
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "EditableGridTextBoxWithMarginStyle", isThemeResourceExtension: false, isDeferredResourceExtension: false, GlobalStaticResources.__ParseContext_);
p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.PlaceholderTextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
{
if (___ctx is GrondplanPageRowControl ctx_instance)
{
if (!TryGetInstance_xBind_11(ctx_instance, out var instance))
{
return (false, default);
}

return (true, instance);
}

return (false, default);
}, null, null);
}));
p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
{
if (___ctx is GrondplanPageRowControl ctx_instance)
{
if (!TryGetInstance_xBind_12(ctx_instance, out var instance))
{
return (false, default);
}

return (true, instance);
}

return (false, default);
}, (object ___ctx, global::System.Object __value) =>
{
if (___ctx is GrondplanPageRowControl ctx_instance)
{
// The edited value is handed to TrySetInstance_xBind_12, which matches the getter
// TryGetInstance_xBind_12 on the same binding.
TrySetInstance_xBind_12(ctx_instance, __value);
}
}, new string[] { "GrondplanPageModel" });
}));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
p1.CreationComplete();
}

/// <summary>
/// A Grid in row 1, shown or hidden from GrondplanPageModel through TextTrueIfEmptyConverter, the
/// same converter the second Image uses.
/// </summary>
internal void BindGridVisibility(global::Microsoft.UI.Xaml.Controls.Grid p1)
{
__that._component_6 = p1;
p1.SetValue(global::Microsoft.UI.Xaml.Controls.Grid.RowProperty, 1);
// The converter is resolved once here and kept on the Binding, so later model updates reuse the
// same converter instance.
p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextTrueIfEmptyConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_) }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
{
if (___ctx is GrondplanPageRowControl ctx_instance)
{
if (!TryGetInstance_xBind_13(ctx_instance, out var instance))
{
return (false, default);
}

return (true, instance);
}

return (false, default);
}, null, new string[] { "RegisterXProperty(__owner__.GrondplanPageModel)" });
}));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
p1.CreationComplete();
}

/// <summary>
/// Third editable text box with the same style and binding pattern, using _14 for the placeholder
/// and _15 for the TwoWay text.
/// </summary>
internal void BindThirdTextBox(global::Microsoft.UI.Xaml.Controls.TextBox p1)
{
__that._component_7 = p1;
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "EditableGridTextBoxWithMarginStyle", isThemeResourceExtension: false, isDeferredResourceExtension: false, GlobalStaticResources.__ParseContext_);
p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.PlaceholderTextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
{
if (___ctx is GrondplanPageRowControl ctx_instance)
{
if (!TryGetInstance_xBind_14(ctx_instance, out var instance))
{
return (false, default);
}

return (true, instance);
}

return (false, default);
}, null, null);
}));
// The observed path listed for this TwoWay binding is GrondplanPageModel, matching the other two
// editable text boxes.
p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
{
if (___ctx is GrondplanPageRowControl ctx_instance)
{
if (!TryGetInstance_xBind_15(ctx_instance, out var instance))
{
return (false, default);
}

return (true, instance);
}

return (false, default);
}, (object ___ctx, global::System.Object __value) =>
{
// As in the other TwoWay bindings, only a GrondplanPageRowControl context passes the value on to
// TrySetInstance_xBind_15.
if (___ctx is GrondplanPageRowControl ctx_instance)
{
TrySetInstance_xBind_15(ctx_instance, __value);
}
}, new string[] { "GrondplanPageModel" });
}));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(p1, "ms-appx:///UnoPlatform/Controls/GrondplanPageRowControl.xaml");
p1.CreationComplete();
}
}
}
