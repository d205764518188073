/*
 * Wires up labels, text boxes, a message banner, header panels, two command buttons and their path
 * icons for ControleorganismeDetailsView, one element per Initialize method. Each method first
 * stores the element in a numbered _component_ field on __that (the outer view), then sets its
 * Grid column, style and bindings. It finishes by setting the base URI and calling
 * CreationComplete. Bindings read from the view through TryGetInstance_xBind_N helpers, and
 * two-way text boxes write back through matching TrySetInstance_xBind_N helpers. The methods share
 * no state beyond __that and its fields, so they can run in any order, but each must run once per
 * element.
 */
using System;
namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	public sealed partial class ControleorganismeDetailsView : Microsoft.UI.Xaml.Controls.UserControl
	{
		private sealed partial class ComponentBinder
		{
			/// <summary>
			/// Places a read-only label in Grid column 4, just left of the text box that
			/// InitializeTextBoxColumn5 puts in column 5. The OneWay binding re-reads the value
			/// when the watched property path changes. The getter yields (true, value) only when
			/// the binding context is this view type and TryGetInstance_xBind_26 succeeds.
			/// Otherwise it yields default, that is (false, null), so the label gets no value from
			/// that read.
			/// </summary>
			internal void InitializeTextBlockColumn4(Microsoft.UI.Xaml.Controls.TextBlock element)
			{
__that._component_25 = element;
Microsoft.UI.Xaml.Controls.Grid.SetColumn(element, 4);
element.SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, (___b, ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => (___ctx is ControleorganismeDetailsView ctx && TryGetInstance_xBind_26(ctx, out var ___v)) ? (true, ___v) : default, null, new string[] { ResourceStrings.GetString(-1795122006) });
})
);
// The style is applied after the binding; Text is set by the binding, so Label4 should not also
// set Text.
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "Label4", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, "ms-appx:/Controls/ControleorganismeDetailsView.xaml");
element.CreationComplete();
			}

			/// <summary>
			/// Editable field in Grid column 5 with a TwoWay binding and
			/// UpdateSourceTrigger.PropertyChanged. Every keystroke is pushed back at once rather
			/// than on focus loss. For example, typing three characters calls
			/// TrySetInstance_xBind_27 three times.
			/// </summary>
			internal void InitializeTextBoxColumn5(Microsoft.UI.Xaml.Controls.TextBox element)
			{
__that._component_26 = element;
Microsoft.UI.Xaml.Controls.Grid.SetColumn(element, 5);
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "MinWidth_200", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
element.SetBinding(Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged}, __that, (___b, ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => (___ctx is ControleorganismeDetailsView ctx && TryGetInstance_xBind_27(ctx, out var ___v)) ? (true, ___v) : default, (___ctx, ___v) =>
{
// The write-back is silently dropped when the context is not this view type, so edits made under
// any other context never reach the source.
if (___ctx is ControleorganismeDetailsView target)
{
TrySetInstance_xBind_27(target, ___v);
}
}, new string[] { ResourceStrings.GetString(-1795121841) });
})
);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, "ms-appx:/Controls/ControleorganismeDetailsView.xaml");
element.CreationComplete();
			}

			/// <summary>
			/// Banner border whose Visibility follows the boolean at path "HasMessage", turned into
			/// a Visibility value by the converter resource keyed BooleanToVisibilityConverter.
			/// </summary>
			internal void InitializeBorderVisibility(Microsoft.UI.Xaml.Controls.Border element)
			{
__that._component_27 = element;
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "AlertInfo4", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
// The resource is resolved once, when the binding is built, and cast with a hard cast. A resource
// of another type under that key throws InvalidCastException here, while a missing (null) one
// leaves the binding without a converter.
element.SetBinding(Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BooleanToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), context: GlobalStaticResources.__ParseContext_)}, __that, (___b, ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => (___ctx is ControleorganismeDetailsView ctx && TryGetInstance_xBind_28(ctx, out var ___v)) ? (true, ___v) : default, null, new string[] { "HasMessage" });
})
);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, "ms-appx:/Controls/ControleorganismeDetailsView.xaml");
element.CreationComplete();
			}

			/// <summary>
			/// Shows the banner's text, OneWay-bound to the "Message" path so it refreshes whenever
			/// the message changes, next to the Visibility binding in InitializeBorderVisibility.
			/// </summary>
			internal void InitializeTextBlockStyled(Microsoft.UI.Xaml.Controls.TextBlock element)
			{
__that._component_28 = element;
element.SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, (___b, ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => (___ctx is ControleorganismeDetailsView ctx && TryGetInstance_xBind_29(ctx, out var ___v)) ? (true, ___v) : default, null, new string[] { "Message" });
})
);
// The style key is looked up through ResourceStrings rather than written inline; the same lookup
// pattern is used for the other styled text blocks below.
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121730), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, "ms-appx:/Controls/ControleorganismeDetailsView.xaml");
element.CreationComplete();
			}

			/// <summary>
			/// OneTime binding: the value is read once through TryGetInstance_xBind_30 and passed
			/// through the TextTitleHtmlConverter resource. Later changes to the source are not
			/// shown, and no property paths are passed because nothing is watched.
			/// </summary>
			internal void InitializeOneTimeConvertedText(Microsoft.UI.Xaml.Controls.TextBlock element)
			{
__that._component_29 = element;
element.SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding{Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextTitleHtmlConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), context: GlobalStaticResources.__ParseContext_), Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => (___ctx is ControleorganismeDetailsView ctx && TryGetInstance_xBind_30(ctx, out var ___v)) ? (true, ___v) : default, null, null);
})
);
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795122586), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, "ms-appx:/Controls/ControleorganismeDetailsView.xaml");
element.CreationComplete();
			}

			/// <summary>
			/// Input text box in column 0 with the InputTextBoxHome style. It uses the same TwoWay,
			/// per-keystroke write-back scheme as InitializeTextBoxColumn5, here through the
			/// xBind_31 getter and setter pair.
			/// </summary>
			internal void InitializeTextBoxColumn0(Microsoft.UI.Xaml.Controls.TextBox element)
			{
__that._component_30 = element;
Microsoft.UI.Xaml.Controls.Grid.SetColumn(element, 0);
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "InputTextBoxHome", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
element.SetBinding(Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged}, __that, (___b, ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => (___ctx is ControleorganismeDetailsView ctx && TryGetInstance_xBind_31(ctx, out var ___v)) ? (true, ___v) : default, (___ctx, ___v) =>
{
// As above, the setter only runs when the context is this view type; other contexts lose the typed
// value without error.
if (___ctx is ControleorganismeDetailsView target)
{
TrySetInstance_xBind_31(target, ___v);
}
}, new string[] { ResourceStrings.GetString(-1795121629) });
})
);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, "ms-appx:/Controls/ControleorganismeDetailsView.xaml");
element.CreationComplete();
			}

			/// <summary>
			/// Icon shape with no bindings. Its geometry comes from the GetProblem1 resource and
			/// its brush from FillPlus4, both resolved by key through the resource resolver.
			/// </summary>
			internal void InitializeOutlinePath(Microsoft.UI.Xaml.Shapes.Path element)
			{
__that._component_31 = element;
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, Microsoft.UI.Xaml.Shapes.Path.DataProperty, "GetProblem1", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "FillPlus4", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, "ms-appx:/Controls/ControleorganismeDetailsView.xaml");
element.CreationComplete();
			}

			/// <summary>
			/// First action button, in column 1. Its Command is bound OneTime, so the command
			/// object is read once. Replacing the command on the view afterwards leaves the button
			/// on the old one. The tooltip, by contrast, is bound OneWay with a watched path and
			/// follows later changes.
			/// </summary>
			internal void InitializeButtonColumn1(Microsoft.UI.Xaml.Controls.Button element)
			{
__that._component_32 = element;
Microsoft.UI.Xaml.Controls.Grid.SetColumn(element, 1);
// With no converter, the value from TryGetInstance_xBind_32 is assigned to Command as is. If the
// getter fails, the result is default and the button has no command.
element.SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => (___ctx is ControleorganismeDetailsView ctx && TryGetInstance_xBind_32(ctx, out var ___v)) ? (true, ___v) : default, null, null);
})
);
element.SetBinding(Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, (___b, ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => (___ctx is ControleorganismeDetailsView ctx && TryGetInstance_xBind_33(ctx, out var ___v)) ? (true, ___v) : default, null, new string[] { ResourceStrings.GetString(-1795121602) });
})
);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, "ms-appx:/Controls/ControleorganismeDetailsView.xaml");
element.CreationComplete();
			}

			/// <summary>
			/// Icon shape for the second button, built the same way as InitializeOutlinePath. It
			/// takes geometry from Retourner1 and shares the FillPlus4 brush, so both icons change
			/// colour together when that resource changes.
			/// </summary>
			internal void InitializeFillPath(Microsoft.UI.Xaml.Shapes.Path element)
			{
__that._component_33 = element;
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, Microsoft.UI.Xaml.Shapes.Path.DataProperty, "Retourner1", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "FillPlus4", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, "ms-appx:/Controls/ControleorganismeDetailsView.xaml");
element.CreationComplete();
			}

			/// <summary>
			/// Second action button, in column 2, next to the one in column 1. It uses the same
			/// split: Command is read once through xBind_34, and the tooltip is kept live through
			/// xBind_35.
			/// </summary>
			internal void InitializeButtonColumn2(Microsoft.UI.Xaml.Controls.Button element)
			{
__that._component_34 = element;
Microsoft.UI.Xaml.Controls.Grid.SetColumn(element, 2);
element.SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => (___ctx is ControleorganismeDetailsView ctx && TryGetInstance_xBind_34(ctx, out var ___v)) ? (true, ___v) : default, null, null);
})
);
element.SetBinding(Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, (___b, ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => (___ctx is ControleorganismeDetailsView ctx && TryGetInstance_xBind_35(ctx, out var ___v)) ? (true, ___v) : default, null, new string[] { ResourceStrings.GetString(-1795121456) });
})
);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, "ms-appx:/Controls/ControleorganismeDetailsView.xaml");
element.CreationComplete();
			}

			/// <summary>
			/// Header panel in column 0 with no bindings, only the HeaderListStackPannelHome style.
			/// InitializeStackPanelColumn1 applies the same style to the panel in column 1, so the
			/// two headers stay matched.
			/// </summary>
			internal void InitializeStackPanelColumn0(Microsoft.UI.Xaml.Controls.StackPanel element)
			{
__that._component_35 = element;
Microsoft.UI.Xaml.Controls.Grid.SetColumn(element, 0);
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HeaderListStackPannelHome", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, "ms-appx:/Controls/ControleorganismeDetailsView.xaml");
element.CreationComplete();
			}

			/// <summary>
			/// Same converted, read-once title text as InitializeOneTimeConvertedText, with the
			/// same converter and style lookup but its own getter, xBind_36. It is evaluated once
			/// when the binding is applied.
			/// </summary>
			internal void InitializeStyledConvertedText(Microsoft.UI.Xaml.Controls.TextBlock element)
			{
__that._component_36 = element;
element.SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding{Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextTitleHtmlConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), context: GlobalStaticResources.__ParseContext_), Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => (___ctx is ControleorganismeDetailsView ctx && TryGetInstance_xBind_36(ctx, out var ___v)) ? (true, ___v) : default, null, null);
})
);
// The style id passed to ResourceStrings matches those in InitializeOneTimeConvertedText and
// InitializeConvertedTextBlockLast, so all three text blocks share one style key.
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795122586), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, "ms-appx:/Controls/ControleorganismeDetailsView.xaml");
element.CreationComplete();
			}

			/// <summary>
			/// Text box with no Grid column set, so it sits in the default column 0 of whatever
			/// grid contains it. It uses the same TwoWay, per-keystroke write-back through the
			/// xBind_37 pair.
			/// </summary>
			internal void InitializeTextBoxStyled(Microsoft.UI.Xaml.Controls.TextBox element)
			{
__that._component_37 = element;
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "InputTextBoxHome", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
element.SetBinding(Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged}, __that, (___b, ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => (___ctx is ControleorganismeDetailsView ctx && TryGetInstance_xBind_37(ctx, out var ___v)) ? (true, ___v) : default, (___ctx, ___v) =>
{
// Write-back is skipped for any context that is not this view type, matching the other two-way
// text boxes.
if (___ctx is ControleorganismeDetailsView target)
{
TrySetInstance_xBind_37(target, ___v);
}
}, new string[] { ResourceStrings.GetString(-1795121509) });
})
);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, "ms-appx:/Controls/ControleorganismeDetailsView.xaml");
element.CreationComplete();
			}

			/// <summary>
			/// Second header panel, placed in column 1 with the same style as the column-0 panel.
			/// </summary>
			internal void InitializeStackPanelColumn1(Microsoft.UI.Xaml.Controls.StackPanel element)
			{
__that._component_38 = element;
Microsoft.UI.Xaml.Controls.Grid.SetColumn(element, 1);
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "HeaderListStackPannelHome", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, "ms-appx:/Controls/ControleorganismeDetailsView.xaml");
element.CreationComplete();
			}

			/// <summary>
			/// Last converted title text, bound OneTime through xBind_38 with
			/// TextTitleHtmlConverter. Like the other read-once texts, it passes null for watched
			/// paths, so later source changes are ignored.
			/// </summary>
			internal void InitializeConvertedTextBlockLast(Microsoft.UI.Xaml.Controls.TextBlock element)
			{
__that._component_39 = element;
element.SetBinding(Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new Microsoft.UI.Xaml.Data.Binding{Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("TextTitleHtmlConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), context: GlobalStaticResources.__ParseContext_), Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) =>
{
return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) => (___ctx is ControleorganismeDetailsView ctx && TryGetInstance_xBind_38(ctx, out var ___v)) ? (true, ___v) : default, null, null);
})
);
global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(element, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795122586), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, "ms-appx:/Controls/ControleorganismeDetailsView.xaml");
// CreationComplete is called last in every method, after the style, bindings and base URI are in
// place, so the element is only marked complete once fully configured.
element.CreationComplete();
			}
		}
	}
}
