/*
 * Wires the named elements of a SituationPlanView's layout into the view. Each Connect method
 * follows the same order. It stores the element in a field on the outer view (__that), attaches
 * bindings or resources, sets its grid placement if it has one, and ends with Complete. Bindings
 * go through BindToView. It reads values with InstanceGetter delegates and writes them with
 * optional setters. Both act only when the binding context is a SituationPlanView.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Uno.UI;
using Uno.UI.Helpers.Xaml;
using Uno.UI.Xaml;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed partial class SituationPlanView : UserControl
	{
		private sealed partial class ComponentBinder
		{
			/// <summary>
			/// Returns false when no value can be read from the view. BindToView turns that into a
			/// (false, null) result for the binding provider.
			/// </summary>
			private delegate bool InstanceGetter(SituationPlanView view, out object value);

			internal void ConnectCommandButton(Button button)
			{
				// The field is assigned before any binding is attached, so the view already refers
				// to the element while its bindings are being set up.
				__that._component_71 = button;
				BindButton(button,
					SituationPlanView.TryGetInstance_xBind_97,
					SituationPlanView.TryGetInstance_xBind_98,
					SituationPlanView.TryGetInstance_xBind_99);
				Complete(button);
			}

			internal void ConnectTextBox(TextBox textBox)
			{
				__that._component_72 = textBox;
				// This is the only binding here with a setter, so edits to the text are written
				// back through TrySetInstance_xBind_100. The changedProperties array names the
				// property change that refreshes the value.
				BindToView(textBox, TextBox.TextProperty, BindingMode.TwoWay,
					SituationPlanView.TryGetInstance_xBind_100,
					(view, value) => SituationPlanView.TrySetInstance_xBind_100(view, value),
					new[] { ResourceStrings.GetString(-1795082556) });
				// OneTime: the automation id is read once and not refreshed afterwards.
				BindToView(textBox, AutomationProperties.AutomationIdProperty, BindingMode.OneTime,
					SituationPlanView.TryGetInstance_xBind_101);
				Complete(textBox);
			}

			internal void ConnectFirstIconPath(Microsoft.UI.Xaml.Shapes.Path path)
			{
				__that._component_73 = path;
				// The three icon paths differ only in the resource key used for their Data. Their
				// Fill comes from one shared key inside ApplyIconResources.
				ApplyIconResources(path, -1795156647);
				Complete(path);
			}

			internal void ConnectButtonColumn2(Button button)
			{
				__that._component_74 = button;
				BindButton(button,
					SituationPlanView.TryGetInstance_xBind_102,
					SituationPlanView.TryGetInstance_xBind_103,
					SituationPlanView.TryGetInstance_xBind_104);
				// The first command button sets no column, so it keeps the Grid default of column
				// 0.
				Grid.SetColumn(button, 2);
				Complete(button);
			}

			internal void ConnectSecondIconPath(Microsoft.UI.Xaml.Shapes.Path path)
			{
				__that._component_75 = path;
				ApplyIconResources(path, -1795157417);
				Complete(path);
			}

			internal void ConnectButtonColumn3(Button button)
			{
				__that._component_76 = button;
				BindButton(button,
					SituationPlanView.TryGetInstance_xBind_105,
					SituationPlanView.TryGetInstance_xBind_106,
					SituationPlanView.TryGetInstance_xBind_107);
				Grid.SetColumn(button, 3);
				Complete(button);
			}

			internal void ConnectThirdIconPath(Microsoft.UI.Xaml.Shapes.Path path)
			{
				__that._component_77 = path;
				ApplyIconResources(path, -1795157184);
				Complete(path);
			}

			internal void ConnectButtonColumn6(Button button)
			{
				__that._component_78 = button;
				BindButton(button,
					SituationPlanView.TryGetInstance_xBind_108,
					SituationPlanView.TryGetInstance_xBind_109,
					SituationPlanView.TryGetInstance_xBind_110);
				Grid.SetColumn(button, 6);
				Complete(button);
			}

			internal void ConnectGridVisibility(Grid grid)
			{
				__that._component_79 = grid;
				// The visibility converter is looked up from static resources on each call to
				// ResolveVisibilityConverter.
				BindToView(grid, UIElement.VisibilityProperty, BindingMode.OneWay,
					SituationPlanView.TryGetInstance_xBind_111,
					changedProperties: new[] { ResourceStrings.GetString(-1795082515) },
					converter: ResolveVisibilityConverter());
				Grid.SetRow(grid, 1);
				Grid.SetColumn(grid, 0);
				Complete(grid);
			}

			internal void ConnectPropertyGrid(global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Propertygrid propertyGrid)
			{
				__that._component_80 = propertyGrid;
				BindToView(propertyGrid, global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Propertygrid.SelectedObjectProperty, BindingMode.OneWay,
					SituationPlanView.TryGetInstance_xBind_112,
					changedProperties: new[] { ResourceStrings.GetString(-1795082606) });
				// Visibility is refreshed on either of two property names. The second is the same
				// name that refreshes SelectedObject.
				BindToView(propertyGrid, UIElement.VisibilityProperty, BindingMode.OneWay,
					SituationPlanView.TryGetInstance_xBind_113,
					changedProperties: new[] { ResourceStrings.GetString(-1795082110), ResourceStrings.GetString(-1795082606) },
					converter: ResolveVisibilityConverter());
				// Placed in row 2 and spans rows 2 and 3.
				Grid.SetRow(propertyGrid, 2);
				Grid.SetRowSpan(propertyGrid, 2);
				Complete(propertyGrid);
			}

			private void BindButton(Button button, InstanceGetter command, InstanceGetter toolTip, InstanceGetter automationId)
			{
				// All three button bindings are OneTime, so command, tooltip and automation id are
				// not updated after the first evaluation.
				BindToView(button, ButtonBase.CommandProperty, BindingMode.OneTime, command);
				BindToView(button, ToolTipService.ToolTipProperty, BindingMode.OneTime, toolTip);
				BindToView(button, AutomationProperties.AutomationIdProperty, BindingMode.OneTime, automationId);
			}

			private void BindToView(FrameworkElement element, DependencyProperty property, BindingMode mode, InstanceGetter getter, Action<SituationPlanView, object> setter = null, string[] changedProperties = null, IValueConverter converter = null)
			{
				var binding = new Binding { Mode = mode, Converter = converter };
				Action<object, object> valueSetter = null;
				if (setter != null)
				{
					// The wrapper drops writes whose context is not a SituationPlanView instead of
					// passing them to the setter.
					valueSetter = (context, value) =>
					{
						if (context is SituationPlanView view)
						{
							setter(view, value);
						}
					};
				}
				// __that is passed to BindingApply. The provider lambda returns a (found, value)
				// pair: (true, instance) when the getter succeeds, and (false, null) when the
				// context is wrong or the getter fails.
				element.SetBinding(property, ApplyExtensions.BindingApply(binding, __that, (appliedBinding, target) =>
					BindingHelper.SetBindingXBindProvider(appliedBinding, target, context =>
					{
						if (context is SituationPlanView view && getter(view, out var instance))
						{
							return (true, instance);
						}
						return (false, null);
					}, valueSetter, changedProperties)));
			}

			private static IValueConverter ResolveVisibilityConverter()
			{
				// The explicit cast throws InvalidCastException if the resolved resource is not an
				// IValueConverter.
				return (IValueConverter)ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795124301), typeof(IValueConverter), GlobalStaticResources.__ParseContext_);
			}

			private static void ApplyIconResources(Microsoft.UI.Xaml.Shapes.Path path, int dataKey)
			{
				// Data is taken from the caller's key and Fill from a fixed key, so every icon
				// path gets the same fill.
				ResourceResolverSingleton.Instance.ApplyResource(path, Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(dataKey), false, false, GlobalStaticResources.__ParseContext_);
				ResourceResolverSingleton.Instance.ApplyResource(path, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, ResourceStrings.GetString(-1795120401), false, false, GlobalStaticResources.__ParseContext_);
			}

			private static void Complete(FrameworkElement element)
			{
				FrameworkElementHelper.SetBaseUri(element, ResourceStrings.GetString(-1795082122));
				// CreationComplete is called last, after all bindings and attached grid properties
				// are in place.
				element.CreationComplete();
			}
		}
	}
}
