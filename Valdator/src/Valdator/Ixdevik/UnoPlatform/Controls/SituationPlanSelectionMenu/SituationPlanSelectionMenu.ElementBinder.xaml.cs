/*
 * Sets up the elements of the SituationPlanSelectionMenu layout as each one is created. Each Bind
 * method stores its element on __that, places most of them in a Grid cell, attaches bindings and
 * resources, and ends with CompleteElement. Two kinds of binding are used: a plain Binding, whose
 * path resolves against the element's data context, and a one-way binding from CreateXBind, which
 * reads a value from the menu through a TryGetInstance_xBind getter. Three elements are also
 * registered by name in Host.__nameScope and assigned to the named members CategoryList,
 * CategoryRailViewport and Children.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Shapes;
using Uno.UI;
using Uno.UI.DataBinding;
using Uno.UI.Helpers.Xaml;
using Uno.UI.Xaml;

namespace Valdator.Ixdevik.UnoPlatform.Controls.SituationPlanSelectionMenu
{
	public sealed partial class SituationPlanSelectionMenu : UserControl
	{
		private sealed partial class ComponentBinder
		{
			/// <summary>
			/// Returns false when no value can be read from the menu; CreateXBind turns that into a
			/// (false, null) result instead of a value.
			/// </summary>
			private delegate bool XBindValueGetter(SituationPlanSelectionMenu menu, out object value);

			internal void BindPrimaryButton(Button button)
			{
				__that._component_6 = button;
				// The command comes from the data context through a plain Binding, while the
				// background below comes from the menu through CreateXBind, so the two follow
				// different sources.
				button.SetBinding(
					global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
					new Binding { Path = new PropertyPath(ResourceStrings.GetString(-1795105228)) });
				Grid.SetRow(button, 1);
				button.SetBinding(
					Control.BackgroundProperty,
					CreateXBind(SituationPlanSelectionMenu.TryGetInstance_xBind_4, ResourceStrings.GetString(-1795104551)));
				// Called last so that the base URI is set and CreationComplete runs only after
				// every binding and attached property is in place.
				CompleteElement(button);
			}

			internal void BindGridRow0(Grid grid)
			{
				__that._component_7 = grid;
				Grid.SetRow(grid, 0);
				grid.SetBinding(
					Panel.BackgroundProperty,
					CreateXBind(SituationPlanSelectionMenu.TryGetInstance_xBind_5, ResourceStrings.GetString(-1795104638)));
				CompleteElement(grid);
			}

			internal void BindRectangleRow1(Rectangle rectangle)
			{
				__that._component_8 = rectangle;
				Grid.SetRow(rectangle, 1);
				rectangle.SetBinding(
					Shape.FillProperty,
					CreateXBind(SituationPlanSelectionMenu.TryGetInstance_xBind_6, ResourceStrings.GetString(-1795104585)));
				CompleteElement(rectangle);
			}

			internal void BindRectangleColumn0Row2(Rectangle rectangle)
			{
				__that._component_9 = rectangle;
				Grid.SetColumn(rectangle, 0);
				Grid.SetRow(rectangle, 2);
				rectangle.SetBinding(
					Shape.FillProperty,
					CreateXBind(SituationPlanSelectionMenu.TryGetInstance_xBind_7, ResourceStrings.GetString(-1795104440)));
				CompleteElement(rectangle);
			}

			internal void BindRectangleColumn0RowSpan5(Rectangle rectangle)
			{
				__that._component_10 = rectangle;
				Grid.SetColumn(rectangle, 0);
				// Spanning five rows makes this rectangle cover the whole of column 0, and its
				// width is bound separately below.
				Grid.SetRowSpan(rectangle, 5);
				rectangle.SetBinding(
					FrameworkElement.WidthProperty,
					CreateXBind(SituationPlanSelectionMenu.TryGetInstance_xBind_8, ResourceStrings.GetString(-1795104407)));
				rectangle.SetBinding(
					Shape.FillProperty,
					CreateXBind(SituationPlanSelectionMenu.TryGetInstance_xBind_9, ResourceStrings.GetString(-1795104504)));
				CompleteElement(rectangle);
			}

			internal void BindCategoryList(ItemsRepeater repeater)
			{
				// Registering the name lets lookups in Host's name scope find this repeater, while
				// CategoryList gives the menu direct access to it.
				Host.__nameScope.RegisterName(ResourceStrings.GetString(-1795129295), repeater);
				__that.CategoryList = repeater;
				repeater.SetBinding(
					ItemsRepeater.ItemsSourceProperty,
					new Binding { Path = new PropertyPath(ResourceStrings.GetString(-1795097284)) });
				CompleteElement(repeater);
			}

			internal void BindCategoryRailViewport(Grid grid)
			{
				__that._component_11 = grid;
				Host.__nameScope.RegisterName(ResourceStrings.GetString(-1795105072), grid);
				__that.CategoryRailViewport = grid;
				Grid.SetColumn(grid, 0);
				Grid.SetRow(grid, 2);
				// Sits in column 0, row 2, the same cell as the rectangle from
				// BindRectangleColumn0Row2, and binds its background with the same path string.
				grid.SetBinding(
					Panel.BackgroundProperty,
					CreateXBind(SituationPlanSelectionMenu.TryGetInstance_xBind_10, ResourceStrings.GetString(-1795104440)));
				// The handler is built from Host's weak reference rather than from Host itself,
				// and grid wheel events reach it through wheelHandler.Invoke.
				var wheelHandler = new SituationPlanSelectionMenu.__SituationPlanSelectionMenu_8adb79d31a12345bbb48e080b8c9bac7.__UseConΞ0_GriΞ4_Gri_PoiWheCha_PointerWheelChanged_Handler(((IWeakReferenceProvider)Host).WeakReference);
				grid.PointerWheelChanged += wheelHandler.Invoke;
				CompleteElement(grid);
			}

			internal void BindItemTemplateRepeater(ItemsRepeater repeater)
			{
				__that._component_12 = repeater;
				repeater.SetBinding(
					ItemsRepeater.ItemsSourceProperty,
					new Binding { Path = new PropertyPath(ResourceStrings.GetString(-1795105035)) });
				// The item template is looked up as a plain static resource, not a theme resource,
				// and without hot reload support.
				ResourceResolverSingleton.Instance.ApplyResource(
					repeater,
					ItemsRepeater.ItemTemplateProperty,
					ResourceStrings.GetString(-1795105032),
					isThemeResourceExtension: false,
					isHotReloadSupported: false,
					context: GlobalStaticResources.__ParseContext_);
				CompleteElement(repeater);
			}

			internal void BindScrollViewer(ScrollViewer scrollViewer)
			{
				__that._component_13 = scrollViewer;
				Host.__nameScope.RegisterName(ResourceStrings.GetString(-1794923871), scrollViewer);
				__that.Children = scrollViewer;
				scrollViewer.SetBinding(
					Control.BackgroundProperty,
					CreateXBind(SituationPlanSelectionMenu.TryGetInstance_xBind_11, ResourceStrings.GetString(-1795104379)));
				// Only vertical scrolling is allowed; with the horizontal bar and mode disabled,
				// content is laid out to the viewport's width instead of scrolling sideways.
				ScrollViewer.SetVerticalScrollBarVisibility(scrollViewer, ScrollBarVisibility.Auto);
				ScrollViewer.SetHorizontalScrollBarVisibility(scrollViewer, ScrollBarVisibility.Disabled);
				ScrollViewer.SetHorizontalScrollMode(scrollViewer, ScrollMode.Disabled);
				Grid.SetColumn(scrollViewer, 1);
				// Column 1 across all five rows places this viewer beside the column 0 elements.
				Grid.SetRowSpan(scrollViewer, 5);
				CompleteElement(scrollViewer);
			}

			internal void BindRectangleRow3(Rectangle rectangle)
			{
				__that._component_14 = rectangle;
				Grid.SetRow(rectangle, 3);
				rectangle.SetBinding(
					Shape.FillProperty,
					CreateXBind(SituationPlanSelectionMenu.TryGetInstance_xBind_12, ResourceStrings.GetString(-1795104585)));
				CompleteElement(rectangle);
			}

			internal void BindPathRow2(Path path)
			{
				__that._component_15 = path;
				path.SetBinding(
					UIElement.VisibilityProperty,
					new Binding
					{
						Path = new PropertyPath(ResourceStrings.GetString(-1795102076)),
						Converter = (IValueConverter)ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795124301), typeof(IValueConverter), context: GlobalStaticResources.__ParseContext_)
					});
				// BindPathRow0 uses the same visibility path and converter, but a different
				// resource key for Data, so the two paths draw different geometry.
				ResourceResolverSingleton.Instance.ApplyResource(
					path,
					Path.DataProperty,
					ResourceStrings.GetString(-1795101722),
					isThemeResourceExtension: false,
					isHotReloadSupported: false,
					context: GlobalStaticResources.__ParseContext_);
				path.SetBinding(
					Shape.FillProperty,
					CreateXBind(SituationPlanSelectionMenu.TryGetInstance_xBind_13, ResourceStrings.GetString(-1795104720)));
				CompleteElement(path);
			}

			internal void BindButtonRow0(Button button)
			{
				__that._component_16 = button;
				button.SetBinding(
					global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
					new Binding { Path = new PropertyPath(ResourceStrings.GetString(-1795105127)) });
				Grid.SetRow(button, 0);
				button.SetBinding(
					Control.BackgroundProperty,
					CreateXBind(SituationPlanSelectionMenu.TryGetInstance_xBind_14, ResourceStrings.GetString(-1795104551)));
				CompleteElement(button);
			}

			internal void BindPathRow0(Path path)
			{
				__that._component_17 = path;
				path.SetBinding(
					UIElement.VisibilityProperty,
					new Binding
					{
						Path = new PropertyPath(ResourceStrings.GetString(-1795102076)),
						Converter = (IValueConverter)ResourceResolverSingleton.Instance.ResolveResourceStatic(ResourceStrings.GetString(-1795124301), typeof(IValueConverter), context: GlobalStaticResources.__ParseContext_)
					});
				ResourceResolverSingleton.Instance.ApplyResource(
					path,
					Path.DataProperty,
					ResourceStrings.GetString(-1795105095),
					isThemeResourceExtension: false,
					isHotReloadSupported: false,
					context: GlobalStaticResources.__ParseContext_);
				path.SetBinding(
					Shape.FillProperty,
					CreateXBind(SituationPlanSelectionMenu.TryGetInstance_xBind_15, ResourceStrings.GetString(-1795104720)));
				CompleteElement(path);
			}

			internal void BindButtonRow1(Button button)
			{
				__that._component_18 = button;
				button.SetBinding(
					global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
					new Binding { Path = new PropertyPath(ResourceStrings.GetString(-1795104931)) });
				Grid.SetRow(button, 1);
				button.SetBinding(
					Control.BackgroundProperty,
					CreateXBind(SituationPlanSelectionMenu.TryGetInstance_xBind_16, ResourceStrings.GetString(-1795104551)));
				CompleteElement(button);
			}

			/// <summary>
			/// Builds a one-way binding and attaches an x:Bind provider to it for __that. On each
			/// read, the provider returns (true, value) only when the context is a
			/// SituationPlanSelectionMenu and getValue succeeds; any other context, or a getter
			/// that returns false, yields (false, null). propertyPath is passed as the only entry
			/// of the path array.
			/// </summary>
			private Binding CreateXBind(XBindValueGetter getValue, string propertyPath)
			{
				return ApplyExtensions.BindingApply(
					new Binding { Mode = BindingMode.OneWay },
					__that,
					(binding, target) => BindingHelper.SetBindingXBindProvider(
						binding,
						target,
						(object context) => context is SituationPlanSelectionMenu menu && getValue(menu, out var value) ? (true, value) : (false, (object)null),
						null,
						new[] { propertyPath }));
			}

			/// <summary>
			/// Every Bind method calls this as its final step, setting the element's base URI
			/// before CreationComplete marks it as finished.
			/// </summary>
			private static void CompleteElement(FrameworkElement element)
			{
				FrameworkElementHelper.SetBaseUri(element, ResourceStrings.GetString(-1795104470));
				element.CreationComplete();
			}
		}
	}
}
