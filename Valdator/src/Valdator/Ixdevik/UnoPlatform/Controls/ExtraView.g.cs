using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Shapes;
using Uno.UI.Helpers.Xaml;

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	public sealed partial class ExtraView : UserControl
	{
		private sealed partial class ComponentBinder
		{
			private delegate bool XBindGetter(ExtraView owner, out object instance);

			internal void SetupInputTextBox(TextBox textBox)
			{
				__that._component_10 = textBox;
				textBox.SetBinding(AutomationProperties.AutomationIdProperty,
					CreateXBinding(new Binding { Mode = BindingMode.OneTime }, ExtraView.TryGetInstance_xBind_12, null, null));
				textBox.SetBinding(TextBox.PlaceholderTextProperty,
					CreateXBinding(new Binding { Mode = BindingMode.OneWay }, ExtraView.TryGetInstance_xBind_13, null,
						new[] { ResourceStrings.GetString(-1795123085) }));
				textBox.SetBinding(TextBox.TextProperty,
					CreateXBinding(new Binding { Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged },
						ExtraView.TryGetInstance_xBind_14,
						(view, value) => ExtraView.TrySetInstance_xBind_14(view, value),
						new[] { ResourceStrings.GetString(-1795123174) }));
				CompleteSetup(textBox);
			}

			internal void SetupIconPath(Path path)
			{
				__that._component_11 = path;
				ApplyIconResources(path, -1795125028);
				CompleteSetup(path);
			}

			internal void SetupValueTextBlock(TextBlock textBlock)
			{
				__that._component_12 = textBlock;
				textBlock.SetBinding(TextBlock.TextProperty,
					CreateXBinding(new Binding { Mode = BindingMode.OneWay }, ExtraView.TryGetInstance_xBind_15, null,
						new[] { ResourceStrings.GetString(-1795123140) }));
				CompleteSetup(textBlock);
			}

			internal void SetupActionButton(Button button)
			{
				__that._component_13 = button;
				button.SetBinding(AutomationProperties.AutomationIdProperty,
					CreateXBinding(new Binding { Mode = BindingMode.OneTime }, ExtraView.TryGetInstance_xBind_16, null, null));
				button.SetBinding(ButtonBase.CommandProperty,
					CreateXBinding(new Binding { Mode = BindingMode.OneWay }, ExtraView.TryGetInstance_xBind_17, null,
						new[] { ResourceStrings.GetString(-1795122979) }));
				CompleteSetup(button);
			}

			internal void SetupVisibleTextBlock(TextBlock textBlock)
			{
				__that._component_14 = textBlock;
				textBlock.SetBinding(UIElement.VisibilityProperty,
					CreateXBinding(new Binding { Mode = BindingMode.OneWay, Converter = ResolveVisibilityConverter() },
						ExtraView.TryGetInstance_xBind_18, null,
						new[] { ResourceStrings.GetString(-1795122947) }));
				textBlock.SetBinding(TextBlock.TextProperty,
					CreateXBinding(new Binding { Mode = BindingMode.OneWay }, ExtraView.TryGetInstance_xBind_19, null,
						new[] { ResourceStrings.GetString(-1795123036) }));
				CompleteSetup(textBlock);
			}

			internal void SetupTopLeftTextBlock(TextBlock textBlock)
			{
				__that._component_15 = textBlock;
				Grid.SetRow(textBlock, 0);
				Grid.SetColumn(textBlock, 0);
				textBlock.SetBinding(TextBlock.TextProperty,
					CreateXBinding(new Binding { Mode = BindingMode.OneWay }, ExtraView.TryGetInstance_xBind_20, null,
						new[] { ResourceStrings.GetString(-1795122878) }));
				CompleteSetup(textBlock);
			}

			internal void SetupSecondaryIconPath(Path path)
			{
				__that._component_16 = path;
				ApplyIconResources(path, -1795125010);
				CompleteSetup(path);
			}

			internal void SetupLabelTextBlock(TextBlock textBlock)
			{
				__that._component_17 = textBlock;
				textBlock.SetBinding(TextBlock.TextProperty,
					CreateXBinding(new Binding { Mode = BindingMode.OneWay }, ExtraView.TryGetInstance_xBind_21, null,
						new[] { ResourceStrings.GetString(-1795122843) }));
				CompleteSetup(textBlock);
			}

			internal void SetupBottomLeftButton(Button button)
			{
				__that._component_18 = button;
				Grid.SetRow(button, 1);
				Grid.SetColumn(button, 0);
				button.SetBinding(ButtonBase.CommandProperty,
					CreateXBinding(new Binding { Mode = BindingMode.OneWay }, ExtraView.TryGetInstance_xBind_22, null,
						new[] { ResourceStrings.GetString(-1795122943) }));
				button.SetBinding(AutomationProperties.AutomationIdProperty,
					CreateXBinding(new Binding { Mode = BindingMode.OneTime }, ExtraView.TryGetInstance_xBind_23, null, null));
				CompleteSetup(button);
			}

			internal void SetupTopRightTextBlock(TextBlock textBlock)
			{
				__that._component_19 = textBlock;
				Grid.SetRow(textBlock, 0);
				Grid.SetColumn(textBlock, 1);
				textBlock.SetBinding(TextBlock.TextProperty,
					CreateXBinding(new Binding { Mode = BindingMode.OneWay }, ExtraView.TryGetInstance_xBind_24, null,
						new[] { ResourceStrings.GetString(-1795122901) }));
				CompleteSetup(textBlock);
			}

			internal void SetupAltIconPath(Path path)
			{
				__that._component_20 = path;
				ApplyIconResources(path, -1795124993);
				CompleteSetup(path);
			}

			internal void SetupPlainTextBlock(TextBlock textBlock)
			{
				__that._component_21 = textBlock;
				textBlock.SetBinding(TextBlock.TextProperty,
					CreateXBinding(new Binding { Mode = BindingMode.OneWay }, ExtraView.TryGetInstance_xBind_25, null,
						new[] { ResourceStrings.GetString(-1795122732) }));
				CompleteSetup(textBlock);
			}

			internal void SetupBottomRightButton(Button button)
			{
				__that._component_22 = button;
				Grid.SetRow(button, 1);
				Grid.SetColumn(button, 1);
				button.SetBinding(AutomationProperties.AutomationIdProperty,
					CreateXBinding(new Binding { Mode = BindingMode.OneTime }, ExtraView.TryGetInstance_xBind_26, null, null));
				button.SetBinding(ButtonBase.CommandProperty,
					CreateXBinding(new Binding { Mode = BindingMode.OneWay }, ExtraView.TryGetInstance_xBind_27, null,
						new[] { ResourceStrings.GetString(-1795122690) }));
				CompleteSetup(button);
			}

			internal void SetupPanel(StackPanel panel)
			{
				__that._component_23 = panel;
				panel.SetBinding(UIElement.VisibilityProperty,
					CreateXBinding(new Binding { Mode = BindingMode.OneWay, Converter = ResolveVisibilityConverter() },
						ExtraView.TryGetInstance_xBind_28, null,
						new[] { ResourceStrings.GetString(-1795122773) }));
				CompleteSetup(panel);
			}

			private BindingBase CreateXBinding(Binding binding, XBindGetter getter, Action<ExtraView, object> setter, string[] propertyPaths)
			{
				Action<object, object> back = null;
				if (setter != null)
				{
					back = (context, value) =>
					{
						if (context is ExtraView view)
						{
							setter(view, value);
						}
					};
				}

				return ApplyExtensions.BindingApply(binding, __that, (b, target) =>
					global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
						b,
						target,
						context => context is ExtraView view && getter(view, out var instance)
							? (true, instance)
							: (false, (object)null),
						back,
						propertyPaths));
			}

			private static IValueConverter ResolveVisibilityConverter()
			{
				return (IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
					ResourceStrings.GetString(-1795124301), typeof(IValueConverter), GlobalStaticResources.__ParseContext_);
			}

			private static void ApplyIconResources(Path path, int dataKeyId)
			{
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(path, Path.DataProperty,
					ResourceStrings.GetString(dataKeyId), false, false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(path, Shape.FillProperty,
					ResourceStrings.GetString(-1795121716), false, false, GlobalStaticResources.__ParseContext_);
			}

			private static void CompleteSetup(FrameworkElement element)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(element, ResourceStrings.GetString(-1795122198));
				element.CreationComplete();
			}
		}
	}
}
