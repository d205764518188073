/*
 * Builds the visual tree for one entry in a node list: a grid that holds an icon, a one-pixel
 * separator row and two indicator strips, one at the top and one at the bottom. Each part is bound
 * to properties of an INodeBindable data context. Build creates the whole tree in one nested
 * expression and stores each element in a _component_ slot as it is configured. It then attaches
 * tap and pointer handlers to the grid that are given only a weak reference to the resource owner.
 * After the tree exists, the root's Loading event refreshes bindings and its Unloaded event stops
 * tracking them, and the root takes this builder's name scope when it has none of its own.
 */
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Nodes;
using Uno.Toolkit.UI;
using Windows.ApplicationModel.Background;
using Windows.Foundation;
using Windows.Foundation.Collections;




#pragma warning disable CS0436
#pragma warning disable CS0105
#pragma warning disable CS0108
#pragma warning disable CS0162
#pragma warning disable CS0169
#pragma warning disable CS0219
#pragma warning disable CS0414
#pragma warning disable CS0660
#pragma warning disable CS0661
#pragma warning disable CS1591
#pragma warning disable CS0472
#pragma warning disable CS0642
#pragma warning disable CA1416
#pragma warning disable CA1418
#pragma warning disable CS8305
#pragma warning disable CS8981
#pragma warning disable CS0067
#pragma warning disable CA1060
#pragma warning disable CA1822
#pragma warning disable CA1861
#pragma warning disable CS0108
#pragma warning disable CA1416
#pragma warning disable CA1859
#pragma warning disable CA1416
#pragma warning disable CS0108
#pragma warning disable CA1416

#nullable disable
#pragma warning disable 114 // Suppress warning for hiding inherited InitializeComponent member (base class and inner class)
#pragma warning disable 108 // keyword 'new' is required
namespace Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu
{
	public sealed partial class FlyOutNodeSelectionMenu : global::Microsoft.UI.Xaml.Controls.UserControl
    {
		// Class to apply the property in a precompiled xaml 
		private partial class __FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5
		{
			public partial class __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem
			{
				/// <summary>
				/// Each _component_ property is a typed view over a holder's Instance. The getter
				/// casts on every read, so a holder that holds an element of another type throws
				/// InvalidCastException rather than returning null.
				/// </summary>
				private Microsoft.UI.Xaml.Controls.Image _component_0 { get => (Microsoft.UI.Xaml.Controls.Image)_component_0_Holder.Instance; set => _component_0_Holder.Instance = value;}
				private Microsoft.UI.Xaml.Shapes.Rectangle _component_1 { get => (Microsoft.UI.Xaml.Shapes.Rectangle)_component_1_Holder.Instance; set => _component_1_Holder.Instance = value;}
				private Microsoft.UI.Xaml.Shapes.Rectangle _component_2 { get => (Microsoft.UI.Xaml.Shapes.Rectangle)_component_2_Holder.Instance; set => _component_2_Holder.Instance = value;}
				private Microsoft.UI.Xaml.Shapes.Rectangle _component_3 { get => (Microsoft.UI.Xaml.Shapes.Rectangle)_component_3_Holder.Instance; set => _component_3_Holder.Instance = value;}
				/// <summary>
				/// Slot 4 is the root grid. It is filled last because the grid's own apply callback
				/// runs only after the grid's initializer has built all four children.
				/// </summary>
				private Microsoft.UI.Xaml.Controls.Grid _component_4 { get => (Microsoft.UI.Xaml.Controls.Grid)_component_4_Holder.Instance; set => _component_4_Holder.Instance = value;}
				/// <summary>
				/// Returns the root grid. The owner argument is the source of the weak references
				/// used by the event handlers further down.
				/// </summary>
				public global::Microsoft.UI.Xaml.UIElement Build(object __ResourceOwner_1, global::Uno.UI.TemplateMaterializationSettings __settings)
				{
					var __that = (__UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTem)this;
					// The owner is kept on the instance so members outside Build, such as the
					// Loading and Unloaded callbacks hooked at the end, can still reach it.
					this.__ResourceOwner_1 = __ResourceOwner_1;
					var __that_ = this;
#pragma warning restore CS0219 // Variable is assigned but its value is never used
					// Every element starts with IsParsing set to true and is closed by
					// CreationComplete inside its apply callback. Rows are Auto then 1 pixel, and
					// children are added in the order icon, separator, top strip, bottom strip.
					// Later children draw above earlier ones, so the strips overlay the icon and
					// separator. For example, with ImageHeight 32 the first row becomes 32 + 4 + 4
					// = 40 pixels and the entry is 41 pixels tall.
					__rootInstance = Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties(new global::Microsoft.UI.Xaml.Controls.Grid { IsParsing = true, Name = "NodeItemGrid", HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Center, Padding = new global::Microsoft.UI.Xaml.Thickness(0), Margin = new global::Microsoft.UI.Xaml.Thickness(0), RowDefinitions =  {  Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties( new global::Microsoft.UI.Xaml.Controls.RowDefinition { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Auto) }), Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties( new global::Microsoft.UI.Xaml.Controls.RowDefinition { Height = new global::Microsoft.UI.Xaml.GridLength(1, global::Microsoft.UI.Xaml.GridUnitType.Pixel) }) }, Children =  {  Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties( new global::Microsoft.UI.Xaml.Controls.Image { IsParsing = true, Margin = new global::Microsoft.UI.Xaml.Thickness(0, 4, 0, 4) }.FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5_XamlApply(__p1 => {_component_0 = __p1;
// Each binding resolves only when the data context is an INodeBindable and its TryGetInstance
// helper succeeds; otherwise the provider returns (false, null) and the target keeps its default.
// The string array lists the property paths watched for change, here UnoIconImage.
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Image.SourceProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, ___b => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, ___ctx => ___ctx is INodeBindable ___castedContext && TryGetInstance_xBind_53(___castedContext, out var instance) ? (true, instance) : (false, null), null, new string[] { "UnoIconImage" })));
// The icon's height follows ImageHeight. Because the first row is Auto, this value
// also sets the height of the whole entry, less the 1-pixel bar row, with the 4-pixel top and
// bottom margins added.
__p1.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, ___b => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, ___ctx => ___ctx is INodeBindable ___castedContext && TryGetInstance_xBind_54(___castedContext, out var instance) ? (true, instance) : (false, null), null, new string[] { "ImageHeight" })));
// The same path is given to every element in the entry, so any relative URI, such as an icon
// source, resolves against one base.
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml.cs");
// CreationComplete runs after both icon bindings are attached. The separator that follows is not
// hit-testable, so pointer input over it reaches the grid and its handlers.
__p1.CreationComplete(); })  ),  Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties( new global::Microsoft.UI.Xaml.Shapes.Rectangle { IsParsing = true, Height = 1, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, IsHitTestVisible = false }.FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5_XamlApply(__p1 => {_component_1 = __p1;
// Without this the separator would fall into row 0 and sit on top of the icon instead of under it.
global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
// The separator's colour comes only from SeparatorBrush. Its Height of 1 matches the fixed pixel
// row.
__p1.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, ___b => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, ___ctx => ___ctx is INodeBindable ___castedContext && TryGetInstance_xBind_55(___castedContext, out var instance) ? (true, instance) : (false, null), null, new string[] { "SeparatorBrush" })));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml.cs");
// The top strip is aligned to the top and is not hit-testable, so it can appear over the icon
// without taking taps or pointer events away from the grid.
__p1.CreationComplete(); })  ),  Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties( new global::Microsoft.UI.Xaml.Shapes.Rectangle { IsParsing = true, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Top, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, IsHitTestVisible = false }.FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5_XamlApply(__p1 => {_component_2 = __p1;
// Spanning both rows lets the strip's bound height exceed the 1-pixel separator row; the Top
// alignment then anchors it to the entry's upper edge.
global::Microsoft.UI.Xaml.Controls.Grid.SetRowSpan(__p1, 2);
// These TwoWay bindings pass no list of watched paths, unlike the OneWay ones, so they do not
// track named properties of the node.
__p1.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, ___b => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, ___ctx => ___ctx is INodeBindable ___castedContext && TryGetInstance_xBind_56(___castedContext, out var instance) ? (true, instance) : (false, null), null, null)));
__p1.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, ___b => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, ___ctx => ___ctx is INodeBindable ___castedContext && TryGetInstance_xBind_57(___castedContext, out var instance) ? (true, instance) : (false, null), null, null)));
// The strip is shown or hidden by DropIndicatorAboveVisibility (the bottom one by
// DropIndicatorBelowVisibility).
__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, ___b => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, ___ctx => ___ctx is INodeBindable ___castedContext && TryGetInstance_xBind_58(___castedContext, out var instance) ? (true, instance) : (false, null), null, new string[] { "DropIndicatorAboveVisibility" })));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml.cs");
// The bottom strip mirrors the top one but is aligned to the bottom edge, so it draws over the
// separator row and extends upward by its bound height.
__p1.CreationComplete(); })  ),  Valdator.Ixdevik.UnoPlatform.GlobalStaticResources.__PreserveProperties( new global::Microsoft.UI.Xaml.Shapes.Rectangle { IsParsing = true, VerticalAlignment = global::Microsoft.UI.Xaml.VerticalAlignment.Bottom, HorizontalAlignment = global::Microsoft.UI.Xaml.HorizontalAlignment.Stretch, IsHitTestVisible = false }.FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5_XamlApply(__p1 => {_component_3 = __p1;
// As with the top strip, spanning both rows gives the bottom-aligned strip room above the 1-pixel
// row.
global::Microsoft.UI.Xaml.Controls.Grid.SetRowSpan(__p1, 2);
__p1.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.HeightProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, ___b => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, ___ctx => ___ctx is INodeBindable ___castedContext && TryGetInstance_xBind_59(___castedContext, out var instance) ? (true, instance) : (false, null), null, null)));
__p1.SetBinding(global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, ___b => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, ___ctx => ___ctx is INodeBindable ___castedContext && TryGetInstance_xBind_60(___castedContext, out var instance) ? (true, instance) : (false, null), null, null)));
__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, ___b => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, ___ctx => ___ctx is INodeBindable ___castedContext && TryGetInstance_xBind_61(___castedContext, out var instance) ? (true, instance) : (false, null), null, new string[] { "DropIndicatorBelowVisibility" })));
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml.cs");
// The grid's apply callback runs after its children are already in place, so the name, bindings
// and handlers below see a complete tree.
__p1.CreationComplete(); })  )  }}.FlyOutNodeSelectionMenu_2492e3402513cd94445699483f7783d5_XamlApply(__p1 => {_component_4 = __p1;
// Registering the name lets a lookup through this builder's name scope find the grid as
// NodeItemGrid. The field set next gives members of this class direct access to it.
__nameScope.RegisterName("NodeItemGrid", __p1);
NodeItemGrid = __p1;
// Tag is bound TwoWay, so a value written to the grid's Tag can flow back to the bound source
// instead of only being read from it.
__p1.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.TagProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, ___b => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, ___ctx => ___ctx is INodeBindable ___castedContext && TryGetInstance_xBind_62(___castedContext, out var instance) ? (true, instance) : (false, null), null, null)));
// The entry's background follows the node's Background, which is the colour shown behind the icon
// across the full stretched width.
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Panel.BackgroundProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, ___b => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, ___ctx => ___ctx is INodeBindable ___castedContext && TryGetInstance_xBind_63(___castedContext, out var instance) ? (true, instance) : (false, null), null, new string[] { "Background" })));
{
// Each handler gets the owner's WeakReference rather than the owner itself. The cast throws
// InvalidCastException if the owner does not implement IWeakReferenceProvider, which would stop
// the build at this point.
var handler = new __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_Tap_Tapped_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)__ResourceOwner_1).WeakReference);
// The block braces limit this handler local to its block, so each event below can reuse the name
// handler.
__p1.Tapped += new global::Microsoft.UI.Xaml.Input.TappedEventHandler(handler.Invoke);}

{
// PointerEntered fires when a pointer moves onto any part of the grid, including the icon, since
// the separator and strips pass input through.
var handler = new __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiEnt_PointerEntered_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)__ResourceOwner_1).WeakReference);
__p1.PointerEntered += new global::Microsoft.UI.Xaml.Input.PointerEventHandler(handler.Invoke);}

{
// PointerMoved fires repeatedly while the pointer stays over the grid, between the entered and
// exited events.
var handler = new __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiMov_PointerMoved_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)__ResourceOwner_1).WeakReference);
__p1.PointerMoved += new global::Microsoft.UI.Xaml.Input.PointerEventHandler(handler.Invoke);}

{
// PointerExited closes the sequence begun by PointerEntered when the pointer leaves the grid's
// bounds.
var handler = new __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiExi_PointerExited_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)__ResourceOwner_1).WeakReference);
__p1.PointerExited += new global::Microsoft.UI.Xaml.Input.PointerEventHandler(handler.Invoke);}

{
// For one touch or click, PointerPressed fires before Tapped, because Tapped is raised only after
// the pointer is released.
var handler = new __UseConΞ0_GriΞ5_GriΞ0_ScrVieΞ0_GriΞ0_IteRep_IteTemΞ0_DatTemΞ0_Gri_PoiPre_PointerPressed_Handler(((global::Uno.UI.DataBinding.IWeakReferenceProvider)__ResourceOwner_1).WeakReference);
__p1.PointerPressed += new global::Microsoft.UI.Xaml.Input.PointerEventHandler(handler.Invoke);}
// The tooltip is attached to the whole grid, so hovering anywhere on the entry shows
// ToolTip.
__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, ___b => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, null, ___ctx => ___ctx is INodeBindable ___castedContext && TryGetInstance_xBind_64(___castedContext, out var instance) ? (true, instance) : (false, null), null, new string[] { "ToolTip" })));
// The tooltip binding is the last one attached before the grid leaves its parsing phase.
global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Controls/NodeSelectionMenu/FlyOutNodeSelectionMenu.xaml.cs");
// The grid's CreationComplete comes after all its bindings and all five handlers are attached.
__p1.CreationComplete(); }));
						// Binding refresh is tied to the root's life cycle in the visual tree
						// rather than to Build itself.
						if (__rootInstance is global::Microsoft.UI.Xaml.FrameworkElement ___fe)
						{
							// Loading fires before Loaded and fires again each time the entry is
							// added back, so bindings and resources are refreshed before each
							// appearance.
							___fe.Loading += __UpdateBindingsAndResources;
							// Stopping tracking on Unloaded halts binding updates while the entry
							// is out of the tree; the next Loading starts them again.
							___fe.Unloaded += __StopTracking;
						}

						// The name scope and the object reference below are both attached to the
						// root.
						if (__rootInstance is global::Microsoft.UI.Xaml.DependencyObject ___do)
						{

							// Set parent name scope
							if (Microsoft.UI.Xaml.NameScope.GetNameScope(___do) is null)
							{
								// The scope is set only when the root has none, so a scope already
								// placed on it is not replaced. NodeItemGrid was registered in
								// this scope earlier.
								Microsoft.UI.Xaml.NameScope.SetNameScope(___do, __nameScope);
								// Owner points the scope at the root it now serves.
								__nameScope.Owner = ___do;
							}
							// This links the builder to the root element, so the builder, its
							// holders and its callbacks stay reachable for as long as the element
							// is referenced.
							global::Uno.UI.FrameworkElementHelper.AddObjectReference(___do, this);
						}

						// The caller receives the fully built, bound and wired grid; no element is
						// exposed until this return.
						return __rootInstance;
				}
			}
		}
    }
}
