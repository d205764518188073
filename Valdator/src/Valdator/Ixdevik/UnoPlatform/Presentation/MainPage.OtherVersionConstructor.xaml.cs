/*
 * Builds MainPage's element tree. The constructor loads the XAML tree and then subscribes to
 * surface loss. Each builder method in the nested initializer receives one element, records it in
 * a numbered field on __that, applies resource-keyed values or bindings, and calls Complete last.
 * CreateXBind wraps a getter delegate so that a binding yields a value only when its context is a
 * MainPage and the getter succeeds, and its path arrays name what OneWay bindings watch.
 * ApplyResource resolves values by key against the global parse context.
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

namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class MainPage : Page, Uno.Extensions.Navigation.IForceBindingsUpdate
{
	public MainPage()
	{

		// The subscription comes after InitializeComponent, so a surface-loss callback always
		// finds the element tree already built.
		this.InitializeComponent();
		try
		{
			// The handler is attached to a static event, so the event keeps a reference to this
			// page for as long as the subscription lasts.
			Microsoft.UI.Xaml.Media.CompositionTarget.SurfaceContentsLost += this.OnSurfaceContentsLost;
		}
		catch
		{
			// CompositionTarget.SurfaceContentsLost subscription threw, ignoring
		}
	}

	private sealed partial class ComponentInitializer
	{
		/// <summary>
		/// A getter returns false when it has no value, and the out value is read only when it
		/// returns true.
		/// </summary>
		private delegate bool InstanceGetter(MainPage page, out object value);

		internal void BuildIconPath(Path path)
		{
			__that._component_15 = path;
			ApplyResource(path, Path.DataProperty, ResourceStrings.GetString(-1795109100));
			// The same fill key appears in every Path builder here, so all four paths share one
			// fill resource.
			ApplyResource(path, Shape.FillProperty, ResourceStrings.GetString(-1795120401));
			Complete(path);
		}

		internal void BindTextLabel(TextBlock textBlock)
		{
			__that._component_16 = textBlock;
			// OneWay with a path array lets the text refresh whenever the named path changes on
			// the page.
			textBlock.SetBinding(TextBlock.TextProperty, CreateXBind(BindingMode.OneWay, MainPage.TryGetInstance_xBind_21, new[] { ResourceStrings.GetString(-1795043307) }));
			Complete(textBlock);
		}

		internal void BuildActionButton(Button button)
		{
			__that._component_17 = button;
			// Every button builder uses this same style key, so the buttons share one style
			// resource.
			ApplyResource(button, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795120310));
			// OneTime with no paths reads the automation id once and never re-evaluates it.
			button.SetBinding(AutomationProperties.AutomationIdProperty, CreateXBind(BindingMode.OneTime, MainPage.TryGetInstance_xBind_22, null));
			button.SetBinding(ButtonBase.CommandProperty, CreateXBind(BindingMode.OneWay, MainPage.TryGetInstance_xBind_23, new[] { ResourceStrings.GetString(-1795043275) }));
			button.SetBinding(ToolTipService.ToolTipProperty, CreateXBind(BindingMode.OneWay, MainPage.TryGetInstance_xBind_24, new[] { ResourceStrings.GetString(-1795043119) }));
			Complete(button);
		}

		internal void BuildDecorPath(Path path)
		{
			__that._component_18 = path;
			ApplyResource(path, Path.DataProperty, ResourceStrings.GetString(-1795109480));
			ApplyResource(path, Shape.FillProperty, ResourceStrings.GetString(-1795120401));
			Complete(path);
		}

		internal void BindStatusText(TextBlock textBlock)
		{
			__that._component_19 = textBlock;
			textBlock.SetBinding(TextBlock.TextProperty, CreateXBind(BindingMode.OneWay, MainPage.TryGetInstance_xBind_25, new[] { ResourceStrings.GetString(-1795043073) }));
			Complete(textBlock);
		}

		internal void BuildSubmitButton(Button button)
		{
			__that._component_20 = button;
			ApplyResource(button, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795120310));
			button.SetBinding(AutomationProperties.AutomationIdProperty, CreateXBind(BindingMode.OneTime, MainPage.TryGetInstance_xBind_26, null));
			button.SetBinding(ButtonBase.CommandProperty, CreateXBind(BindingMode.OneWay, MainPage.TryGetInstance_xBind_27, new[] { ResourceStrings.GetString(-1795043171) }));
			button.SetBinding(ToolTipService.ToolTipProperty, CreateXBind(BindingMode.OneWay, MainPage.TryGetInstance_xBind_28, new[] { ResourceStrings.GetString(-1795043001) }));
			Complete(button);
		}

		internal void BuildAccentPath(Path path)
		{
			__that._component_21 = path;
			ApplyResource(path, Path.DataProperty, ResourceStrings.GetString(-1795120453));
			ApplyResource(path, Shape.FillProperty, ResourceStrings.GetString(-1795120401));
			Complete(path);
		}

		internal void BindCaptionText(TextBlock textBlock)
		{
			__that._component_22 = textBlock;
			textBlock.SetBinding(TextBlock.TextProperty, CreateXBind(BindingMode.OneWay, MainPage.TryGetInstance_xBind_29, new[] { ResourceStrings.GetString(-1795042973) }));
			Complete(textBlock);
		}

		internal void BuildCancelButton(Button button)
		{
			__that._component_23 = button;
			ApplyResource(button, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795120310));
			button.SetBinding(AutomationProperties.AutomationIdProperty, CreateXBind(BindingMode.OneTime, MainPage.TryGetInstance_xBind_30, null));
			button.SetBinding(ButtonBase.CommandProperty, CreateXBind(BindingMode.OneWay, MainPage.TryGetInstance_xBind_31, new[] { ResourceStrings.GetString(-1795043071) }));
			button.SetBinding(ToolTipService.ToolTipProperty, CreateXBind(BindingMode.OneWay, MainPage.TryGetInstance_xBind_32, new[] { ResourceStrings.GetString(-1795043029) }));
			Complete(button);
		}

		internal void BuildHeaderBorder(Border border)
		{
			__that._component_24 = border;
			// The header and content borders share one background key, so changing that resource
			// affects both.
			ApplyResource(border, Border.BackgroundProperty, ResourceStrings.GetString(-1795120478));
			Complete(border);
		}

		internal void BuildFooterPath(Path path)
		{
			__that._component_25 = path;
			ApplyResource(path, Path.DataProperty, ResourceStrings.GetString(-1795111887));
			ApplyResource(path, Shape.FillProperty, ResourceStrings.GetString(-1795120401));
			Complete(path);
		}

		internal void BindFooterText(TextBlock textBlock)
		{
			__that._component_26 = textBlock;
			textBlock.SetBinding(TextBlock.TextProperty, CreateXBind(BindingMode.OneWay, MainPage.TryGetInstance_xBind_33, new[] { ResourceStrings.GetString(-1795042857) }));
			Complete(textBlock);
		}

		internal void BuildHelpButton(Button button)
		{
			__that._component_27 = button;
			ApplyResource(button, FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795120310));
			button.SetBinding(AutomationProperties.AutomationIdProperty, CreateXBind(BindingMode.OneTime, MainPage.TryGetInstance_xBind_34, null));
			// Unlike the other buttons, the help button binds its command OneTime with no paths,
			// so later changes to the source do not reach it.
			button.SetBinding(ButtonBase.CommandProperty, CreateXBind(BindingMode.OneTime, MainPage.TryGetInstance_xBind_35, null));
			button.SetBinding(ToolTipService.ToolTipProperty, CreateXBind(BindingMode.OneWay, MainPage.TryGetInstance_xBind_36, new[] { ResourceStrings.GetString(-1795042826) }));
			Complete(button);
		}

		internal void BuildContentBorder(Border border)
		{
			__that._component_28 = border;
			ApplyResource(border, Border.BackgroundProperty, ResourceStrings.GetString(-1795120478));
			Complete(border);
		}

		private Binding CreateXBind(BindingMode mode, InstanceGetter getter, string[] propertyPaths)
		{
			// BindingApply receives the page and a callback that attaches the provider to the new
			// binding, which carries only the requested mode.
			return ApplyExtensions.BindingApply(new Binding { Mode = mode }, __that, (binding, target) =>
				BindingHelper.SetBindingXBindProvider(binding, target, context =>
				{
					// A context that is not a MainPage, including null, or a getter that fails
					// produces (false, null), so the binding reports no value instead of throwing.
					if (context is not MainPage page || !getter(page, out var value))
					{
						return (false, null);
					}
					return (true, value);
				}, null, propertyPaths));
		}

		private static void ApplyResource(DependencyObject target, DependencyProperty property, string key)
		{
			// Both flags are passed as false for every lookup, and keys resolve through the shared
			// singleton with the global parse context.
			ResourceResolverSingleton.Instance.ApplyResource(target, property, key, false, false, GlobalStaticResources.__ParseContext_);
		}

		private static void Complete(FrameworkElement element)
		{
			// The base URI is set before CreationComplete, so it is already in place when the
			// element is marked complete.
			FrameworkElementHelper.SetBaseUri(element, ResourceStrings.GetString(-1795042621));
			element.CreationComplete();
		}
	}
}
