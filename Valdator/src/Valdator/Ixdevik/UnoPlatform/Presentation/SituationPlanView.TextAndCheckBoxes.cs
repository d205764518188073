/*
 * Configures sixteen elements of the SituationPlanView layout: text blocks, rectangles, paths, a
 * button, two check boxes and a border. Each element arrives already constructed. Every Init
 * method first stores its element in its own _component_ field on __that. It then attaches
 * bindings whose getter lambdas read properties of that same view object, applies keyed resources
 * for style, fill, path data or brushes, tags the element with the view's XAML base URI, and ends
 * with CreationComplete. Text, content and command values flow from the view to the element. Only
 * the two check boxes write back, pushing IsChecked into the AppSettings paths they name.
 */
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Valdator.Ixdevik.UnoPlatform.Presentation;
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed partial class SituationPlanView : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		private sealed partial class ComponentBinder
		{
			/// <summary>
			/// Создаёт и инициализировать [0/15] экземпляр(ы) [TextBlock]
			/// <br />При инициализации применены значения для свойств:
			/// <br />  Binding: SwitchingSituationName
			/// </summary>
			internal void InitOneWayTextBlockA(Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				// Keeps a reference on __that so the view can reach this text block later. Each
				// Init method in this class writes a different field, from _component_90 through
				// _component_105, so no two elements share a slot.
				__that._component_90 = __p1;
				// One-way binding of Text to SwitchingSituationName. The getter returns (true,
				// value) when the context is a SituationPlanView; for any other context it returns
				// default, whose flag is false, so the binding gets no value. No setter is given.
				// The one-entry array names the property path for the binding to track, so later
				// changes to SwitchingSituationName reach the text.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is SituationPlanView self ? (true, self.SwitchingSituationName) : default, default, new[] { "SwitchingSituationName" })));
				// Resolves the style by key through the shared parse context as a plain static
				// resource rather than a theme resource. It runs after the binding, the order
				// every styled text block here follows.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "WraithTextBlockStyle", isThemeResourceExtension: false, isDictionaryResourceExtension: false, parseContext: GlobalStaticResources.__ParseContext_);
				// Records the view's XAML file name as the element's base URI. Every element in
				// this class receives this same value.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator_Ixdevik_UnoPlatform_Presentation_SituationPlanView.xaml");
				// Called last, after bindings and resources are in place, to mark the element's
				// initialization as finished. Every Init method keeps this order, so new property
				// setup belongs before this call.
				__p1.CreationComplete();
			}

			/// <summary>
			/// Создаёт и инициализировать [1/15] экземпляр(ы) [Rectangle]
			/// </summary>
			internal void InitFillRectangleA(Microsoft.UI.Xaml.Shapes.Rectangle __p1)
			{
				// The rectangle has no bindings; apart from its stored reference, its only setting
				// is the fill brush.
				__that._component_91 = __p1;
				// Fill comes from the WraithButtonFilling resource. InitGridBorder uses the same
				// key for the border's outline brush.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "WraithButtonFilling", isThemeResourceExtension: false, isDictionaryResourceExtension: false, parseContext: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator_Ixdevik_UnoPlatform_Presentation_SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Создаёт и инициализировать [2/15] экземпляр(ы) [Path]
			/// </summary>
			internal void InitPathWithFillA(Microsoft.UI.Xaml.Shapes.Path __p1)
			{
				// Path geometry and fill both come from resources, and neither is bound to the
				// view.
				__that._component_92 = __p1;
				// Geometry is resolved from WraithPathData. All three path methods use this key,
				// so they draw the same shape.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "WraithPathData", isThemeResourceExtension: false, isDictionaryResourceExtension: false, parseContext: GlobalStaticResources.__ParseContext_);
				// Fill uses the brush resource keyed TextBlockForeground rather than the
				// WraithButtonFilling brush used by the rectangles.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "TextBlockForeground", isThemeResourceExtension: false, isDictionaryResourceExtension: false, parseContext: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator_Ixdevik_UnoPlatform_Presentation_SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Создаёт и инициализировать [3/15] экземпляр(ы) [TextBlock]
			/// <br />При инициализации применены значения для свойств:
			/// <br />  Binding: SwitchingSituationCode
			/// </summary>
			internal void InitOneWayTextBlockB(Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				// Same steps as InitOneWayTextBlockA, storing into _component_93 instead.
				__that._component_93 = __p1;
				// Differs from the first text block only in the property the getter reads and
				// tracks: SwitchingSituationCode.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is SituationPlanView self ? (true, self.SwitchingSituationCode) : default, default, new[] { "SwitchingSituationCode" })));
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "WraithTextBlockStyle", isThemeResourceExtension: false, isDictionaryResourceExtension: false, parseContext: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator_Ixdevik_UnoPlatform_Presentation_SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Создаёт и инициализировать [4/15] экземпляр(ы) [Rectangle]
			/// </summary>
			internal void InitFillRectangleB(Microsoft.UI.Xaml.Shapes.Rectangle __p1)
			{
				// Identical to InitFillRectangleA apart from the target field, _component_94.
				__that._component_94 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "WraithButtonFilling", isThemeResourceExtension: false, isDictionaryResourceExtension: false, parseContext: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator_Ixdevik_UnoPlatform_Presentation_SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Создаёт и инициализировать [5/15] экземпляр(ы) [Path]
			/// </summary>
			internal void InitPathWithFillB(Microsoft.UI.Xaml.Shapes.Path __p1)
			{
				// Identical to InitPathWithFillA apart from the target field, _component_95.
				__that._component_95 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "WraithPathData", isThemeResourceExtension: false, isDictionaryResourceExtension: false, parseContext: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "TextBlockForeground", isThemeResourceExtension: false, isDictionaryResourceExtension: false, parseContext: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator_Ixdevik_UnoPlatform_Presentation_SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Создаёт и инициализировать [6/15] экземпляр(ы) [TextBlock]
			/// <br />При инициализации применены значения для свойств:
			/// <br />  Binding: Cashbox
			/// </summary>
			internal void InitOneWayTextBlockC(Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				// Third one-way text block, stored in _component_96.
				__that._component_96 = __p1;
				// Reads and tracks Cashbox. Otherwise it follows the same steps as the other
				// one-way text blocks, including the fallback to default for a non-view context.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is SituationPlanView self ? (true, self.Cashbox) : default, default, new[] { "Cashbox" })));
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "WraithTextBlockStyle", isThemeResourceExtension: false, isDictionaryResourceExtension: false, parseContext: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator_Ixdevik_UnoPlatform_Presentation_SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Создаёт и инициализировать [7/15] экземпляр(ы) [Rectangle]
			/// </summary>
			internal void InitFillRectangleC(Microsoft.UI.Xaml.Shapes.Rectangle __p1)
			{
				// Identical to InitFillRectangleA apart from the target field, _component_97.
				__that._component_97 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "WraithButtonFilling", isThemeResourceExtension: false, isDictionaryResourceExtension: false, parseContext: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator_Ixdevik_UnoPlatform_Presentation_SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Создаёт и инициализировать [8/15] экземпляр(ы) [Path]
			/// </summary>
			internal void InitPathWithFillC(Microsoft.UI.Xaml.Shapes.Path __p1)
			{
				// Identical to InitPathWithFillA apart from the target field, _component_98.
				__that._component_98 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "WraithPathData", isThemeResourceExtension: false, isDictionaryResourceExtension: false, parseContext: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "TextBlockForeground", isThemeResourceExtension: false, isDictionaryResourceExtension: false, parseContext: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator_Ixdevik_UnoPlatform_Presentation_SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Создаёт и инициализировать [9/15] экземпляр(ы) [TextBlock]
			/// <br />При инициализации применены значения для свойств:
			/// <br />  Binding: ActiveSituationCode
			/// </summary>
			internal void InitOneWayTextBlockD(Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_99 = __p1;
				// Fourth one-way text block, reading and tracking ActiveSituationCode.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is SituationPlanView self ? (true, self.ActiveSituationCode) : default, default, new[] { "ActiveSituationCode" })));
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "WraithTextBlockStyle", isThemeResourceExtension: false, isDictionaryResourceExtension: false, parseContext: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator_Ixdevik_UnoPlatform_Presentation_SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Создаёт и инициализировать [10/15] экземпляр(ы) [TextBlock]
			/// </summary>
			internal void InitPlainTextBlock(Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_100 = __p1;
				// Unlike the direct property reads above, this getter goes through
				// TryGetInstance_xBind_137, which reports success through its return value and
				// hands the result out through value. When it returns false, or the context is not
				// a SituationPlanView, the binding gets default instead. The tracked path is
				// SituationSwitchingPrompt. No style resource is applied to this text block.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is SituationPlanView self && SituationPlanView.TryGetInstance_xBind_137(self, out var value) ? (true, value) : default, default, new[] { "SituationSwitchingPrompt" })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator_Ixdevik_UnoPlatform_Presentation_SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Создаёт и инициализировать [11/15] экземпляр(ы) [Button]
			/// <br />При инициализации применены значения для свойств:
			/// <br />  Binding: ConfirmSituationSwitchingCommand
			/// </summary>
			internal void InitCommandButton(Microsoft.UI.Xaml.Controls.Button __p1)
			{
				__that._component_101 = __p1;
				// Binds Command in OneTime mode. The getter reads ConfirmSituationSwitchingCommand
				// once, when the binding is applied. Null is passed for both the setter and the
				// tracked-path list, so a command assigned to that property afterwards does not
				// reach the button.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is SituationPlanView self ? (true, self.ConfirmSituationSwitchingCommand) : default, null, null)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator_Ixdevik_UnoPlatform_Presentation_SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Создаёт и инициализировать [12/15] экземпляр(ы) [TextBlock]
			/// <br />При инициализации применены значения для свойств:
			/// <br />  Binding: SituationArguments
			/// </summary>
			internal void InitTwoWayTextBlock(Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_102 = __p1;
				// Binds Text OneTime to SituationArguments with no setter and no tracked paths.
				// The text shows the value present when the binding is evaluated and does not
				// follow later changes.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is SituationPlanView self ? (true, self.SituationArguments) : default, null, null)));
				// Uses the WraithHintTextBlockStyle key rather than the WraithTextBlockStyle
				// shared by the other styled text blocks.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "WraithHintTextBlockStyle", isThemeResourceExtension: false, isDictionaryResourceExtension: false, parseContext: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator_Ixdevik_UnoPlatform_Presentation_SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Создаёт и инициализировать [13/15] экземпляр(ы) [CheckBox]
			/// <br />При инициализации применены значения для свойств:
			/// <br />  Binding: ConfirmSituationShowingCommand
			/// <br />  Binding: AppSettings.ConfirmSituationSwitching
			/// </summary>
			internal void InitCheckBoxWithContent(Microsoft.UI.Xaml.Controls.CheckBox __p1)
			{
				__that._component_103 = __p1;
				// Here the style is applied before the bindings, the reverse of the text blocks,
				// which bind Text first and set Style afterwards.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "WraithCheckBoxStyle1", isThemeResourceExtension: false, isDictionaryResourceExtension: false, parseContext: GlobalStaticResources.__ParseContext_);
				// Binds Content OneTime to ConfirmSituationShowingCommand. Whatever that property
				// holds when the binding is applied becomes the check box content.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is SituationPlanView self ? (true, self.ConfirmSituationShowingCommand) : default, null, null)));
				// Together with the one in InitCheckBoxWithToggle, this is the only two-way
				// binding among these methods. Reading goes through TryGetInstance_xBind_141 and
				// falls back to default when it fails. When IsChecked changes on the element, the
				// setter lambda passes the new value to TrySetInstance_xBind_141, and does nothing
				// if the context is not a SituationPlanView. The path
				// AppSettings.ConfirmSituationSwitching is tracked so changes made elsewhere
				// refresh the check mark.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is SituationPlanView self && SituationPlanView.TryGetInstance_xBind_141(self, out var value) ? (true, value) : default, (___ctx, __value) => { if(___ctx is SituationPlanView self) { SituationPlanView.TrySetInstance_xBind_141(self, __value); } }, new[] { "AppSettings.ConfirmSituationSwitching" })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator_Ixdevik_UnoPlatform_Presentation_SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Создаёт и инициализировать [14/15] экземпляр(ы) [CheckBox]
			/// <br />При инициализации применены значения для свойств:
			/// <br />  Binding: ConfirmSituationShowingCommand
			/// <br />  Binding: AppSettings.ConfirmSituationShowing
			/// </summary>
			internal void InitCheckBoxWithToggle(Microsoft.UI.Xaml.Controls.CheckBox __p1)
			{
				// Same shape as InitCheckBoxWithContent: style first, then Content, then
				// IsChecked. The result is stored in _component_104.
				__that._component_104 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "WraithCheckBoxStyle1", isThemeResourceExtension: false, isDictionaryResourceExtension: false, parseContext: GlobalStaticResources.__ParseContext_);
				// Binds Content OneTime to the same ConfirmSituationShowingCommand property that
				// InitCheckBoxWithContent reads, so both check boxes take that value.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is SituationPlanView self ? (true, self.ConfirmSituationShowingCommand) : default, null, null)));
				// Two-way IsChecked binding that reads through the _143 get helper and writes
				// through the _143 set helper, tracking AppSettings.ConfirmSituationShowing
				// instead of AppSettings.ConfirmSituationSwitching. As with the other check box, a
				// failed read yields default, and a write from a non-view context is dropped.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => ___ctx is SituationPlanView self && SituationPlanView.TryGetInstance_xBind_143(self, out var value) ? (true, value) : default, (___ctx, __value) => { if(___ctx is SituationPlanView self) { SituationPlanView.TrySetInstance_xBind_143(self, __value); } }, new[] { "AppSettings.ConfirmSituationShowing" })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator_Ixdevik_UnoPlatform_Presentation_SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Создаёт и инициализировать [15/15] экземпляр(ы) [Border]
			/// </summary>
			internal void InitGridBorder(Microsoft.UI.Xaml.Controls.Border __p1)
			{
				// The only element here positioned through Grid attached properties. These
				// properties affect layout only when the border's parent is a Grid.
				__that._component_105 = __p1;
				// Grid indices are zero-based. Column 2 with a span of 2 covers column indices 2
				// and 3, the third and fourth columns.
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
				Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(__p1, 2);
				// Row index 3 places the border in the fourth row. A parent grid with fewer rows
				// or columns would change where it lands.
				Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 3);
				// Background is resolved from BasePageBackgroundHover and fills the area behind
				// the border's child.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, "BasePageBackgroundHover", isThemeResourceExtension: false, isDictionaryResourceExtension: false, parseContext: GlobalStaticResources.__ParseContext_);
				// The outline brush reuses WraithButtonFilling, the same key as the three
				// rectangles' fill. Border thickness is not set in this method.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "WraithButtonFilling", isThemeResourceExtension: false, isDictionaryResourceExtension: false, parseContext: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator_Ixdevik_UnoPlatform_Presentation_SituationPlanView.xaml");
				__p1.CreationComplete();
			}
		}
	}
}
