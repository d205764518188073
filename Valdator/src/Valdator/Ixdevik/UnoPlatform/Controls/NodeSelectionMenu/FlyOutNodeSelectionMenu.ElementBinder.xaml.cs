/*
 * Wires up the named parts of the fly-out node selection menu as each one is created. Every Bind
 * method stores the element on the menu instance, usually registers it by name in Owner7's name
 * scope, sets layout attached properties, attaches one-way bindings whose source is the menu
 * itself, and hooks pointer and size events. Each binding resolves through a
 * TryGetInstance_xBind_N lookup on the menu, with N running from 4 to 15 across the methods, and
 * yields no value when the lookup fails or the context is not this menu type. Several elements
 * share one source, so Background drives three surfaces and IsLooselyCategorizedVisibility drives
 * two. Every method ends by setting the base URI and then calling CreationComplete, after all
 * other setup.
 */
using System;
using System.Numerics;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using CommunityToolkit.Mvvm;
using CommunityToolkit.Mvvm.ComponentModel;
using Uno.Extensions.Navigation;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using System.Runtime.CompilerServices;

namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu
{
	public sealed partial class FlyOutNodeSelectionMenu : UserControl
	{
		private sealed partial class ElementBinder
		{
			/// <summary>
			/// Stores the repeater in component slot 4 and makes it reachable two ways, by name
			/// through Owner7's name scope and through the CategoryList field. Code that looks it
			/// up by name and code that reads the field therefore get the same element.
			/// </summary>
			internal void BindCategoryList(global::Microsoft.UI.Xaml.Controls.ItemsRepeater __p1)
			{
				this.__that._component_4 = __p1;
				Owner7.__nameScope.RegisterName("CategoryList", __p1);
				__that.CategoryList = __p1;
				// The items come from the MenuBehaviour.Categories path in one-way mode. When the
				// value cannot be resolved, the provider reports false and the binding keeps its
				// default instead of showing a wrong value.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if(___ctx is not FlyOutNodeSelectionMenu ___tctx) return new System.ValueTuple<bool, object?>(false, default); if(!TryGetInstance_xBind_4(___tctx, out var ___error_value)) { return new System.ValueTuple<bool, object?>(false, default); } return new System.ValueTuple<bool, object?>(true, ___error_value); }, default, new string[]{"(using:Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu)FlyOutNodeSelectionMenu.MenuBehaviour.Categories"})));
				// Records the ms-appx location of the menu's markup as the element's base URI,
				// which relative URIs on the element resolve against. Every Bind method passes
				// this same location.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/UnoPlatform/Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml");
				// Comes last, after the bindings, attached properties and handlers are in place,
				// so the element is finished only once its setup is complete.
				__p1.CreationComplete();
			}

			/// <summary>
			/// Stores the selector in component slot 5 but registers no name, so the slot is the
			/// only reference kept here. It gets two bindings, which use lookups 5 and 6.
			/// </summary>
			internal void BindLooseNodeSelector(global::Valdator.Ixdevik.UnoPlatform.Controls.Settings.LooseNodeSelector __p1)
			{
				this.__that._component_5 = __p1;
				// DataContext follows the menu's Instance value, so bindings inside the selector
				// that name no explicit source resolve against whatever Instance yields. A failed
				// lookup leaves DataContext at its default, as with the other providers.
				__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.DataContextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if(___ctx is not FlyOutNodeSelectionMenu ___tctx) return new System.ValueTuple<bool, object?>(false, default); if(!TryGetInstance_xBind_5(___tctx, out var ___error_value)) { return new System.ValueTuple<bool, object?>(false, default); } return new System.ValueTuple<bool, object?>(true, ___error_value); }, default, new string[]{"(using:Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu)FlyOutNodeSelectionMenu.Instance"})));
				// Visibility uses the same IsLooselyCategorizedVisibility path as the side grid,
				// so the selector and that grid appear and disappear together.
				__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if(___ctx is not FlyOutNodeSelectionMenu ___tctx) return new System.ValueTuple<bool, object?>(false, default); if(!TryGetInstance_xBind_6(___tctx, out var ___error_value)) { return new System.ValueTuple<bool, object?>(false, default); } return new System.ValueTuple<bool, object?>(true, ___error_value); }, default, new string[]{"(using:Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu)FlyOutNodeSelectionMenu.IsLooselyCategorizedVisibility"})));
				// Column indexes start at zero, so 1 places the selector in the second column of
				// its parent grid.
				Grid.SetColumn(__p1, 1);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/UnoPlatform/Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// This repeater is registered under the name "CategorySetList" and is also assigned to
			/// the CategorySetList field. Its ItemsSource binds to the path MenuBehaviour.CategorySets,
			/// which resolves against the control, so a change of the category sets flows into the binding.
			/// </summary>
			internal void BindCategorySetList(global::Microsoft.UI.Xaml.Controls.ItemsRepeater __p1)
			{
				this.__that._component_6 = __p1;
				Owner7.__nameScope.RegisterName("CategorySetList", __p1);
				__that.CategorySetList = __p1;
				// The provider first checks that the context is a FlyoutNodeSelectionMenu; any
				// other context gives (false, default) before lookup 7 runs. Only a successful
				// lookup gives (true, value) with the resolved category sets.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if(___ctx is not FlyOutNodeSelectionMenu ___tctx) return new System.ValueTuple<bool, object?>(false, default); if(!TryGetInstance_xBind_7(___tctx, out var ___error_value)) { return new System.ValueTuple<bool, object?>(false, default); } return new System.ValueTuple<bool, object?>(true, ___error_value); }, default, new string[]{"(using:Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu)FlyOutNodeSelectionMenu.MenuBehaviour.CategorySets"})));
				// The size-changed handler is built from Owner7's weak reference rather than from
				// Owner7 itself, and its Invoke method is what gets subscribed to the event.
				__p1.SizeChanged += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ4_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_SizCha_SizeChanged_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner7).WeakReference).Invoke;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/UnoPlatform/Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Named CategorySetTail and stored in the field of that name, but it gets no component
			/// slot and no bindings. Only its row and base URI are set.
			/// </summary>
			internal void BindCategorySetTail(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				Owner7.__nameScope.RegisterName("CategorySetTail", __p1);
				__that.CategorySetTail = __p1;
				// Row indexes start at zero, so 1 puts this grid in the second row of its parent.
				Grid.SetRow(__p1, 1);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/UnoPlatform/Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Stores the scroll viewer in component slot 7 and registers it as NodeSetScroll, both
			/// by name and in the field.
			/// </summary>
			internal void BindNodeSetScroll(global::Microsoft.UI.Xaml.Controls.ScrollViewer __p1)
			{
				this.__that._component_7 = __p1;
				Owner7.__nameScope.RegisterName("NodeSetScroll", __p1);
				__that.NodeSetScroll = __p1;
				// Background comes from the menu's own Background. The Children scroll viewer and
				// the fill rectangle use the same path, so one change to the menu's background
				// recolors all three.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if(___ctx is not FlyOutNodeSelectionMenu ___tctx) return new System.ValueTuple<bool, object?>(false, default); if(!TryGetInstance_xBind_8(___tctx, out var ___error_value)) { return new System.ValueTuple<bool, object?>(false, default); } return new System.ValueTuple<bool, object?>(true, ___error_value); }, default, new string[]{"(using:Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu)FlyOutNodeSelectionMenu.Background"})));
				Grid.SetRow(__p1, 0);
				// The vertical bar shows only when content is taller than the viewport. With both
				// the horizontal bar and the horizontal mode disabled, content is measured to the
				// viewport width and cannot be panned sideways.
				ScrollViewer.SetVerticalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
				ScrollViewer.SetHorizontalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Disabled);
				ScrollViewer.SetHorizontalScrollMode(__p1, global::Microsoft.UI.Xaml.Controls.ScrollMode.Disabled);
				// Subscribed through a handler type of its own, built from Owner7's weak reference
				// in the same way as the category set repeater's handler.
				__p1.SizeChanged += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ4_GriΞ0_ScrVie_SizCha_SizeChanged_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner7).WeakReference).Invoke;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/UnoPlatform/Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Stores the button in component slot 8 with no name. Its label, command and
			/// visibility come from three separate menu paths, through lookups 9, 10 and 11.
			/// </summary>
			internal void BindActionButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				this.__that._component_8 = __p1;
				Grid.SetRow(__p1, 1);
				// Content and Command are bound separately. If the command lookup fails, Command
				// keeps its default while the label can still show.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if(___ctx is not FlyOutNodeSelectionMenu ___tctx) return new System.ValueTuple<bool, object?>(false, default); if(!TryGetInstance_xBind_9(___tctx, out var ___error_value)) { return new System.ValueTuple<bool, object?>(false, default); } return new System.ValueTuple<bool, object?>(true, ___error_value); }, default, new string[]{"(using:Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu)FlyOutNodeSelectionMenu.GoToLooseCategorizationName"})));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if(___ctx is not FlyOutNodeSelectionMenu ___tctx) return new System.ValueTuple<bool, object?>(false, default); if(!TryGetInstance_xBind_10(___tctx, out var ___error_value)) { return new System.ValueTuple<bool, object?>(false, default); } return new System.ValueTuple<bool, object?>(true, ___error_value); }, default, new string[]{"(using:Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu)FlyOutNodeSelectionMenu.GoToLooseCategorizationCommand"})));
				// Visibility follows HasLooseCategorizationVisibility. This path differs from the
				// IsLooselyCategorizedVisibility used by the selector and the side grid, so the
				// button is shown or hidden independently of them.
				__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if(___ctx is not FlyOutNodeSelectionMenu ___tctx) return new System.ValueTuple<bool, object?>(false, default); if(!TryGetInstance_xBind_11(___tctx, out var ___error_value)) { return new System.ValueTuple<bool, object?>(false, default); } return new System.ValueTuple<bool, object?>(true, ___error_value); }, default, new string[]{"(using:Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu)FlyOutNodeSelectionMenu.HasLooseCategorizationVisibility"})));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/UnoPlatform/Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Stores the grid in component slot 9 with no name, in column 1 like the loose node
			/// selector.
			/// </summary>
			internal void BindSideGrid(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				this.__that._component_9 = __p1;
				Grid.SetColumn(__p1, 1);
				// Shares the IsLooselyCategorizedVisibility path with the loose node selector
				// through lookup 12, so the two stay in step.
				__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if(___ctx is not FlyOutNodeSelectionMenu ___tctx) return new System.ValueTuple<bool, object?>(false, default); if(!TryGetInstance_xBind_12(___tctx, out var ___error_value)) { return new System.ValueTuple<bool, object?>(false, default); } return new System.ValueTuple<bool, object?>(true, ___error_value); }, default, new string[]{"(using:Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu)FlyOutNodeSelectionMenu.IsLooselyCategorizedVisibility"})));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/UnoPlatform/Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Stores the repeater in component slot 10 and registers it as FlyoutNodesList, by
			/// name and in the field.
			/// </summary>
			internal void BindFlyoutNodesList(global::Microsoft.UI.Xaml.Controls.ItemsRepeater __p1)
			{
				this.__that._component_10 = __p1;
				Owner7.__nameScope.RegisterName("FlyoutNodesList", __p1);
				__that.FlyoutNodesList = __p1;
				// Items come from LimitedEntryList on the menu rather than from a MenuBehaviour
				// path, unlike the two category repeaters.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if(___ctx is not FlyOutNodeSelectionMenu ___tctx) return new System.ValueTuple<bool, object?>(false, default); if(!TryGetInstance_xBind_13(___tctx, out var ___error_value)) { return new System.ValueTuple<bool, object?>(false, default); } return new System.ValueTuple<bool, object?>(true, ___error_value); }, default, new string[]{"(using:Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu)FlyOutNodeSelectionMenu.LimitedEntryList"})));
				// The size handler is again built from Owner7's weak reference. Each resizable
				// element here gets its own handler type.
				__p1.SizeChanged += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_SizCha_SizeChanged_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner7).WeakReference).Invoke;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/UnoPlatform/Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Named FlyoutNodeTail with no component slot or bindings. It reacts to the pointer
			/// entering and moving over it.
			/// </summary>
			internal void BindFlyoutNodeTail(global::Microsoft.UI.Xaml.Controls.Grid __p1)
			{
				Owner7.__nameScope.RegisterName("FlyoutNodeTail", __p1);
				__that.FlyoutNodeTail = __p1;
				Grid.SetRow(__p1, 1);
				// Pointer entry and pointer movement use two distinct handler types, each built
				// from Owner7's weak reference.
				__p1.PointerEntered += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ1_Gri_PoiEnt_PointerEntered_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner7).WeakReference).Invoke;
				__p1.PointerMoved += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ1_Gri_PoiMov_PointerMoved_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner7).WeakReference).Invoke;
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/UnoPlatform/Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Stores the scroll viewer in component slot 11 and registers it under the name
			/// Children, also in the Children field. That name refers to this scroll viewer, not to
			/// a collection of child elements.
			/// </summary>
			internal void BindChildrenScroll(global::Microsoft.UI.Xaml.Controls.ScrollViewer __p1)
			{
				this.__that._component_11 = __p1;
				Owner7.__nameScope.RegisterName("Children", __p1);
				__that.Children = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if(___ctx is not FlyOutNodeSelectionMenu ___tctx) return new System.ValueTuple<bool, object?>(false, default); if(!TryGetInstance_xBind_14(___tctx, out var ___error_value)) { return new System.ValueTuple<bool, object?>(false, default); } return new System.ValueTuple<bool, object?>(true, ___error_value); }, default, new string[]{"(using:Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu)FlyOutNodeSelectionMenu.Background"})));
				// Takes pointer entry, pointer movement and size changes through three handler
				// types, separate from those used on FlyoutNodeTail.
				__p1.PointerEntered += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ5_GriΞ0_ScrVie_PoiEnt_PointerEntered_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner7).WeakReference).Invoke;
				__p1.PointerMoved += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ5_GriΞ0_ScrVie_PoiMov_PointerMoved_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner7).WeakReference).Invoke;
				__p1.SizeChanged += new __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5.__UseConΞ0_GriΞ5_GriΞ0_ScrVie_SizCha_SizeChanged_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)Owner7).WeakReference).Invoke;
				// Same scrolling setup as NodeSetScroll: vertical scrolling on demand, with
				// horizontal scrolling switched off so content fits the viewport width.
				ScrollViewer.SetVerticalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
				ScrollViewer.SetHorizontalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Disabled);
				ScrollViewer.SetHorizontalScrollMode(__p1, global::Microsoft.UI.Xaml.Controls.ScrollMode.Disabled);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/UnoPlatform/Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Stores the rectangle in component slot 12, the last slot used here. It has no name
			/// and only a Fill binding.
			/// </summary>
			internal void BindFillRectangle(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
			{
				this.__that._component_12 = __p1;
				// Fill reads the menu's Background through lookup 15. Fill and Background both
				// take a Brush, so the same brush paints the rectangle as the two scroll viewers.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => { if(___ctx is not FlyOutNodeSelectionMenu ___tctx) return new System.ValueTuple<bool, object?>(false, default); if(!TryGetInstance_xBind_15(___tctx, out var ___error_value)) { return new System.ValueTuple<bool, object?>(false, default); } return new System.ValueTuple<bool, object?>(true, ___error_value); }, default, new string[]{"(using:Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu)FlyOutNodeSelectionMenu.Background"})));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Valdator.Ixdevik/UnoPlatform/Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml");
				__p1.CreationComplete();
			}
		}
	}
}
