/*
 * Wires up ten table cells of InstallateurDetailsView. A nested ComponentBinder holds the owning
 * view in __that and receives each newly built control through one of its BindComponent10 to
 * BindComponent19 methods. Each method stores the control in the view's matching _component_N
 * field, places it in a Grid column and applies a shared style resource. It then attaches bindings
 * whose getters and setters go through the view's static TryGetInstance_xBind_N and
 * TrySetInstance_xBind_N accessors. TextBox cells get a one-time AutomationId binding plus a
 * two-way Text binding, and TextBlock cells get a one-way Text binding. __that must be assigned
 * before any BindComponent call, and CreationComplete ends each control's setup.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword

#pragma warning disable 1573 // Parameter has no matching param tag in the XML comment
#pragma warning disable 0105 // 'using' directive seen after another using directive

#pragma warning disable 105 // Désactiver l'avertissement sur les usings en double car ils peuvent être générés par rapport aux fichiers XAML


using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Core;

using Uno;
using Uno.Foundation;
using Uno.Foundation.Extensibility;
using Uno.UI;
using Uno.UI.Extensions;
using Uno.UI.Helpers;

using Uno.UI.DataBinding;

using Uno.Foundation.Logging;
using System.Runtime.CompilerServices;
using Uno.Extensions;
using _View = global::Microsoft.UI.Xaml.Controls.Control;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using Windows.UI;
using Valdator.Ixdevik;



namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	public sealed partial class InstallateurDetailsView : global::Microsoft.UI.Xaml.Controls.UserControl
	{

		/// <summary>
		/// Keeps no state besides the view reference, so one instance can bind every cell of the
		/// same view. The ten methods follow one step order and differ only in control type,
		/// column, style key, accessor number and watched path.
		/// </summary>
		private sealed class ComponentBinder
		{
			/// <summary>
			/// Owning view. Every method dereferences it first to store its control, so it must be
			/// set before any BindComponent call or the first assignment throws
			/// NullReferenceException. It is also passed as the source object for every binding.
			/// </summary>
			public global::Valdator.Ixdevik.UnoPlatform.Controls.InstallateurDetailsView __that;
			/// <summary>
			/// Sets up an editable cell. The steps run in a fixed order: field store, column,
			/// style, AutomationId binding, Text binding, base URI, then CreationComplete.
			/// </summary>
			internal void BindComponent10(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
			{
				// Keeps the control reachable from the view after setup; the view field is the
				// only link this class leaves behind.
				__that._component_10 = __p1;
				// Across these methods the columns run 3, 4, 5, 0, 1, 2, 3, 4, 5, 0. As a result
				// the TextBox cells land in odd columns (1, 3, 5) and the TextBlock label cells in
				// even columns (0, 2, 4).
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn( __p1, 3);
				// Resolves the style by key through the static resource lookup, with
				// isThemeResourceExtension false and the shared parse context. All five TextBox
				// cells use IxdevikTableTextBoxStyle.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IxdevikTableTextBoxStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				// OneTime binding with no property paths and no setter, so the AutomationId is
				// read once from TryGetInstance_xBind_17. The provider lambda returns (true,
				// value) only when the source is an InstallateurDetailsView and the accessor
				// succeeds. Any other source yields (false, default), which reports no value
				// instead of throwing.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, _ => (_ as InstallateurDetailsView) is { } instance && InstallateurDetailsView.TryGetInstance_xBind_17(instance, out var res) ? (true, res) : (false, default), null, null)));
				// TwoWay with UpdateSourceTrigger.PropertyChanged, so every text change is pushed
				// back through TrySetInstance_xBind_18 rather than waiting for focus to leave. For
				// example, typing one character sends the whole new Text value to the setter at
				// once. The setter drops the value if the source is not the view. The string array
				// names the path the binding watches.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, _ => (_ as InstallateurDetailsView) is { } instance && InstallateurDetailsView.TryGetInstance_xBind_18(instance, out var res) ? (true, res) : (false, default), (_, __value) => { if (_ is InstallateurDetailsView instance) { InstallateurDetailsView.TrySetInstance_xBind_18(instance, __value); } }, new[]{"InstallateurNomTextBox.Text"})));
				// Records the XAML document URI on the element, which relative URIs on it resolve
				// against. Every cell in this class uses the same path.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik/Ixdevik/UnoPlatform/Controls/InstallateurDetailsView.xaml");
				// Called last, after the style and bindings are in place, to mark the element's
				// construction as finished.
				__p1.CreationComplete();
			}
			/// <summary>
			/// Sets up a read-only label cell: a single OneWay Text binding, with no AutomationId
			/// binding and no write-back path.
			/// </summary>
			internal void BindComponent11(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_11 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn( __p1, 4);
				// OneWay binding, so the label follows the watched SiteLibelle path, read through
				// TryGetInstance_xBind_19, and nothing flows back. Unlike the TextBox cells, the
				// label cells set the binding before the style.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, _ => (_ as InstallateurDetailsView) is { } instance && InstallateurDetailsView.TryGetInstance_xBind_19(instance, out var res) ? (true, res) : (false, default), null, new[]{"SiteLibelle"})));
				// All label cells share IxdevikTableTextBlockStyle, applied by key through the
				// same resource lookup as the editors.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IxdevikTableTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik/Ixdevik/UnoPlatform/Controls/InstallateurDetailsView.xaml");
				__p1.CreationComplete();
			}
			/// <summary>
			/// Same shape as BindComponent10, but uses accessors 20 and 21, column 5 and the
			/// watched path InstallateurPrenomTextBox.Text.
			/// </summary>
			internal void BindComponent12(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
			{
				__that._component_12 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn( __p1, 5);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IxdevikTableTextBoxStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				// Getter numbers run 17 to 31, each used once. Every editor takes two consecutive
				// numbers, the first for AutomationId and the second for Text, and each label
				// takes one. For example, component 10 uses 17 and 18, component 11 uses 19, and
				// this editor uses 20 and 21. The setter number always equals the Text getter
				// number.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, _ => (_ as InstallateurDetailsView) is { } instance && InstallateurDetailsView.TryGetInstance_xBind_20(instance, out var res) ? (true, res) : (false, default), null, null)));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, _ => (_ as InstallateurDetailsView) is { } instance && InstallateurDetailsView.TryGetInstance_xBind_21(instance, out var res) ? (true, res) : (false, default), (_, __value) => { if (_ is InstallateurDetailsView instance) { InstallateurDetailsView.TrySetInstance_xBind_21(instance, __value); } }, new[]{"InstallateurPrenomTextBox.Text"})));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik/Ixdevik/UnoPlatform/Controls/InstallateurDetailsView.xaml");
				__p1.CreationComplete();
			}
			/// <summary>
			/// Label for column 0. Its Text comes from InstallateurLibelle via
			/// TryGetInstance_xBind_22.
			/// </summary>
			internal void BindComponent13(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_13 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn( __p1, 0);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, _ => (_ as InstallateurDetailsView) is { } instance && InstallateurDetailsView.TryGetInstance_xBind_22(instance, out var res) ? (true, res) : (false, default), null, new[]{"InstallateurLibelle"})));
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IxdevikTableTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik/Ixdevik/UnoPlatform/Controls/InstallateurDetailsView.xaml");
				__p1.CreationComplete();
			}
			/// <summary>
			/// Editor for column 1. It binds AutomationId through accessor 23 and reads and writes
			/// Text through accessor 24.
			/// </summary>
			internal void BindComponent14(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
			{
				__that._component_14 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn( __p1, 1);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IxdevikTableTextBoxStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, _ => (_ as InstallateurDetailsView) is { } instance && InstallateurDetailsView.TryGetInstance_xBind_23(instance, out var res) ? (true, res) : (false, default), null, null)));
				// Watches InstallateurCodeTextBox.Text, and every edit goes out through
				// TrySetInstance_xBind_24.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, _ => (_ as InstallateurDetailsView) is { } instance && InstallateurDetailsView.TryGetInstance_xBind_24(instance, out var res) ? (true, res) : (false, default), (_, __value) => { if (_ is InstallateurDetailsView instance) { InstallateurDetailsView.TrySetInstance_xBind_24(instance, __value); } }, new[]{"InstallateurCodeTextBox.Text"})));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik/Ixdevik/UnoPlatform/Controls/InstallateurDetailsView.xaml");
				__p1.CreationComplete();
			}
			/// <summary>
			/// Label in column 2 showing InstallateurCodeLibelle.
			/// </summary>
			internal void BindComponent15(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_15 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn( __p1, 2);
				// If the source is not the view or accessor 25 fails, the provider returns (false,
				// default) and the label gets no value from this binding.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, _ => (_ as InstallateurDetailsView) is { } instance && InstallateurDetailsView.TryGetInstance_xBind_25(instance, out var res) ? (true, res) : (false, default), null, new[]{"InstallateurCodeLibelle"})));
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IxdevikTableTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik/Ixdevik/UnoPlatform/Controls/InstallateurDetailsView.xaml");
				__p1.CreationComplete();
			}
			/// <summary>
			/// Editor back in column 3, where the 3-4-5-0-1-2 column cycle starts again for the
			/// next group of cells.
			/// </summary>
			internal void BindComponent16(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
			{
				__that._component_16 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn( __p1, 3);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IxdevikTableTextBoxStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, _ => (_ as InstallateurDetailsView) is { } instance && InstallateurDetailsView.TryGetInstance_xBind_26(instance, out var res) ? (true, res) : (false, default), null, null)));
				// Watches InstallateurCodeLocalTextBox.Text and writes edits back through
				// TrySetInstance_xBind_27.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, _ => (_ as InstallateurDetailsView) is { } instance && InstallateurDetailsView.TryGetInstance_xBind_27(instance, out var res) ? (true, res) : (false, default), (_, __value) => { if (_ is InstallateurDetailsView instance) { InstallateurDetailsView.TrySetInstance_xBind_27(instance, __value); } }, new[]{"InstallateurCodeLocalTextBox.Text"})));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik/Ixdevik/UnoPlatform/Controls/InstallateurDetailsView.xaml");
				__p1.CreationComplete();
			}
			/// <summary>
			/// Label in column 4 that reads InstallateurCodeLocalLibelle through accessor 28.
			/// </summary>
			internal void BindComponent17(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_17 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn( __p1, 4);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, _ => (_ as InstallateurDetailsView) is { } instance && InstallateurDetailsView.TryGetInstance_xBind_28(instance, out var res) ? (true, res) : (false, default), null, new[]{"InstallateurCodeLocalLibelle"})));
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IxdevikTableTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik/Ixdevik/UnoPlatform/Controls/InstallateurDetailsView.xaml");
				__p1.CreationComplete();
			}
			/// <summary>
			/// Last editor: column 5, accessors 29 and 30, watching
			/// InstallateurCodeLocalPrenomTextBox.Text.
			/// </summary>
			internal void BindComponent18(global::Microsoft.UI.Xaml.Controls.TextBox __p1)
			{
				__that._component_18 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn( __p1, 5);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IxdevikTableTextBoxStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				// As with every AutomationId binding here, the setter and path arguments are null,
				// so the identifier is neither written back nor refreshed after the first read.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, _ => (_ as InstallateurDetailsView) is { } instance && InstallateurDetailsView.TryGetInstance_xBind_29(instance, out var res) ? (true, res) : (false, default), null, null)));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, _ => (_ as InstallateurDetailsView) is { } instance && InstallateurDetailsView.TryGetInstance_xBind_30(instance, out var res) ? (true, res) : (false, default), (_, __value) => { if (_ is InstallateurDetailsView instance) { InstallateurDetailsView.TrySetInstance_xBind_30(instance, __value); } }, new[]{"InstallateurCodeLocalPrenomTextBox.Text"})));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik/Ixdevik/UnoPlatform/Controls/InstallateurDetailsView.xaml");
				__p1.CreationComplete();
			}
			/// <summary>
			/// Final cell: a label in column 0 that uses accessor 31, the highest accessor number
			/// in this class.
			/// </summary>
			internal void BindComponent19(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_19 = __p1;
				global::Microsoft.UI.Xaml.Controls.Grid.SetColumn( __p1, 0);
				// The next row's column-0 label tracks its own ExtraField4Label.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, _ => (_ as InstallateurDetailsView) is { } instance && InstallateurDetailsView.TryGetInstance_xBind_31(instance, out var res) ? (true, res) : (false, default), null, new[]{"ExtraField4Label"})));
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "IxdevikTableTextBlockStyle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik/Ixdevik/UnoPlatform/Controls/InstallateurDetailsView.xaml");
				// Ends the last cell's setup. Once each BindComponent method has run once, the
				// view's _component_10 to _component_19 fields all hold their controls.
				__p1.CreationComplete();
			}
		}
	}
}
#pragma warning restore CS0108
#pragma warning restore 1573
#pragma warning restore 0105
#pragma warning restore 105
