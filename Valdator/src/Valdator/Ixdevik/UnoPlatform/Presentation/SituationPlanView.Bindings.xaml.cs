/*
 * Wires the elements of a SituationPlanView to view-level values and handlers. ComponentBinder
 * builds each binding through CreateXBind, which wraps typed getter and setter delegates in a
 * Binding whose source must be the view itself. The Apply methods then store each element in a
 * field of the view, place it in its grid cells, attach bindings and pointer or size handlers, and
 * call CreationComplete last. The root control gets a ControlLoadedCommandBehaviour whose Command
 * is bound in a later apply step. SituationPlanView_Bindings only keeps a reference to its owning
 * view.
 */
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.Xaml.Interactivity;
using System.CodeDom;
using Uno.Toolkit.UI;
using System;
using Valdator.Ixdevik.UnoPlatform.Behaviours;
using Valdator.Ixdevik.UnoPlatform.Controls;
using Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{

	public sealed partial class SituationPlanView : UserControl
	{
		private sealed partial class ComponentBinder
		{
			/// <summary>
			/// Try-pattern getter: returns false when the value cannot be read from the view, so
			/// the binding gets no value for that pass.
			/// </summary>
			private delegate bool XBindGetter(SituationPlanView view, out object value);

			/// <summary>
			/// Bindings made here read the view through getter, and write back through setter only
			/// when setter is non-null, which is why the OneWay calls below pass null.
			/// propertyPaths names the paths whose changes refresh the value.
			/// </summary>
			private Binding CreateXBind(BindingMode mode, XBindGetter getter, Action<SituationPlanView, object> setter, IValueConverter converter, params string[] propertyPaths)
			{
				var binding = new Binding { Mode = mode, Converter = converter };

				// Any context that is not a SituationPlanView, or a getter that fails, yields
				// (false, null) instead of throwing.
				Func<object, (bool, object)> selector = context =>
				{
					if (context is SituationPlanView view && getter(view, out var value))
					{
						return (true, value);
					}
					return (false, null);
				};

				// Staying null keeps the binding read-only even if a TwoWay mode is requested.
				Action<object, object> setBack = null;
				if (setter != null)
				{
					setBack = (context, value) =>
					{
						if (context is SituationPlanView view)
						{
							setter(view, value);
						}
					};
				}

				// Binds against __that, the view being built, and registers the selector, setBack
				// and paths as the binding's provider.
				return global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(binding, __that, (target, source) =>
					global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(target, source, selector, setBack, propertyPaths));
			}

			internal void ApplyCustomizableCursorGrid(CustomizableCursorGrid cursorGrid)
			{
				__that._component_106 = cursorGrid;
				Grid.SetColumn(cursorGrid, 1);
				Grid.SetRow(cursorGrid, 0);
				Grid.SetRowSpan(cursorGrid, 4);
				// Hit-testing follows three view paths, so a change to any of them re-evaluates
				// the value.
				cursorGrid.SetBinding(UIElement.IsHitTestVisibleProperty, CreateXBind(BindingMode.OneWay, SituationPlanView.TryGetInstance_xBind_144, null, null,
					ResourceStrings.GetString(-1795082110), ResourceStrings.GetString(-1795082207), ResourceStrings.GetString(-1795082042)));

				// Each pointer handler is given the owner's weak reference, not the owner itself,
				// so the grid's events hold no strong reference to the view.
				var weakOwner = ((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner19).WeakReference;
				cursorGrid.PointerEntered += new SituationPlanView.__SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028.__UseConΞ0_GriΞ1_GriΞ6_CusCurGri_PoiEnt_PointerEntered_Handler(weakOwner).Invoke;
				cursorGrid.PointerPressed += new SituationPlanView.__SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028.__UseConΞ0_GriΞ1_GriΞ6_CusCurGri_PoiPre_PointerPressed_Handler(weakOwner).Invoke;
				cursorGrid.PointerMoved += new SituationPlanView.__SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028.__UseConΞ0_GriΞ1_GriΞ6_CusCurGri_PoiMov_PointerMoved_Handler(weakOwner).Invoke;
				cursorGrid.PointerReleased += new SituationPlanView.__SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028.__UseConΞ0_GriΞ1_GriΞ6_CusCurGri_PoiRel_PointerReleased_Handler(weakOwner).Invoke;

				global::Uno.UI.FrameworkElementHelper.SetBaseUri(cursorGrid, ResourceStrings.GetString(-1795082122));
				// Runs after all bindings, handlers and the base URI are set, so the element is
				// finished only once fully configured.
				cursorGrid.CreationComplete();
			}

			internal void ApplyFlyOutNodeSelectionMenu(FlyOutNodeSelectionMenu menu)
			{
				__that._component_107 = menu;
				menu.SetBinding(FlyOutNodeSelectionMenu.ItemsSourceProperty, CreateXBind(BindingMode.OneWay, SituationPlanView.TryGetInstance_xBind_145, null, null,
					ResourceStrings.GetString(-1795082930)));
				// TwoWay: a selection made in the menu is written back to the view through
				// TrySetInstance_xBind_146. The category index and open-state bindings below work
				// the same way.
				menu.SetBinding(FlyOutNodeSelectionMenu.SelectedNodeProperty, CreateXBind(BindingMode.TwoWay, SituationPlanView.TryGetInstance_xBind_146,
					(view, value) => SituationPlanView.TrySetInstance_xBind_146(view, value), null,
					ResourceStrings.GetString(-1795083004)));
				menu.SetBinding(FlyOutNodeSelectionMenu.SelectedCategoryIndexProperty, CreateXBind(BindingMode.TwoWay, SituationPlanView.TryGetInstance_xBind_147,
					(view, value) => SituationPlanView.TrySetInstance_xBind_147(view, value), null,
					ResourceStrings.GetString(-1795082952)));
				menu.SetBinding(FlyOutNodeSelectionMenu.ToolboxBindeableProperty, CreateXBind(BindingMode.OneWay, SituationPlanView.TryGetInstance_xBind_148, null, null,
					ResourceStrings.GetString(-1795082760)));
				menu.SetBinding(FlyOutNodeSelectionMenu.IsFlyOutOpenProperty, CreateXBind(BindingMode.TwoWay, SituationPlanView.TryGetInstance_xBind_149,
					(view, value) => SituationPlanView.TrySetInstance_xBind_149(view, value), null,
					ResourceStrings.GetString(-1795096639)));
				// Width depends on two paths, one of which is also the path of the open-state
				// binding.
				menu.SetBinding(FrameworkElement.WidthProperty, CreateXBind(BindingMode.OneWay, SituationPlanView.TryGetInstance_xBind_150, null, null,
					ResourceStrings.GetString(-1795081930), ResourceStrings.GetString(-1795096639)));

				// The converter is looked up by key in the static resources. The cast throws if
				// the resource is not an IValueConverter.
				var visibilityConverter = (IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
					ResourceStrings.GetString(-1795124301), typeof(IValueConverter), GlobalStaticResources.__ParseContext_);
				menu.SetBinding(UIElement.VisibilityProperty, CreateXBind(BindingMode.OneWay, SituationPlanView.TryGetInstance_xBind_151, null, visibilityConverter,
					ResourceStrings.GetString(-1795082042)));

				// Spans three columns and rows 1 to 3, overlapping the cursor grid, which spans
				// rows 0 to 3 in column 1.
				Grid.SetColumnSpan(menu, 3);
				Grid.SetRow(menu, 1);
				Grid.SetRowSpan(menu, 3);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(menu, ResourceStrings.GetString(-1795082122));
				menu.CreationComplete();
			}

			internal void ApplyCoordinateGrid(Grid coordinateGrid)
			{
				__that._component_50 = coordinateGrid;
				// Registering the name makes the grid findable by name within the view's name
				// scope, and CoordinateRef gives code direct access to it.
				Owner19.__nameScope.RegisterName(ResourceStrings.GetString(-1795102646), coordinateGrid);
				__that.CoordinateRef = coordinateGrid;
				Grid.SetRow(coordinateGrid, 1);

				var weakOwner = ((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner19).WeakReference;
				coordinateGrid.SizeChanged += new SituationPlanView.__SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028.__UseConΞ0_GriΞ1_Gri_SizCha_SizeChanged_Handler(weakOwner).Invoke;

				global::Uno.UI.FrameworkElementHelper.SetBaseUri(coordinateGrid, ResourceStrings.GetString(-1795082122));
				coordinateGrid.CreationComplete();
			}

			internal void ApplyRootUserControl(UserControl rootControl)
			{
				Owner19.__nameScope.RegisterName(ResourceStrings.GetString(-1795120445), rootControl);
				__that.Root = rootControl;

				// ApplyHandler is created on first use and reused afterwards. It routes the new
				// behaviour through ApplyControlLoadedCommandBehaviour so its Command binding is
				// attached.
				var loadedBehaviour = GlobalStaticResources.__PreserveProperties<ControlLoadedCommandBehaviour>(
					SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028XamlApplyExtensions.SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028_XamlApply(
						new ControlLoadedCommandBehaviour(),
						ApplyHandler ??= new SituationPlanView_d73b987a8f9fd2a7320dc76079fa6028XamlApplyExtensions.XamlApplyHandler30(ApplyControlLoadedCommandBehaviour)));
				// Attaching through Interaction ties the behaviour to the root control.
				Interaction.GetBehaviors(rootControl).Add(loadedBehaviour);

				global::Uno.UI.FrameworkElementHelper.SetBaseUri(rootControl, ResourceStrings.GetString(-1795082122));
				rootControl.CreationComplete();
			}

			internal void ApplyControlLoadedCommandBehaviour(ControlLoadedCommandBehaviour behaviour)
			{
				__that._component_108 = behaviour;
				// Command is bound OneWay, so the behaviour reads the command from the view and
				// never writes it back.
				behaviour.SetBinding(ControlLoadedCommandBehaviour.CommandProperty, CreateXBind(BindingMode.OneWay, SituationPlanView.TryGetInstance_xBind_152, null, null,
					ResourceStrings.GetString(-1795082839)));
			}
		}

		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[System.Diagnostics.DebuggerNonUserCode]
		private partial class SituationPlanView_Bindings : SituationPlanView.ISituationPlanView_Bindings
		{
			/// <summary>
			/// Only holds the view, and the interface members below do nothing with it.
			/// </summary>
			public SituationPlanView_Bindings(SituationPlanView owner)
			{
				Owner = owner;
			}

			private SituationPlanView Owner { get; set; }

			void SituationPlanView.ISituationPlanView_Bindings.NotifyXLoad(string name)
			{
			}

			void SituationPlanView.ISituationPlanView_Bindings.Initialize()
			{
			}
		}
	}
}
