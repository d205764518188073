/*
 * Finishes the setup of the label and text-box cells of a grid inside the owning KlantDetailsView,
 * one method per cell, each taking a control that already exists. Every method stores its control
 * in a numbered field on __that, sets its Grid column, binds properties to values read from __that
 * through numbered static TryGetInstance_xBind accessors, applies a named style resource, sets the
 * base URI and ends with CreationComplete. Label cells get a one-way text binding. Input cells get
 * a one-time automation id binding and a two-way text binding that writes each edit back through
 * the matching TrySetInstance_xBind accessor.
 */
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Uno.UI.Xaml;

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
    public sealed partial class KlantDetailsView : UserControl
    {
		private sealed partial class ComponentBinder
		{
			/// <summary>
			/// Sets up the first label, in column 0, with its input in column 1. Later cells keep
			/// this pairing, with labels at column 0, 2 or 4 and each input one column to the
			/// right.
			/// </summary>
			internal void ConfigureLabelCell1(global::Microsoft.UI.Xaml.Controls.TextBlock label)
			{
				// Stores the label in __that._component_1. The field number follows the order of
				// the cells, not the grid column.
				__that._component_1 = label;
				// Only the column is set here; Grid.Row is left as it is.
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(label, 0);
				// With OneWay, the text follows later changes of the source value on __that, but
				// nothing flows back. BindingApply passes the binding and its target to the
				// delegate below, which installs the value provider.
				label.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, delegate (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
				{
					// The provider is a getter that receives the binding's context object. The
					// setter slot is null, which matches the one-way mode.
					return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, delegate (object ___ctx)
					{
						// The context is cast with as, so any object that is not a
						// KlantDetailsView becomes null and takes the failure path instead of
						// throwing.
						Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView owner2 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView;
						// Short-circuit order matters here. TryGetInstance_xBind_2 is called only
						// once owner2 is known to be non-null, and its out value is used only when
						// it reports success.
						if (owner2 != null && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_2(owner2, out object value))
						{
							return new global::System.ValueTuple<bool, object>(true, value);
						}

						// Failure is signalled through the tuple's flag rather than by throwing,
						// and the value slot is then null, the default for object.
						return (false, default);
					}
					, null, new string[] { "" });
				}
				));
				// Applies the style found under the key BodyTextBlockStyle through the shared
				// resolver and the parse context. It is applied as a static resource, not a theme
				// resource, and without hot-reload support.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((Microsoft.UI.Xaml.DependencyObject)label, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BodyTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				// Gives the label the URI of its markup as its base, against which relative
				// resource references on it are resolved.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(label, "ms-appx:///Controls/KlantDetailsView.xaml");
				// Called last, once the column, binding, style and base URI are all in place.
				label.CreationComplete();
			}

			/// <summary>
			/// Sets up the input that pairs with the first label, in column 1. Unlike the labels,
			/// it receives its style before its bindings.
			/// </summary>
			internal void ConfigureInputCell2(global::Microsoft.UI.Xaml.Controls.TextBox input)
			{
				// Stores the box in __that._component_2, next in sequence after the label's field.
				__that._component_2 = input;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(input, 1);
				// Applies TextBoxTextBlockStyle as the TextBox's Style, through the same
				// static-resource path that the labels use.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((Microsoft.UI.Xaml.DependencyObject)input, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TextBoxTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				// The automation id is bound OneTime. The value from TryGetInstance_xBind_3 is
				// read when the binding first evaluates, and later changes of the source are not
				// picked up.
				input.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, delegate (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
				{
					// This provider has a getter only, with null for both the setter and the final
					// argument. The text bindings pass a one-element array there instead.
					return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, delegate (object ___ctx)
					{
						Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView owner2 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView;
						// Same guarded lookup as in the label getters, but through accessor 3.
						if (owner2 != null && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_3(owner2, out object value))
						{
							return new global::System.ValueTuple<bool, object>(true, value);
						}

						return (false, default);
					}
					, null, null);
				}
				));
				// TwoWay with UpdateSourceTrigger.PropertyChanged pushes every change of Text to
				// the source at once, not only when the box loses focus. For example, typing "ab"
				// sends "a" and then "ab".
				input.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
				{
					Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
					UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged
				}, __that, delegate (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
				{
					// This provider gets both a getter and a setter on the same index 4, so the
					// box shows and edits one value.
					return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, delegate (object ___ctx)
					{
						Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView owner2 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView;
						// The read side uses accessor 4 and the same null and success guard as the
						// other getters.
						if (owner2 != null && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_4(owner2, out object value))
						{
							return new global::System.ValueTuple<bool, object>(true, value);
						}

						return (false, default);
					}
					, delegate (object ___ctx, object __value)
					{
						// The setter also casts the context with as. When the context is not a
						// KlantDetailsView, the new value is dropped without an error.
						Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView owner = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView;
						if (owner != null)
						{
							// Hands the new text, typed as object, to TrySetInstance_xBind_4. No
							// conversion happens in this delegate.
							global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TrySetInstance_xBind_4(owner, __value);
						}
					}
					, new string[] { "" });
				}
				));
				// The base URI and CreationComplete come after both bindings, as in the label
				// cells.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(input, "ms-appx:///Controls/KlantDetailsView.xaml");
				input.CreationComplete();
			}

			/// <summary>
			/// Sets up the second label in the same row pattern, in column 2, with its text read
			/// through accessor 5. Otherwise it is set up like the first label.
			/// </summary>
			internal void ConfigureLabelCell3(global::Microsoft.UI.Xaml.Controls.TextBlock label)
			{
				// Stores the label in __that._component_3.
				__that._component_3 = label;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(label, 2);
				label.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, delegate (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
				{
					return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, delegate (object ___ctx)
					{
						Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView owner2 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView;
						// Reads the label text through accessor 5 and falls back to the failure
						// tuple when the context is wrong or the lookup fails.
						if (owner2 != null && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_5(owner2, out object value))
						{
							return new global::System.ValueTuple<bool, object>(true, value);
						}

						return (false, default);
					}
					, null, new string[] { "" });
				}
				));
				// The label style is applied after the text binding, the same order as in the
				// first label.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((Microsoft.UI.Xaml.DependencyObject)label, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BodyTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(label, "ms-appx:///Controls/KlantDetailsView.xaml");
				label.CreationComplete();
			}

			/// <summary>
			/// Sets up the input in column 3, to the right of the label in column 2. Accessor 6
			/// supplies the one-time automation id, and index 7 both reads and writes the text.
			/// </summary>
			internal void ConfigureInputCell4(global::Microsoft.UI.Xaml.Controls.TextBox input)
			{
				__that._component_4 = input;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(input, 3);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((Microsoft.UI.Xaml.DependencyObject)input, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TextBoxTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				input.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, delegate (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
				{
					return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, delegate (object ___ctx)
					{
						Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView owner2 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView;
						// The automation id for this box comes from accessor 6 and is read once.
						if (owner2 != null && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_6(owner2, out object value))
						{
							return new global::System.ValueTuple<bool, object>(true, value);
						}

						return (false, default);
					}
					, null, null);
				}
				));
				// Same immediate two-way text binding as the first input, with index 7 used in
				// both directions.
				input.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
				{
					Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
					UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged
				}, __that, delegate (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
				{
					return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, delegate (object ___ctx)
					{
						Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView owner2 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView;
						if (owner2 != null && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_7(owner2, out object value))
						{
							return new global::System.ValueTuple<bool, object>(true, value);
						}

						return (false, default);
					}
					, delegate (object ___ctx, object __value)
					{
						Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView owner = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView;
						if (owner != null)
						{
							// Writes go through TrySetInstance_xBind_7, the setter paired with
							// getter 7.
							global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TrySetInstance_xBind_7(owner, __value);
						}
					}
					, new string[] { "" });
				}
				));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(input, "ms-appx:///Controls/KlantDetailsView.xaml");
				input.CreationComplete();
			}

			/// <summary>
			/// This label goes back to column 0 and reads accessor 8. Together with cell 6, it
			/// starts another label-and-input pair in columns 0 and 1.
			/// </summary>
			internal void ConfigureLabelCell5(global::Microsoft.UI.Xaml.Controls.TextBlock label)
			{
				__that._component_5 = label;
				// Column 0 again, like the first label, so the two labels share a column.
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(label, 0);
				label.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, delegate (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
				{
					return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, delegate (object ___ctx)
					{
						Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView owner2 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView;
						if (owner2 != null && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_8(owner2, out object value))
						{
							return new global::System.ValueTuple<bool, object>(true, value);
						}

						return (false, default);
					}
					, null, new string[] { "" });
				}
				));
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((Microsoft.UI.Xaml.DependencyObject)label, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BodyTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(label, "ms-appx:///Controls/KlantDetailsView.xaml");
				label.CreationComplete();
			}

			/// <summary>
			/// Sets up the input in column 1, paired with the label of cell 5. Its automation id
			/// comes from accessor 9, and its text is read and written through index 10.
			/// </summary>
			internal void ConfigureInputCell6(global::Microsoft.UI.Xaml.Controls.TextBox input)
			{
				__that._component_6 = input;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(input, 1);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((Microsoft.UI.Xaml.DependencyObject)input, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TextBoxTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				input.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, delegate (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
				{
					return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, delegate (object ___ctx)
					{
						Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView owner2 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView;
						// One-time automation id from accessor 9.
						if (owner2 != null && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_9(owner2, out object value))
						{
							return new global::System.ValueTuple<bool, object>(true, value);
						}

						return (false, default);
					}
					, null, null);
				}
				));
				input.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
				{
					Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
					UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged
				}, __that, delegate (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
				{
					return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, delegate (object ___ctx)
					{
						Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView owner2 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView;
						// The text getter uses index 10, the same index as the setter below.
						if (owner2 != null && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_10(owner2, out object value))
						{
							return new global::System.ValueTuple<bool, object>(true, value);
						}

						return (false, default);
					}
					, delegate (object ___ctx, object __value)
					{
						Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView owner = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView;
						if (owner != null)
						{
							// Every edit of this box lands in TrySetInstance_xBind_10.
							global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TrySetInstance_xBind_10(owner, __value);
						}
					}
					, new string[] { "" });
				}
				));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(input, "ms-appx:///Controls/KlantDetailsView.xaml");
				input.CreationComplete();
			}

			/// <summary>
			/// Sets up the label in column 2, with its text from accessor 11.
			/// </summary>
			internal void ConfigureLabelCell7(global::Microsoft.UI.Xaml.Controls.TextBlock label)
			{
				__that._component_7 = label;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(label, 2);
				label.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, delegate (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
				{
					return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, delegate (object ___ctx)
					{
						Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView owner2 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView;
						// Guarded read through accessor 11, failing through the tuple flag as in
						// the other labels.
						if (owner2 != null && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_11(owner2, out object value))
						{
							return new global::System.ValueTuple<bool, object>(true, value);
						}

						return (false, default);
					}
					, null, new string[] { "" });
				}
				));
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((Microsoft.UI.Xaml.DependencyObject)label, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BodyTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(label, "ms-appx:///Controls/KlantDetailsView.xaml");
				label.CreationComplete();
			}

			/// <summary>
			/// Sets up the input in column 3, beside the label of cell 7. Its automation id comes
			/// from accessor 12, and its two-way text uses index 13.
			/// </summary>
			internal void ConfigureInputCell8(global::Microsoft.UI.Xaml.Controls.TextBox input)
			{
				__that._component_8 = input;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(input, 3);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((Microsoft.UI.Xaml.DependencyObject)input, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TextBoxTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				input.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, delegate (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
				{
					return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, delegate (object ___ctx)
					{
						Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView owner2 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView;
						if (owner2 != null && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_12(owner2, out object value))
						{
							return new global::System.ValueTuple<bool, object>(true, value);
						}

						return (false, default);
					}
					, null, null);
				}
				));
				input.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
				{
					Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
					UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged
				}, __that, delegate (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
				{
					return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, delegate (object ___ctx)
					{
						Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView owner2 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView;
						// The text is read through index 13, matching the setter.
						if (owner2 != null && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_13(owner2, out object value))
						{
							return new global::System.ValueTuple<bool, object>(true, value);
						}

						return (false, default);
					}
					, delegate (object ___ctx, object __value)
					{
						Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView owner = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView;
						if (owner != null)
						{
							// Each change in this box is written back through
							// TrySetInstance_xBind_13.
							global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TrySetInstance_xBind_13(owner, __value);
						}
					}
					, new string[] { "" });
				}
				));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(input, "ms-appx:///Controls/KlantDetailsView.xaml");
				input.CreationComplete();
			}

			/// <summary>
			/// Sets up the label in column 4, the highest label column here, with its text from
			/// accessor 14. Its input is the next cell, in column 5.
			/// </summary>
			internal void ConfigureLabelCell9(global::Microsoft.UI.Xaml.Controls.TextBlock label)
			{
				__that._component_9 = label;
				// Column 4 extends the grid past the four columns that cells 1 to 8 use.
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(label, 4);
				label.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, delegate (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
				{
					return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, delegate (object ___ctx)
					{
						Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView owner2 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView;
						if (owner2 != null && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_14(owner2, out object value))
						{
							return new global::System.ValueTuple<bool, object>(true, value);
						}

						return (false, default);
					}
					, null, new string[] { "" });
				}
				));
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((Microsoft.UI.Xaml.DependencyObject)label, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BodyTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(label, "ms-appx:///Controls/KlantDetailsView.xaml");
				label.CreationComplete();
			}

			/// <summary>
			/// Sets up the input in column 5, the rightmost column set here. Its automation id
			/// comes from accessor 15, and its text uses index 16 in both directions.
			/// </summary>
			internal void ConfigureInputCell10(global::Microsoft.UI.Xaml.Controls.TextBox input)
			{
				__that._component_10 = input;
				// Column 5 places this box directly right of the label in column 4.
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(input, 5);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((Microsoft.UI.Xaml.DependencyObject)input, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TextBoxTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				input.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, delegate (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
				{
					return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, delegate (object ___ctx)
					{
						Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView owner2 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView;
						// One-time automation id from accessor 15.
						if (owner2 != null && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_15(owner2, out object value))
						{
							return new global::System.ValueTuple<bool, object>(true, value);
						}

						return (false, default);
					}
					, null, null);
				}
				));
				input.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding
				{
					Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay,
					UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged
				}, __that, delegate (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
				{
					return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, delegate (object ___ctx)
					{
						Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView owner2 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView;
						if (owner2 != null && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_16(owner2, out object value))
						{
							return new global::System.ValueTuple<bool, object>(true, value);
						}

						return (false, default);
					}
					, delegate (object ___ctx, object __value)
					{
						Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView owner = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView;
						if (owner != null)
						{
							// Writes go through TrySetInstance_xBind_16, paired with getter 16.
							global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TrySetInstance_xBind_16(owner, __value);
						}
					}
					, new string[] { "" });
				}
				));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(input, "ms-appx:///Controls/KlantDetailsView.xaml");
				input.CreationComplete();
			}

			/// <summary>
			/// Sets up a label back in column 0 that reads accessor 17. It is the last cell set up
			/// here.
			/// </summary>
			internal void ConfigureLabelCell11(global::Microsoft.UI.Xaml.Controls.TextBlock label)
			{
				__that._component_11 = label;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(label, 0);
				label.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, delegate (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t)
				{
					return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, delegate (object ___ctx)
					{
						Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView owner2 = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView;
						// Guarded read through accessor 17, with the same failure tuple as the
						// other getters.
						if (owner2 != null && global::Valdator.Ixdevik.UnoPlatform.Controls.KlantDetailsView.TryGetInstance_xBind_17(owner2, out object value))
						{
							return new global::System.ValueTuple<bool, object>(true, value);
						}

						return (false, default);
					}
					, null, new string[] { "" });
				}
				));
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource((Microsoft.UI.Xaml.DependencyObject)label, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "BodyTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(label, "ms-appx:///Controls/KlantDetailsView.xaml");
				// As with every label, CreationComplete closes the setup after the style and base
				// URI are applied.
				label.CreationComplete();
			}
		}
    }
}
