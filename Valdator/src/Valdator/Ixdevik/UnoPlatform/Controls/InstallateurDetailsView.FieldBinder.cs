/*
 * Builds part of InstallateurDetailsView's content by setting up two radio buttons, four text
 * labels and three text boxes. Each Bind method stores its element in one of the owner's
 * _component_N fields and applies a named style resource. Where the element sits in a grid it also
 * sets a column, and it attaches bindings whose getters and setters call the owner's static
 * TryGetInstance_xBind_N and TrySetInstance_xBind_N accessors. All shared state is reached through
 * __that, so it must be set before any Bind method is called. Every method ends with SetBaseUri
 * followed by CreationComplete, after all of its properties have been set.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using Uno;
using Uno.UI;
using Uno.UI.Helpers.Xaml;
using Uno.UI.Xaml;

namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	public sealed partial class InstallateurDetailsView : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		/// <summary>
		/// Holds the owner reference and one Bind method per element. Each method is independent,
		/// so the order in which they are called does not matter, but each one must be called at
		/// most once per element.
		/// </summary>
		private sealed class ComponentBinder
		{
			/// <summary>
			/// The view that owns the elements. Each Bind method writes a _component_N field on it
			/// and passes it as the binding source, so a null here makes the first statement of any
			/// Bind method throw.
			/// </summary>
			public global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView __that;
			/// <summary>
			/// Sets up the first radio button with a one-way Content binding and a two-way
			/// IsChecked binding, reading through accessors 2 and 3.
			/// </summary>
			internal void BindRadioButtonOne(global::Microsoft.UI.Xaml.Controls.RadioButton __p1)
			{
				// Stored before any setup so the owner's field points at this element even while
				// its bindings are being attached.
				__that._component_1 = __p1;
				// Resolves the "RadioButtonStyle" key as a static resource, not a theme resource,
				// with hot reload off, using the shared parse context.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "RadioButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
				// The getter lambda accepts the binding context only when it is an
				// InstallateurDetailsView and TryGetInstance_xBind_2 succeeds. Otherwise it
				// returns (false, null), so the binding gets no value instead of null. The setter
				// is null because the mode is OneWay, and "RadioButtonContent" names the source
				// path the binding tracks for updates.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.RadioButton.ContentProperty,
					new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }.BindingApply(
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView) is { } ___TypedOwner && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_2(___TypedOwner, out var v) ? (true, v) : (false, null), null, new string[] { "RadioButtonContent" })
					)
				);
				// Two-way binding. When the user toggles the button, the setter lambda passes the
				// new value to TrySetInstance_xBind_3. If the context is not the owner type, the
				// write is silently dropped. It tracks the same "RadioButtonIsChecked" path that
				// the second radio button uses, though through different accessors.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty,
					new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }.BindingApply(
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView) is { } ___TypedOwner && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_3(___TypedOwner, out var v) ? (true, v) : (false, null), (___ctx, __value) => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView ___TypedOwner) { global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TrySetInstance_xBind_3(___TypedOwner, __value); } }, new string[] { "RadioButtonIsChecked" })
					)
				);
				// Gives the element the view's XAML location as its base URI, so relative ms-appx
				// references inside it resolve against that file.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:/Controls/InstallateurDetailsView.xaml");
				// Called last so the element is marked complete only after its style and bindings
				// are in place.
				__p1.CreationComplete();
			}

			/// <summary>
			/// Same as the first radio button but with its own accessors 4 to 6 and an extra
			/// IsEnabled binding, so only this button can be disabled from the owner.
			/// </summary>
			internal void BindRadioButtonTwo(global::Microsoft.UI.Xaml.Controls.RadioButton __p1)
			{
				// Assigns the second field. Mixing up the field numbers would leave the owner
				// holding the wrong radio button.
				__that._component_2 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "RadioButtonStyle", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.RadioButton.ContentProperty,
					new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }.BindingApply(
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView) is { } ___TypedOwner && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_4(___TypedOwner, out var v) ? (true, v) : (false, null), null, new string[] { "RadioButtonContent" })
					)
				);
				// One-way IsEnabled binding through TryGetInstance_xBind_5 on the
				// "RadioButtonEnabled" path. If that accessor fails, IsEnabled keeps whatever
				// value it had.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty,
					new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }.BindingApply(
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView) is { } ___TypedOwner && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_5(___TypedOwner, out var v) ? (true, v) : (false, null), null, new string[] { "RadioButtonEnabled" })
					)
				);
				// IsChecked round-trips through accessor 6. A change here writes back via
				// TrySetInstance_xBind_6, not through the first button's accessor 3.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty,
					new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }.BindingApply(
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView) is { } ___TypedOwner && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_6(___TypedOwner, out var v) ? (true, v) : (false, null), (___ctx, __value) => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView ___TypedOwner) { global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TrySetInstance_xBind_6(___TypedOwner, __value); } }, new string[] { "RadioButtonIsChecked" })
					)
				);
				// Same base URI as every other element, since all of them belong to the one view
				// file.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:/Controls/InstallateurDetailsView.xaml");
				// Completes the second radio button after its three bindings are in place.
				__p1.CreationComplete();
			}

			/// <summary>
			/// First label, in grid column 0. Unlike the text boxes, its style is applied after the
			/// Text binding, not before.
			/// </summary>
			internal void BindTextBlockOne(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				// Labels take fields 3, 5, 7 and 9, and text boxes take 4, 6 and 8, so the numbers
				// alternate with the pairing.
				__that._component_3 = __p1;
				// Column 0 puts this label to the left of the first text box, which is in column
				// 1.
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
				// One-way Text binding from TryGetInstance_xBind_7 on the "TextTextBlock" path.
				// Every label tracks this same path name, but each reads through its own accessor.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }.BindingApply(
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView) is { } ___TypedOwner && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_7(___TypedOwner, out var v) ? (true, v) : (false, null), null, new string[] { "TextTextBlock" })
					)
				);
				// Applied after the binding, so the style cannot override the bound Text through a
				// setter. Local bindings take precedence over style setters regardless of order.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "EntryLabelControlStyle", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:/Controls/InstallateurDetailsView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// First text box, in grid column 1. It gets a style, a one-time automation id and a
			/// two-way Text binding.
			/// </summary>
			internal void BindTextBoxOne(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
			{
				__that._component_4 = __p1;
				// Sits to the right of the first label's column 0.
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				// The style goes on before the bindings. Text set by the binding is a local value
				// and takes precedence over any style setter.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "EntryControlStyle", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
				// The AutomationId is read once through TryGetInstance_xBind_8 with no tracked
				// path (null), so later changes on the owner never reach it. If the accessor
				// fails, no id is set.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
					new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }.BindingApply(
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView) is { } ___TypedOwner && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_8(___TypedOwner, out var v) ? (true, v) : (false, null), null, null)
					)
				);
				// PropertyChanged trigger: every edit to Text calls TrySetInstance_xBind_9 right
				// away, instead of waiting for focus loss. For example, typing "ab" makes two
				// writes, "a" and then "ab".
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged }.BindingApply(
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView) is { } ___TypedOwner && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_9(___TypedOwner, out var v) ? (true, v) : (false, null), (___ctx, __value) => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView ___TypedOwner) { global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TrySetInstance_xBind_9(___TypedOwner, __value); } }, new string[] { "TextTextBox" })
					)
				);
				// The base URI is set after the bindings, matching the order used for the other
				// elements.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:/Controls/InstallateurDetailsView.xaml");
				// Completes the first text box.
				__p1.CreationComplete();
			}

			/// <summary>
			/// Second label, in grid column 2, so it sits after the first label and text box pair.
			/// </summary>
			internal void BindTextBlockTwo(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				// Field 5 holds this label.
				__that._component_5 = __p1;
				// Column 2, left of the second text box in column 3.
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
				// Reads its text through accessor 10 on the shared "TextTextBlock" path.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }.BindingApply(
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView) is { } ___TypedOwner && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_10(___TypedOwner, out var v) ? (true, v) : (false, null), null, new string[] { "TextTextBlock" })
					)
				);
				// Same label style as the other labels, applied after the binding.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "EntryLabelControlStyle", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:/Controls/InstallateurDetailsView.xaml");
				// Completes the second label.
				__p1.CreationComplete();
			}

			/// <summary>
			/// Second text box, in grid column 3, with accessors 11 and 12.
			/// </summary>
			internal void BindTextBoxTwo(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
			{
				__that._component_6 = __p1;
				// Column 3 is the highest column used here. Labels use 0 and 2, and text boxes use
				// 1 and 3.
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 3);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "EntryControlStyle", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
				// One-time AutomationId read through accessor 11 with no tracked path.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
					new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }.BindingApply(
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView) is { } ___TypedOwner && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_11(___TypedOwner, out var v) ? (true, v) : (false, null), null, null)
					)
				);
				// Two-way Text binding that writes on every change through
				// TrySetInstance_xBind_12. A failed context cast silently drops the write.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged }.BindingApply(
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView) is { } ___TypedOwner && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_12(___TypedOwner, out var v) ? (true, v) : (false, null), (___ctx, __value) => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView ___TypedOwner) { global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TrySetInstance_xBind_12(___TypedOwner, __value); } }, new string[] { "TextTextBox" })
					)
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:/Controls/InstallateurDetailsView.xaml");
				// Completes the second text box.
				__p1.CreationComplete();
			}

			/// <summary>
			/// Third label, back in grid column 0 to start another label and text box pair.
			/// </summary>
			internal void BindTextBlockThree(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				// Field 7 holds this label.
				__that._component_7 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 0);
				// Text comes from accessor 13.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }.BindingApply(
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView) is { } ___TypedOwner && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_13(___TypedOwner, out var v) ? (true, v) : (false, null), null, new string[] { "TextTextBlock" })
					)
				);
				// Same EntryLabelControlStyle as the other labels.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "EntryLabelControlStyle", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:/Controls/InstallateurDetailsView.xaml");
				// Completes the third label.
				__p1.CreationComplete();
			}

			/// <summary>
			/// Third text box, in grid column 1, with accessors 14 and 15.
			/// </summary>
			internal void BindTextBoxThree(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
			{
				__that._component_8 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 1);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "EntryControlStyle", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
				// One-time AutomationId through accessor 14.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
					new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }.BindingApply(
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView) is { } ___TypedOwner && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_14(___TypedOwner, out var v) ? (true, v) : (false, null), null, null)
					)
				);
				// Each keystroke writes back through TrySetInstance_xBind_15, and reads come from
				// accessor 15 on the "TextTextBox" path.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged }.BindingApply(
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView) is { } ___TypedOwner && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_15(___TypedOwner, out var v) ? (true, v) : (false, null), (___ctx, __value) => { if (___ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView ___TypedOwner) { global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TrySetInstance_xBind_15(___TypedOwner, __value); } }, new string[] { "TextTextBox" })
					)
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:/Controls/InstallateurDetailsView.xaml");
				// Completes the third text box.
				__p1.CreationComplete();
			}

			/// <summary>
			/// Fourth label, in grid column 2. No text box in this set takes column 3 after it.
			/// </summary>
			internal void BindTextBlockFour(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				// Field 9, the last component field assigned here.
				__that._component_9 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
				// Text comes from accessor 16, the highest accessor number used in this class.
				__p1.SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }.BindingApply(
						__that,
						(___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView) is { } ___TypedOwner && global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView.TryGetInstance_xBind_16(___TypedOwner, out var v) ? (true, v) : (false, null), null, new string[] { "TextTextBlock" })
					)
				);
				// Style applied after the binding, as with the other labels.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "EntryLabelControlStyle", isThemeResourceExtension: false, isHotReloadSupported: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:/Controls/InstallateurDetailsView.xaml");
				// Completes the fourth label.
				__p1.CreationComplete();
			}
		}
	}
}
