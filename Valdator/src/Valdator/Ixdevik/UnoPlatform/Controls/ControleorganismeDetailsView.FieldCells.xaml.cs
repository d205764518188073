/*
 * Sets up thirteen cells of the details view, alternating editable TextBox cells and read-only
 * TextBlock cells, and stores each one in its own _component_N field on the owning view. Every
 * Configure method places its element in a Grid column, resolves a shared style resource, binds
 * Text to the view through getter and setter lambdas that call the view's TryGetInstance_xBind_K
 * and TrySetInstance_xBind_K helpers, sets the base URI, and calls CreationComplete last.
 * TextBoxes bind TwoWay and push each edit back as the text changes, while TextBlocks bind OneWay
 * and get no setter. ComponentBinder.__that must point at the view before any of these methods
 * runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Windows.Foundation;
using Windows.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Uno.UI.Helpers.Xaml;
#nullable disable

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
    public sealed partial class ControleorganismeDetailsView : UserControl
    {
        /// <summary>
        /// Its only state is __that. Each method records the element it is handed on the view, so
        /// the view can reach each cell by field afterwards.
        /// </summary>
        private sealed class ComponentBinder
        {
            /// <summary>
            /// This view receives the _component_N assignments and is passed to BindingApply as the
            /// binding context. If it is null, the first line of every Configure method throws
            /// NullReferenceException before the element is changed.
            /// </summary>
            public ControleorganismeDetailsView __that;
            /// <summary>
            /// Column 3 starts a cycle that the following methods continue through 4, 5, 0, 1, 2
            /// and then around again. Methods six apart therefore share a column: 12 and 18, 13 and
            /// 19, and so on. Each method N reads and writes through the xBind helpers numbered
            /// N+1, so this one uses 13.
            /// </summary>
            internal void ConfigureTextBox12(global::Microsoft.UI.Xaml.Controls.TextBox __p1) 
            {
                __that._component_12 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 3);
				// All seven TextBox cells resolve this same style key, so changing that one
				// resource restyles every editor. For editors the style is applied before the
				// binding; the TextBlock methods apply theirs after it.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121885), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				
				// TwoWay with the PropertyChanged trigger calls the setter lambda below on every
				// change to the text, not only when focus leaves the box.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding
					{
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged
					}.BindingApply(__that, (___b, ___t) =>
					{
						
						// The provider is built from three parts: a getter that reads the value, a
						// setter that writes it back, and a one-element path array taken from
						// ResourceStrings.
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx =>
						{
							// The context is the object passed to BindingApply, which is __that.
							// The as-cast gives null for any other object.
							var source = ___ctx as ControleorganismeDetailsView;
							if (source == null)
							{
								// default(ValueTuple<bool, object>) is (false, null). The false
								// flag marks the read as failed, which is distinct from a
								// successful read of null, given as (true, null).
								return default(global::System.ValueTuple<bool, object>);
							}
							// A view is not enough on its own: the helper can still refuse, and
							// that also yields (false, null).
							if(!TryGetInstance_xBind_13(source, out var inst))
							{
								return default(global::System.ValueTuple<bool, object>);
							}						
							return (true, inst);
						},
						(___ctx, ___newValue) =>
						{
							// In the setter, a context that is not the view makes the write drop
							// silently, with no exception.
							var source = ___ctx as ControleorganismeDetailsView;
							if (source != null) {
								// No result from TrySetInstance_xBind_13 is read here, so a
								// rejected value raises nothing in this lambda.
								TrySetInstance_xBind_13(source, ___newValue);
							}
							
							return ;
						}, 
						new string[] { ResourceStrings.GetString(-1795121208) });
					})
				);
				// Every cell in this class passes the same base URI resource string.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795121480));
				// This call comes after the style, the binding and the base URI are all set.
				__p1.CreationComplete();
            }
            /// <summary>
            /// Column 4 follows the editor in column 3. The binding is OneWay and reads through
            /// xBind_14.
            /// </summary>
            internal void ConfigureTextBlock13(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) 
            {
                __that._component_13 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 4);
                
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding
					{
						// OneWay means changes flow only from the view into the text. The setter
						// slot below is a null Action, so nothing is ever written back.
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
					}.BindingApply(__that, (___b, ___t) =>
					{
						
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx =>
						{
							var source = ___ctx as ControleorganismeDetailsView;
							if (source == null)
							{
								return default(global::System.ValueTuple<bool, object>);
							}
							// If the helper fails, the getter returns (false, null) exactly as in
							// the editor cells.
							if(!TryGetInstance_xBind_14(source, out var inst))
							{
								return default(global::System.ValueTuple<bool, object>);
							}						
							return (true, inst);
						}, 
						default(global::System.Action<object, object>), 
						new string[] { ResourceStrings.GetString(-1795121172) });
					})
				);
				
				// The style is set after the binding here, the opposite order to the TextBox
				// methods. All six TextBlock cells use this one key.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121906), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795121480));
				__p1.CreationComplete();
            }
            /// <summary>
            /// Column 5 is the last column of the cycle. Apart from the column, field, helper pair
            /// (xBind_15) and path string, this matches ConfigureTextBox12.
            /// </summary>
            internal void ConfigureTextBox14(global::Microsoft.UI.Xaml.Controls.TextBox __p1) 
            {
                __that._component_14 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 5);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121885), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding
					{
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged
					}.BindingApply(__that, (___b, ___t) =>
					{
						
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx =>
						{
							var source = ___ctx as ControleorganismeDetailsView;
							if (source == null)
							{
								return default(global::System.ValueTuple<bool, object>);
							}
							// Here _component_14 maps to xBind_15, following the N to N+1 offset.
							if(!TryGetInstance_xBind_15(source, out var inst))
							{
								return default(global::System.ValueTuple<bool, object>);
							}						
							return (true, inst);
						},
						(___ctx, ___newValue) =>
						{
							var source = ___ctx as ControleorganismeDetailsView;
							if (source != null) {
								// During typing, each change lands here with the box's current
								// text as ___newValue.
								TrySetInstance_xBind_15(source, ___newValue);
							}
							
							return ;
						}, 
						new string[] { ResourceStrings.GetString(-1795121277) });
					})
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795121480));
				__p1.CreationComplete();
            }
            /// <summary>
            /// Column 0 wraps the cycle back to the first column. This display reads through
            /// xBind_16.
            /// </summary>
            internal void ConfigureTextBlock15(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) 
            {
                __that._component_15 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
                
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding
					{
						// OneWay, so this cell only displays what the view supplies.
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
					}.BindingApply(__that, (___b, ___t) =>
					{
						
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx =>
						{
							var source = ___ctx as ControleorganismeDetailsView;
							if (source == null)
							{
								return default(global::System.ValueTuple<bool, object>);
							}
							// A refused read leaves the cell's content to the binding's handling
							// of a failed read, since no fallback value is set here.
							if(!TryGetInstance_xBind_16(source, out var inst))
							{
								return default(global::System.ValueTuple<bool, object>);
							}						
							return (true, inst);
						}, 
						default(global::System.Action<object, object>), 
						new string[] { ResourceStrings.GetString(-1795121254) });
					})
				);
				
				// As in every TextBlock method, the style is resolved after the binding has been
				// set.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121906), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795121480));
				__p1.CreationComplete();
            }
            /// <summary>
            /// Column 1, with both directions routed through xBind_17.
            /// </summary>
            internal void ConfigureTextBox16(global::Microsoft.UI.Xaml.Controls.TextBox __p1) 
            {
                __that._component_16 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121885), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding
					{
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged
					}.BindingApply(__that, (___b, ___t) =>
					{
						
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx =>
						{
							var source = ___ctx as ControleorganismeDetailsView;
							if (source == null)
							{
								return default(global::System.ValueTuple<bool, object>);
							}
							// The read side uses the same number as the write side below, so the
							// helper pair must agree on the value type.
							if(!TryGetInstance_xBind_17(source, out var inst))
							{
								return default(global::System.ValueTuple<bool, object>);
							}						
							return (true, inst);
						},
						(___ctx, ___newValue) =>
						{
							var source = ___ctx as ControleorganismeDetailsView;
							if (source != null) {
								// Text typed into this box is pushed through
								// TrySetInstance_xBind_17 on each change.
								TrySetInstance_xBind_17(source, ___newValue);
							}
							
							return ;
						}, 
						new string[] { ResourceStrings.GetString(-1795121220) });
					})
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795121480));
				__p1.CreationComplete();
            }
            /// <summary>
            /// Column 2 closes the first full pass of the six-column cycle (3, 4, 5, 0, 1, 2). This
            /// display reads through xBind_18.
            /// </summary>
            internal void ConfigureTextBlock17(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) 
            {
                __that._component_17 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
                
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding
					{
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
					}.BindingApply(__that, (___b, ___t) =>
					{
						
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx =>
						{
							var source = ___ctx as ControleorganismeDetailsView;
							if (source == null)
							{
								return default(global::System.ValueTuple<bool, object>);
							}
							// When the view is present but xBind_18 cannot produce a value, the
							// getter reports failure.
							if(!TryGetInstance_xBind_18(source, out var inst))
							{
								return default(global::System.ValueTuple<bool, object>);
							}						
							return (true, inst);
						}, 
						default(global::System.Action<object, object>), 
						new string[] { ResourceStrings.GetString(-1795122082) });
					})
				);
				
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121906), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795121480));
				__p1.CreationComplete();
            }
            /// <summary>
            /// Column 3 again, six methods after ConfigureTextBox12, so this editor shares that
            /// column. It uses the xBind_19 pair.
            /// </summary>
            internal void ConfigureTextBox18(global::Microsoft.UI.Xaml.Controls.TextBox __p1) 
            {
                __that._component_18 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 3);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121885), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding
					{
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged
					}.BindingApply(__that, (___b, ___t) =>
					{
						
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx =>
						{
							var source = ___ctx as ControleorganismeDetailsView;
							if (source == null)
							{
								return default(global::System.ValueTuple<bool, object>);
							}
							// Reads through xBind_19, one above this method's number.
							if(!TryGetInstance_xBind_19(source, out var inst))
							{
								return default(global::System.ValueTuple<bool, object>);
							}						
							return (true, inst);
						},
						(___ctx, ___newValue) =>
						{
							var source = ___ctx as ControleorganismeDetailsView;
							if (source != null) {
								// Writes go through xBind_19, keeping the same offset as the read.
								TrySetInstance_xBind_19(source, ___newValue);
							}
							
							return ;
						}, 
						new string[] { ResourceStrings.GetString(-1795122064) });
					})
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795121480));
				__p1.CreationComplete();
            }
            /// <summary>
            /// Column 4, the same column as ConfigureTextBlock13. The binding is OneWay through
            /// xBind_20.
            /// </summary>
            internal void ConfigureTextBlock19(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) 
            {
                __that._component_19 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 4);
                
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding
					{
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
					}.BindingApply(__that, (___b, ___t) =>
					{
						
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx =>
						{
							var source = ___ctx as ControleorganismeDetailsView;
							if (source == null)
							{
								return default(global::System.ValueTuple<bool, object>);
							}
							// A failed xBind_20 read yields (false, null).
							if(!TryGetInstance_xBind_20(source, out var inst))
							{
								return default(global::System.ValueTuple<bool, object>);
							}						
							return (true, inst);
						}, 
						default(global::System.Action<object, object>), 
						new string[] { ResourceStrings.GetString(-1795122158) });
					})
				);
				
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121906), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795121480));
				__p1.CreationComplete();
            }
            /// <summary>
            /// Column 5, sharing that column with ConfigureTextBox14. Edits flow through xBind_21.
            /// </summary>
            internal void ConfigureTextBox20(global::Microsoft.UI.Xaml.Controls.TextBox __p1) 
            {
                __that._component_20 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 5);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121885), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding
					{
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged
					}.BindingApply(__that, (___b, ___t) =>
					{
						
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx =>
						{
							var source = ___ctx as ControleorganismeDetailsView;
							if (source == null)
							{
								return default(global::System.ValueTuple<bool, object>);
							}
							// Reads through xBind_21.
							if(!TryGetInstance_xBind_21(source, out var inst))
							{
								return default(global::System.ValueTuple<bool, object>);
							}						
							return (true, inst);
						},
						(___ctx, ___newValue) =>
						{
							var source = ___ctx as ControleorganismeDetailsView;
							if (source != null) {
								// Each text change is written through xBind_21.
								TrySetInstance_xBind_21(source, ___newValue);
							}
							
							return ;
						}, 
						new string[] { ResourceStrings.GetString(-1795122136) });
					})
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795121480));
				__p1.CreationComplete();
            }
            /// <summary>
            /// Column 0, sharing it with ConfigureTextBlock15. This display reads through xBind_22.
            /// </summary>
            internal void ConfigureTextBlock21(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) 
            {
                __that._component_21 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
                
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding
					{
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
					}.BindingApply(__that, (___b, ___t) =>
					{
						
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx =>
						{
							var source = ___ctx as ControleorganismeDetailsView;
							if (source == null)
							{
								return default(global::System.ValueTuple<bool, object>);
							}
							// Failure here returns (false, null).
							if(!TryGetInstance_xBind_22(source, out var inst))
							{
								return default(global::System.ValueTuple<bool, object>);
							}						
							return (true, inst);
						}, 
						default(global::System.Action<object, object>), 
						new string[] { ResourceStrings.GetString(-1795121970) });
					})
				);
				
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121906), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795121480));
				__p1.CreationComplete();
            }
            /// <summary>
            /// Column 1, sharing it with ConfigureTextBox16. Both directions use xBind_23.
            /// </summary>
            internal void ConfigureTextBox22(global::Microsoft.UI.Xaml.Controls.TextBox __p1) 
            {
                __that._component_22 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121885), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding
					{
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged
					}.BindingApply(__that, (___b, ___t) =>
					{
						
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx =>
						{
							var source = ___ctx as ControleorganismeDetailsView;
							if (source == null)
							{
								return default(global::System.ValueTuple<bool, object>);
							}
							// Reads through xBind_23.
							if(!TryGetInstance_xBind_23(source, out var inst))
							{
								return default(global::System.ValueTuple<bool, object>);
							}						
							return (true, inst);
						},
						(___ctx, ___newValue) =>
						{
							var source = ___ctx as ControleorganismeDetailsView;
							if (source != null) {
								// Writes through xBind_23 whenever the text changes.
								TrySetInstance_xBind_23(source, ___newValue);
							}
							
							return ;
						}, 
						new string[] { ResourceStrings.GetString(-1795121952) });
					})
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795121480));
				__p1.CreationComplete();
            }
            /// <summary>
            /// Column 2, sharing it with ConfigureTextBlock17. This display reads through xBind_24.
            /// </summary>
            internal void ConfigureTextBlock23(global::Microsoft.UI.Xaml.Controls.TextBlock __p1) 
            {
                __that._component_23 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
                
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding
					{
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay
					}.BindingApply(__that, (___b, ___t) =>
					{
						
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx =>
						{
							var source = ___ctx as ControleorganismeDetailsView;
							if (source == null)
							{
								return default(global::System.ValueTuple<bool, object>);
							}
							// A failed xBind_24 read returns (false, null).
							if(!TryGetInstance_xBind_24(source, out var inst))
							{
								return default(global::System.ValueTuple<bool, object>);
							}						
							return (true, inst);
						}, 
						default(global::System.Action<object, object>), 
						new string[] { ResourceStrings.GetString(-1795122041) });
					})
				);
				
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121906), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795121480));
				__p1.CreationComplete();
            }
            /// <summary>
            /// This is the seventh and last editor, in column 3 alongside ConfigureTextBox12 and
            /// ConfigureTextBox18, bound TwoWay through xBind_25.
            /// </summary>
            internal void ConfigureTextBox24(global::Microsoft.UI.Xaml.Controls.TextBox __p1) 
            {
                __that._component_24 = __p1;
                global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 3);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795121885), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding
					{
						Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged
					}.BindingApply(__that, (___b, ___t) =>
					{
						
						return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, 
						___ctx =>
						{
							var source = ___ctx as ControleorganismeDetailsView;
							if (source == null)
							{
								return default(global::System.ValueTuple<bool, object>);
							}
							// Reads through xBind_25, following the N to N+1 offset.
							if(!TryGetInstance_xBind_25(source, out var inst))
							{
								return default(global::System.ValueTuple<bool, object>);
							}						
							return (true, inst);
						},
						(___ctx, ___newValue) =>
						{
							var source = ___ctx as ControleorganismeDetailsView;
							if (source != null) {
								// Writes go through xBind_25 on every change to the text.
								TrySetInstance_xBind_25(source, ___newValue);
							}
							
							return ;
						}, 
						new string[] { ResourceStrings.GetString(-1795122018) });
					})
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795121480));
				// As in every method here, CreationComplete runs only after style, binding and
				// base URI are in place.
				__p1.CreationComplete();
            }
        }
    }
}
