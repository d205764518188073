/*
 * Builds the print screen's element tree one element at a time. Each Apply method stores the
 * element in a numbered component field on the owning control (__that), places it in a grid cell,
 * applies a style or brush by resource key, and attaches bindings. Bound values are read through
 * the owner's static TryGetInstance_xBind_N helpers; two-way bindings also write back through the
 * matching TrySetInstance_xBind_N. Every method sets the base URI to the page's XAML resource and
 * calls CreationComplete last, so the element is finished only after its layout, style and
 * bindings are in place. A small bindings object holds the owner and leaves its interface's load
 * and initialize hooks empty.
 */
namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	public sealed partial class PrintScreen : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		private sealed partial class ComponentBinder
		{
			/// <summary>
			/// Grid.SetRow and Grid.SetColumn are zero-based, so row 4 and column 1 put this text
			/// box in the fifth row and the second column. Keeping the element in _component_49
			/// gives the owner a reference to it after this method returns.
			/// </summary>
			internal void ApplyInputTextBoxRow4(global::Microsoft.UI.Xaml.Controls.TextBox instance)
			{
				__that._component_49 = instance;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(instance, 4);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(instance, 1);
				// A OneTime binding reads the automation id once and never updates it. If
				// TryGetInstance_xBind_84 returns false, the getter returns the default tuple,
				// whose flag is false and whose value is null, rather than a value.
				instance.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply((new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}), __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, __ctx => __ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen owner && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_84(owner, out var value) ? (true, value) : default, null, null)));
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "GeminiControlTextbox_byUnoTemplate", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				// TwoWay with UpdateSourceTrigger.PropertyChanged sends each edit to
				// NewPatient.PhotoField as it happens. Without the trigger setting, the text would
				// be written back only when the default trigger fires. The setter writes only when
				// the context really is a PrintScreen; for any other context the value is dropped.
				instance.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply((new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged}), __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, __ctx => __ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen owner && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_85(owner, out var value) ? (true, value) : default, (__ctx, __value) => { if (__ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen owner) { global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TrySetInstance_xBind_85(owner, __value); } }, new string[] { "NewPatient.PhotoField" })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, "ms-appx:///Controls/PrintScreen.xaml");
				// CreationComplete comes after the style and both bindings, so it sees the element
				// fully set up.
				instance.CreationComplete();
			}
			/// <summary>
			/// No column is set, so the radio button stays in column 0 of row 5, to the left of the
			/// text box that ApplyDisabledTextBox places in row 5, column 1.
			/// </summary>
			internal void ApplyRadioButton2(global::Microsoft.UI.Xaml.Controls.RadioButton instance)
			{
				__that._component_50 = instance;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(instance, 5);
				// The style is applied before the bindings. The bindings then set AutomationId,
				// IsChecked and Content on top of it.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "RadioButtonStyle_byUnoTemplate", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				instance.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply((new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}), __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, __ctx => __ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen owner && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_86(owner, out var value) ? (true, value) : default, null, null)));
				// IsChecked is TwoWay and observes ViewModel.IsPhotoFieldEnabled. The IsEnabled
				// binding in ApplyDisabledTextBox observes the same path, so checking this button
				// changes whether that text box is enabled. No UpdateSourceTrigger is given, so
				// the binding's default applies.
				instance.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply((new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay}), __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, __ctx => __ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen owner && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_87(owner, out var value) ? (true, value) : default, (__ctx, __value) => { if (__ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen owner) { global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TrySetInstance_xBind_87(owner, __value); } }, new string[] { "ViewModel.IsPhotoFieldEnabled" })));
				// The radio button's label is read once through TryGetInstance_xBind_88. Later
				// changes to the source do not update it.
				instance.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply((new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}), __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, __ctx => __ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen owner && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_88(owner, out var value) ? (true, value) : default, null, null)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, "ms-appx:///Controls/PrintScreen.xaml");
				instance.CreationComplete();
			}
			/// <summary>
			/// The text box's Text is bound OneWay with no setter, so nothing typed here is written
			/// back. Its IsEnabled follows the view model flag.
			/// </summary>
			internal void ApplyDisabledTextBox(global::Microsoft.UI.Xaml.Controls.TextBox instance)
			{
				__that._component_51 = instance;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(instance, 5);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(instance, 1);
				instance.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply((new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}), __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, __ctx => __ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen owner && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_89(owner, out var value) ? (true, value) : default, null, null)));
				// Here the style is applied after the automation id binding, the same order as in
				// ApplyInputTextBoxRow4.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "GeminiControlTextbox_byUnoTemplate", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				// IsEnabled follows ViewModel.IsPhotoFieldEnabled one way. When the flag is false
				// the box is disabled, and when it is true the box is enabled.
				instance.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply((new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}), __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, __ctx => __ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen owner && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_90(owner, out var value) ? (true, value) : default, null, new string[] { "ViewModel.IsPhotoFieldEnabled" })));
				// The displayed text comes from TryGetInstance_xBind_91 and refreshes one way from
				// the listed path.
				instance.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply((new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}), __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, __ctx => __ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen owner && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_91(owner, out var value) ? (true, value) : default, null, new string[] { "Converter=PreviewTextConverter" })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, "ms-appx:///Controls/PrintScreen.xaml");
				instance.CreationComplete();
			}
			/// <summary>
			/// ColumnSpan 2 with no column set makes the border cover columns 0 and 1 of row 6. Its
			/// border brush is looked up by resource key.
			/// </summary>
			internal void ApplyBorderSpanTwo(global::Microsoft.UI.Xaml.Controls.Border instance)
			{
				__that._component_52 = instance;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(instance, 6);
				Microsoft.UI.Xaml.Controls.Grid.SetColumnSpan(instance, 2);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "AccentColorLight_byType_Color_brush", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, "ms-appx:///Controls/PrintScreen.xaml");
				instance.CreationComplete();
			}
			/// <summary>
			/// The text block sits in row 7, column 0, next to the text box in row 7, column 1. It
			/// is styled as an error message.
			/// </summary>
			internal void ApplyTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock instance)
			{
				__that._component_53 = instance;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(instance, 7);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(instance, 0);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "Ixdevik_ErrorMessageTextBlock_byUnoTemplate", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				// OneTime means the text is taken once when the binding is applied. A later change
				// to the source does not update this text block.
				instance.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply((new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}), __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, __ctx => __ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen owner && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_92(owner, out var value) ? (true, value) : default, null, null)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, "ms-appx:///Controls/PrintScreen.xaml");
				instance.CreationComplete();
			}
			/// <summary>
			/// ApplySecondTextBox places a text box in row 7, column 1 and binds its text two-way
			/// to Department. Unlike the other text boxes in this file, no style is applied to it
			/// here.
			/// </summary>
			internal void ApplySecondTextBox(global::Microsoft.UI.Xaml.Controls.TextBox instance)
			{
				__that._component_54 = instance;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(instance, 7);
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(instance, 1);
				instance.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply((new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}), __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, __ctx => __ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen owner && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_93(owner, out var value) ? (true, value) : default, null, null)));
				// As with the photo field, PropertyChanged pushes each edit to Department at once
				// instead of waiting for the default trigger.
				instance.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBox.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply((new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay, UpdateSourceTrigger = global::Microsoft.UI.Xaml.Data.UpdateSourceTrigger.PropertyChanged}), __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, __ctx => __ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen owner && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_94(owner, out var value) ? (true, value) : default, (__ctx, __value) => { if (__ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen owner) { global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TrySetInstance_xBind_94(owner, __value); } }, new string[] { "Department" })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, "ms-appx:///Controls/PrintScreen.xaml");
				instance.CreationComplete();
			}
			/// <summary>
			/// Only the column is set, so the border takes row 0 of its parent grid, in column 2.
			/// It uses the same shadow style as ApplyRowTwoBorder.
			/// </summary>
			internal void ApplyColumnTwoBorder(global::Microsoft.UI.Xaml.Controls.Border instance)
			{
				__that._component_55 = instance;
				Microsoft.UI.Xaml.Controls.Grid.SetColumn(instance, 2);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "AccentShadowMedium_byBorder", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, "ms-appx:///Controls/PrintScreen.xaml");
				instance.CreationComplete();
			}
			/// <summary>
			/// The canvas gets no grid position here, so any containing grid places it in row 0,
			/// column 0. Its three bindings feed it an offset, a document and a redraw token.
			/// </summary>
			internal void ApplySignatureCanvas(global::Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget.RenderSignatureCanvas instance)
			{
				__that._component_56 = instance;
				// FixedOffset is read one way through TryGetInstance_xBind_95 and refreshes from
				// the FixedOffset path.
				instance.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget.RenderSignatureCanvas.FixedOffsetProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply((new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}), __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, __ctx => __ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen owner && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_95(owner, out var value) ? (true, value) : default, null, new string[] { "FixedOffset" })));
				// Document is the only two-way binding on the canvas. A document the canvas sets
				// is written back to Photo.Document through TrySetInstance_xBind_96. With no
				// trigger given, the default trigger applies.
				instance.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget.RenderSignatureCanvas.DocumentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply((new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay}), __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, __ctx => __ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen owner && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_96(owner, out var value) ? (true, value) : default, (__ctx, __value) => { if (__ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen owner) { global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TrySetInstance_xBind_96(owner, __value); } }, new string[] { "Photo.Document" })));
				// RedrawToken follows Photo.SignatureRedraw one way. Changing that source value is
				// what pushes a new token into the canvas.
				instance.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.RenderTarget.RenderSignatureCanvas.RedrawTokenProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply((new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}), __that, (binding, target) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(binding, target, __ctx => __ctx is global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen owner && global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.TryGetInstance_xBind_97(owner, out var value) ? (true, value) : default, null, new string[] { "Photo.SignatureRedraw" })));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, "ms-appx:///Controls/PrintScreen.xaml");
				instance.CreationComplete();
			}
			/// <summary>
			/// Row 2 with no column set puts this border in column 0. It shares its style key with
			/// ApplyColumnTwoBorder.
			/// </summary>
			internal void ApplyRowTwoBorder(global::Microsoft.UI.Xaml.Controls.Border instance)
			{
				__that._component_57 = instance;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(instance, 2);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "AccentShadowMedium_byBorder", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, "ms-appx:///Controls/PrintScreen.xaml");
				instance.CreationComplete();
			}
			/// <summary>
			/// This border is set up with a plain Binding rather than an x:Bind-style provider.
			/// </summary>
			internal void ApplyMinHeightBorder(global::Microsoft.UI.Xaml.Controls.Border instance)
			{
				__that._component_58 = instance;
				// MinHeight is bound by element name to the ViewportHeight of the
				// ContentScrollHost scroll viewer. This keeps the border at least as tall as the
				// scroll viewer's visible area, so short content still fills it. For example, a
				// viewport of 600 gives a minimum height of 600.
				instance.SetBinding(global::Microsoft.UI.Xaml.FrameworkElement.MinHeightProperty, new global::Microsoft.UI.Xaml.Data.Binding { Path="ViewportHeight", ElementName = Screen._ContentScrollHostSubject});
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, "ms-appx:///Controls/PrintScreen.xaml");
				instance.CreationComplete();
			}
			/// <summary>
			/// ApplyContentScrollHost sets up the scroll viewer in row 1 of the outer grid. It is
			/// the element that the MinHeight binding in ApplyMinHeightBorder refers to by name.
			/// </summary>
			internal void ApplyContentScrollHost(global::Microsoft.UI.Xaml.Controls.ScrollViewer instance)
			{
				__that._component_59 = instance;
				// Registering the name in the screen's name scope lets name-based lookups, such as
				// the ElementName binding above, find this scroll viewer. Assigning
				// ContentScrollHost also exposes it to the owner's code.
				Screen.__nameScope.RegisterName("ContentScrollHost", instance);
				__that.ContentScrollHost = instance;
				Microsoft.UI.Xaml.Controls.Grid.SetRow(instance, 1);
				// Vertical scrolling shows a bar only when the content is taller than the
				// viewport.
				Microsoft.UI.Xaml.Controls.ScrollViewer.SetVerticalScrollBarVisibility(instance, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
				// Horizontal scrolling is disabled, so the content is measured to the viewport's
				// width instead of growing sideways.
				Microsoft.UI.Xaml.Controls.ScrollViewer.SetHorizontalScrollBarVisibility(instance, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Disabled);
				// The background brush is looked up by resource key, without theme-resource or
				// hot-reload support.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.Controls.Control.BackgroundProperty, "BackgroundBrush_byType_Color_brush", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, "ms-appx:///Controls/PrintScreen.xaml");
				instance.CreationComplete();
			}
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[global::System.Diagnostics.DebuggerNonUserCode]
		private partial class PrintScreen_Bindings : global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.IPrintScreen_Bindings
		{
			/// <summary>
			/// The constructor stores the PrintScreen whose bindings this object represents. It
			/// does nothing else.
			/// </summary>
			public PrintScreen_Bindings(global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen owner)
			{
				Owner = owner;
			}
			/// <summary>
			/// Owner is set only in the constructor, and nothing shown here reads it.
			/// </summary>
			private global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen Owner { get; set; }
			/// <summary>
			/// This hook ignores the element name, so the load notification has no effect in this
			/// class.
			/// </summary>
			void global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.IPrintScreen_Bindings.NotifyXLoad(string name)
			{
			}
			/// <summary>
			/// Initialize does no work. The bindings are attached by the ComponentBinder Apply
			/// methods above as each element is created.
			/// </summary>
			void global::Valdator.Ixdevik.UnoPlatform.Controls.PrintScreen.IPrintScreen_Bindings.Initialize()
			{
			}
		}
	}
}
