/*
 * Wires up the elements of a details view once they exist. One nested class gives each layout
 * container a base URI and marks it finished. The other stores each leaf control in a field of the
 * owning view, places it in a grid column, applies styles and shape resources by key, and binds
 * its properties to the view through numbered x:Bind accessor methods. Every ComponentBinder
 * method needs __that to already point at the owning view. Each setup method ends with
 * CreationComplete, so property, style and binding work is done before the element is marked
 * finished. All elements share one base URI resource string.
 */
using Uno.UI.Helpers.Xaml;

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	/// <summary>
	/// Cette carte controle les details d'un controle d'organisme
	/// </summary>
	public sealed partial class ControleorganismeDetailsView : 
		global::Microsoft.UI.Xaml.Controls.UserControl
	{
		private sealed partial class BindingDelegateCache
		{
			/// <summary>
			/// Sets the base URI used for relative references on the outer grid, then completes the
			/// grid; the other layout methods below repeat these two steps with the same resource
			/// string, only the container passed in differs.
			/// </summary>
			internal void SetUpBaseGrid(global::Microsoft.UI.Xaml.Controls.Grid grid)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, ResourceStrings.GetString(-1795121480));
				// Runs after SetBaseUri so the element is only marked finished once its base URI
				// is in place.
				grid.CreationComplete();
			}
			/// <summary>
			/// Same two steps as SetUpBaseGrid, for the details grid.
			/// </summary>
			internal void SetUpDetailsGrid(global::Microsoft.UI.Xaml.Controls.Grid grid)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, ResourceStrings.GetString(-1795121480));
				grid.CreationComplete();
			}
			/// <summary>
			/// Same two steps, for the header grid.
			/// </summary>
			internal void SetUpHeaderGrid(global::Microsoft.UI.Xaml.Controls.Grid grid)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, ResourceStrings.GetString(-1795121480));
				grid.CreationComplete();
			}
			/// <summary>
			/// Same two steps, for the content grid.
			/// </summary>
			internal void SetUpContentGrid(global::Microsoft.UI.Xaml.Controls.Grid grid)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, ResourceStrings.GetString(-1795121480));
				grid.CreationComplete();
			}
			/// <summary>
			/// Same two steps applied to a StackPanel; both calls only need a FrameworkElement, so
			/// nothing Grid-specific is involved.
			/// </summary>
			internal void SetUpStackPanel(global::Microsoft.UI.Xaml.Controls.StackPanel panel)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(panel, ResourceStrings.GetString(-1795121480));
				panel.CreationComplete();
			}
			/// <summary>
			/// Same two steps, for the footer grid.
			/// </summary>
			internal void SetUpFooterGrid(global::Microsoft.UI.Xaml.Controls.Grid grid)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(grid, ResourceStrings.GetString(-1795121480));
				grid.CreationComplete();
			}
			internal void MarkUserControl(global::Microsoft.UI.Xaml.Controls.UserControl control)
			{
			}
			/// <summary>
			/// Gives the root user control the shared base URI and completes it, like the layout
			/// containers above.
			/// </summary>
			internal void SetUpUserControl(global::Microsoft.UI.Xaml.Controls.UserControl control)
			{
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(control, ResourceStrings.GetString(-1795121480));
				control.CreationComplete();
			}
		}

		private sealed partial class ComponentBinder
		{
			/// <summary>
			/// Owning view that every Attach method writes its _component_ field into and passes as
			/// the binding source; it must be assigned before any Attach call, since each one
			/// dereferences it on its first line and would throw NullReferenceException otherwise.
			/// </summary>
			public ControleorganismeDetailsView __that;
			/// <summary>
			/// Leaves __that at null, so it has to be assigned separately before any Attach method
			/// runs.
			/// </summary>
			public ComponentBinder()
			{
			}
			/// <summary>
			/// Keeps the first text block in _component_0 and binds its Text one way; no Grid
			/// column is set, so the default column 0 applies inside a Grid, and its style key
			/// differs from the one shared by the other four text blocks.
			/// </summary>
			internal void AttachFirstTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock textBlock)
			{
				__that._component_0 = textBlock;
				// The getter yields (true, value) only when the context is this view type and
				// TryGetInstance_xBind_1 succeeds; otherwise it yields (false, null), so a wrong
				// or failed context gives no value instead of throwing. The null setter matches
				// OneWay, and the string array carries the single property path handed to the
				// provider.
				textBlock.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}.BindingApply(__that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx => ___ctx is ControleorganismeDetailsView ___tctx && ControleorganismeDetailsView.TryGetInstance_xBind_1(___tctx, out var ___result) ? (true, ___result) : (false, (object)null),
						null
						, new string[] { ResourceStrings.GetString(-1795121564) })));
				// The style is looked up by key in the GlobalStaticResources parse context at
				// attach time; no other element here uses this key.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(textBlock, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121813), false, false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(textBlock, ResourceStrings.GetString(-1795121480));
				// Marks the text block finished after binding, style and base URI are set.
				textBlock.CreationComplete();
			}
			/// <summary>
			/// Same pattern as the first text block, placed explicitly in column 0 and reading
			/// through TryGetInstance_xBind_2.
			/// </summary>
			internal void AttachSecondTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock textBlock)
			{
				__that._component_1 = textBlock;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(textBlock, 0);
				textBlock.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}.BindingApply(__that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx => ___ctx is ControleorganismeDetailsView ___tctx && ControleorganismeDetailsView.TryGetInstance_xBind_2(___tctx, out var ___result) ? (true, ___result) : (false, (object)null),
						null
						, new string[] { ResourceStrings.GetString(-1795121651) })));
				// Style key shared by the second through fifth text blocks, so changing that
				// resource restyles all four.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(textBlock, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121906), false, false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(textBlock, ResourceStrings.GetString(-1795121480));
				textBlock.CreationComplete();
			}
			/// <summary>
			/// Keeps the first text box in _component_2 at column 1 and binds its Text in both
			/// directions.
			/// </summary>
			internal void AttachFirstTextBox(global::Microsoft.UI.Xaml.Controls.TextBox textBox)
			{
				__that._component_2 = textBox;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(textBox, 1);
				// Unlike the text blocks, the text boxes get their style before their binding; all
				// three text boxes use this same style key.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(textBox, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121885), false, false, GlobalStaticResources.__ParseContext_);
				// TwoWay with PropertyChanged pushes each change of Text back to the view at once
				// rather than on focus loss. The setter forwards the value to
				// TrySetInstance_xBind_3 only when the context is this view type and drops it
				// silently otherwise; reads go through TryGetInstance_xBind_3.
				textBox.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged}.BindingApply(__that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx => ___ctx is ControleorganismeDetailsView ___tctx && ControleorganismeDetailsView.TryGetInstance_xBind_3(___tctx, out var ___result) ? (true, ___result) : (false, (object)null),
						(___ctx, __value) => 
						{if(___ctx is ControleorganismeDetailsView ___tctx){ControleorganismeDetailsView.TrySetInstance_xBind_3(___tctx, __value);}}
						, new string[] { ResourceStrings.GetString(-1795121629) })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(textBox, ResourceStrings.GetString(-1795121480));
				textBox.CreationComplete();
			}
			/// <summary>
			/// Stores the path in _component_3 and resolves both its geometry and its fill from
			/// resources; it gets no column, no style and no binding.
			/// </summary>
			internal void AttachFirstPath(global::Microsoft.UI.Xaml.Shapes.Path path)
			{
				__that._component_3 = path;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(path, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795121861), false, false, GlobalStaticResources.__ParseContext_);
				// Both paths use this fill key, so changing that one resource recolours them
				// together.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(path, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, ResourceStrings.GetString(-1795121716), false, false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(path, ResourceStrings.GetString(-1795121480));
				path.CreationComplete();
			}
			/// <summary>
			/// Keeps the first button in _component_4 at column 2, styled with the key the second
			/// button also uses.
			/// </summary>
			internal void AttachFirstButton(global::Microsoft.UI.Xaml.Controls.Button button)
			{
				__that._component_4 = button;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(button, 2);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(button, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121700), false, false, GlobalStaticResources.__ParseContext_);
				// The command is bound OneTime, so it is read once when the binding is applied; a
				// command replaced on the view afterwards does not reach the button. No setter and
				// no path list are passed here.
				button.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}.BindingApply(__that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx => ___ctx is ControleorganismeDetailsView ___tctx && ControleorganismeDetailsView.TryGetInstance_xBind_4(___tctx, out var ___result) ? (true, ___result) : (false, (object)null),
						null
						, null)));
				// The tooltip is bound OneWay through TryGetInstance_xBind_5 with a path list, so
				// unlike the command it follows later changes.
				button.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}.BindingApply(__that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx => ___ctx is ControleorganismeDetailsView ___tctx && ControleorganismeDetailsView.TryGetInstance_xBind_5(___tctx, out var ___result) ? (true, ___result) : (false, (object)null),
						null
						, new string[] { ResourceStrings.GetString(-1795121602) })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(button, ResourceStrings.GetString(-1795121480));
				button.CreationComplete();
			}
			/// <summary>
			/// Same as AttachFirstPath, stored in _component_5, with its own geometry key but the
			/// shared fill key.
			/// </summary>
			internal void AttachSecondPath(global::Microsoft.UI.Xaml.Shapes.Path path)
			{
				__that._component_5 = path;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(path, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, ResourceStrings.GetString(-1795121679), false, false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(path, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, ResourceStrings.GetString(-1795121716), false, false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(path, ResourceStrings.GetString(-1795121480));
				path.CreationComplete();
			}
			/// <summary>
			/// Mirrors AttachFirstButton at column 3, with its command and tooltip read through
			/// accessors 6 and 7.
			/// </summary>
			internal void AttachSecondButton(global::Microsoft.UI.Xaml.Controls.Button button)
			{
				__that._component_6 = button;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(button, 3);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(button, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121700), false, false, GlobalStaticResources.__ParseContext_);
				button.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}.BindingApply(__that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx => ___ctx is ControleorganismeDetailsView ___tctx && ControleorganismeDetailsView.TryGetInstance_xBind_6(___tctx, out var ___result) ? (true, ___result) : (false, (object)null),
						null
						, null)));
				button.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}.BindingApply(__that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx => ___ctx is ControleorganismeDetailsView ___tctx && ControleorganismeDetailsView.TryGetInstance_xBind_7(___tctx, out var ___result) ? (true, ___result) : (false, (object)null),
						null
						, new string[] { ResourceStrings.GetString(-1795121456) })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(button, ResourceStrings.GetString(-1795121480));
				button.CreationComplete();
			}
			/// <summary>
			/// Third text block, stored in _component_7 at column 4 and bound one way through
			/// TryGetInstance_xBind_8.
			/// </summary>
			internal void AttachThirdTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock textBlock)
			{
				__that._component_7 = textBlock;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(textBlock, 4);
				textBlock.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}.BindingApply(__that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx => ___ctx is ControleorganismeDetailsView ___tctx && ControleorganismeDetailsView.TryGetInstance_xBind_8(___tctx, out var ___result) ? (true, ___result) : (false, (object)null),
						null
						, new string[] { ResourceStrings.GetString(-1795121421) })));
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(textBlock, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121906), false, false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(textBlock, ResourceStrings.GetString(-1795121480));
				textBlock.CreationComplete();
			}
			/// <summary>
			/// Second text box at column 5, two-way through accessors 9. In attach order,
			/// AttachSecondTextBlock through here take columns 0 to 5: text block, text box,
			/// button, button, text block, text box.
			/// </summary>
			internal void AttachSecondTextBox(global::Microsoft.UI.Xaml.Controls.TextBox textBox)
			{
				__that._component_8 = textBox;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(textBox, 5);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(textBox, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121885), false, false, GlobalStaticResources.__ParseContext_);
				// Same per-change two-way contract as the first text box; a value written while
				// the context is not this view type is ignored.
				textBox.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged}.BindingApply(__that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx => ___ctx is ControleorganismeDetailsView ___tctx && ControleorganismeDetailsView.TryGetInstance_xBind_9(___tctx, out var ___result) ? (true, ___result) : (false, (object)null),
						(___ctx, __value) => 
						{if(___ctx is ControleorganismeDetailsView ___tctx){ControleorganismeDetailsView.TrySetInstance_xBind_9(___tctx, __value);}}
						, new string[] { ResourceStrings.GetString(-1795121509) })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(textBox, ResourceStrings.GetString(-1795121480));
				textBox.CreationComplete();
			}
			/// <summary>
			/// Column numbering restarts at 0 here: this text block at 0, the third text box at 1,
			/// the fifth text block at 2.
			/// </summary>
			internal void AttachFourthTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock textBlock)
			{
				__that._component_9 = textBlock;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(textBlock, 0);
				textBlock.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}.BindingApply(__that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx => ___ctx is ControleorganismeDetailsView ___tctx && ControleorganismeDetailsView.TryGetInstance_xBind_10(___tctx, out var ___result) ? (true, ___result) : (false, (object)null),
						null
						, new string[] { ResourceStrings.GetString(-1795121284) })));
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(textBlock, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121906), false, false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(textBlock, ResourceStrings.GetString(-1795121480));
				textBlock.CreationComplete();
			}
			/// <summary>
			/// Third text box, stored in _component_10 at column 1 and bound two way through
			/// accessors 11.
			/// </summary>
			internal void AttachThirdTextBox(global::Microsoft.UI.Xaml.Controls.TextBox textBox)
			{
				__that._component_10 = textBox;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(textBox, 1);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(textBox, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121885), false, false, GlobalStaticResources.__ParseContext_);
				// Reads through TryGetInstance_xBind_11 and writes through
				// TrySetInstance_xBind_11, updating the view on every text change.
				textBox.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged}.BindingApply(__that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx => ___ctx is ControleorganismeDetailsView ___tctx && ControleorganismeDetailsView.TryGetInstance_xBind_11(___tctx, out var ___result) ? (true, ___result) : (false, (object)null),
						(___ctx, __value) => 
						{if(___ctx is ControleorganismeDetailsView ___tctx){ControleorganismeDetailsView.TrySetInstance_xBind_11(___tctx, __value);}}
						, new string[] { ResourceStrings.GetString(-1795121392) })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(textBox, ResourceStrings.GetString(-1795121480));
				textBox.CreationComplete();
			}
			/// <summary>
			/// Last element, stored in _component_11; fields run 0 to 11 across the twelve Attach
			/// methods, while accessor numbers run 1 to 12 with gaps. For example the second button
			/// uses accessors 6 and 7 but field 6, because each button takes two accessors and each
			/// path none.
			/// </summary>
			internal void AttachFifthTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock textBlock)
			{
				__that._component_11 = textBlock;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(textBlock, 2);
				// Bound one way through TryGetInstance_xBind_12, the highest accessor number used
				// here.
				textBlock.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, new global::Microsoft.UI.Xaml.Data.Binding(){Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}.BindingApply(__that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx => ___ctx is ControleorganismeDetailsView ___tctx && ControleorganismeDetailsView.TryGetInstance_xBind_12(___tctx, out var ___result) ? (true, ___result) : (false, (object)null),
						null
						, new string[] { ResourceStrings.GetString(-1795121356) })));
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(textBlock, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121906), false, false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(textBlock, ResourceStrings.GetString(-1795121480));
				// Completes the final text block once its column, binding, style and base URI are
				// set.
				textBlock.CreationComplete();
			}
		}
	}
}
