/*
 * Wires up each element of the settings screen's library section as it is created. Every Connect
 * method stores its element in a numbered _component field on the owning screen, reached through
 * __that, then attaches x:Bind-style bindings or named style and brush resources, sets the base
 * URI, and calls CreationComplete last. Each binding gets its value from a provider lambda that
 * accepts the context only when it is a SettingsScreen and the matching numbered
 * TryGetInstance_xBind helper succeeds; otherwise the lambda returns (false, default). Text, image
 * and visibility bindings are OneWay and list the Resources or ViewModel paths they follow, while
 * command, automation-id and panel-visibility bindings are OneTime and list none. Each method
 * touches only its own element and field, plus the name scope in ConnectScrollViewer.
 */
#pragma warning disable 109 // new keyword hiding
#pragma warning disable 114 // virtual/override
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed partial class SettingsScreen : global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
	{
		private sealed partial class ComponentBinder
		{
			/// <summary>
			/// Sets up the first button. Content follows the ClearFavouritesCommand path under
			/// Resources one way, while Command and AutomationId are read once through
			/// TryGetInstance_xBind_54 and 55. A failed type test or instance lookup makes a
			/// provider return (false, default) instead of a value.
			/// </summary>
			internal void ConnectFirstButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				// The field is set before any binding, so the element can already be reached
				// through the screen while its bindings and CreationComplete are still being
				// applied.
				__that._component_45 = __p1;
				((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(
					global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty,
					(global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() {Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay},
						__that,
						(b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
							b,
							t,
							(___ctx) => (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_53(___tctx, out var ___inst)) ? (true, ___inst) : (false, default),
							null,
							new string[]{ "(.:SettingsScreen:.).Resources.ClearFavouritesCommand" }
						)
					)
				);
				((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(
					global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
					(global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() {Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime},
						__that,
						(b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
							b,
							t,
							(___ctx) => (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_54(___tctx, out var ___inst)) ? (true, ___inst) : (false, default),
							null,
							(string[])null
						)
					)
				);
				((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(
					global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
					(global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() {Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime},
						__that,
						(b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
							b,
							t,
							(___ctx) => (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_55(___tctx, out var ___inst)) ? (true, ___inst) : (false, default),
							null,
							(string[])null
						)
					)
				);
				// Records the page's XAML location as the element's base URI, so relative ms-appx
				// references resolved for this button start from the SettingsScreen page.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(
					__p1,
					"ms-appx:///Presentation/SettingsScreen.xaml"
				);
				// Comes last, after all three bindings and the base URI are in place; calling it
				// earlier would mark the button complete before its Command and AutomationId were
				// attached.
				__p1.CreationComplete();
			}

			/// <summary>
			/// Same shape as ConnectFirstButton, but the content follows ClearHistoryCommand under
			/// Resources and the three providers use TryGetInstance_xBind_56 to 58.
			/// </summary>
			internal void ConnectSecondButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				// Each Connect method writes a different numbered field, from 45 to 54, so no
				// element overwrites another one's slot on the screen.
				__that._component_46 = __p1;
				((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(
					global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty,
					(global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() {Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay},
						__that,
						(b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
							b,
							t,
							(___ctx) => (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_56(___tctx, out var ___inst)) ? (true, ___inst) : (false, default),
							null,
							new string[]{ "(.:SettingsScreen:.).Resources.ClearHistoryCommand" }
						)
					)
				);
				((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(
					global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
					(global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() {Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime},
						__that,
						(b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
							b,
							t,
							(___ctx) => (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_57(___tctx, out var ___inst)) ? (true, ___inst) : (false, default),
							null,
							(string[])null
						)
					)
				);
				((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(
					global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
					(global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() {Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime},
						__that,
						(b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
							b,
							t,
							(___ctx) => (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_58(___tctx, out var ___inst)) ? (true, ___inst) : (false, default),
							null,
							(string[])null
						)
					)
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(
					__p1,
					"ms-appx:///Presentation/SettingsScreen.xaml"
				);
				__p1.CreationComplete();
			}

			/// <summary>
			/// Binds the panel's Visibility once through the VisibilityConverter resource. No path
			/// list is passed because a OneTime binding is not re-evaluated, so a later change to
			/// the source leaves the panel as it was first shown.
			/// </summary>
			internal void ConnectStackPanel(global::Microsoft.UI.Xaml.Controls.StackPanel __p1)
			{
				__that._component_47 = __p1;
				((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(
					global::Microsoft.UI.Xaml.UIElement.VisibilityProperty,
					(global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding(){
							// The converter is looked up by key while the Binding object is built,
							// so the lookup runs once per binding, not once per conversion.
							Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
								"Ixdevik.Windows.GenericResources.VisibilityConverter",
								typeof(global::Microsoft.UI.Xaml.Data.IValueConverter),
								GlobalStaticResources.__ParseContext_
							)
							, Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime
						}
						,
						__that,
						(b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
							b,
							t,
							(___ctx) => (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_59(___tctx, out var ___inst)) ? (true, ___inst) : (false, default),
							null,
							(string[])null
						)
					)
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(
					__p1,
					"ms-appx:///Presentation/SettingsScreen.xaml"
				);
				__p1.CreationComplete();
			}

			/// <summary>
			/// Stores the border and applies BarBorderStyle through its Style property. It has no
			/// bindings, so nothing here depends on the screen being the binding context.
			/// </summary>
			internal void ConnectBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				__that._component_48 = __p1;
				// isThemeResourceExtension is false, so this style is applied as a static resource
				// lookup, unlike the theme brushes in ConnectAccentBorder.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1,
					global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,
					"Ixdevik.Windows.GenericResources.BarBorderStyle",
					isThemeResourceExtension: false,
					isHotReloadSupported: false,
					context: GlobalStaticResources.__ParseContext_
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(
					__p1,
					"ms-appx:///Presentation/SettingsScreen.xaml"
				);
				__p1.CreationComplete();
			}

			/// <summary>
			/// Sets up the scroll viewer that is also exposed by name. It is registered as
			/// panelUser and kept in m_panelUser, gets a one-time AutomationId and a fixed
			/// scroll-bar setting, and has its Visibility bound one way to
			/// ViewModel.IsProgressRingActive.
			/// </summary>
			internal void ConnectScrollViewer(global::Microsoft.UI.Xaml.Controls.ScrollViewer __p1)
			{
				__that._component_49 = __p1;
				// Registering under panelUser in RootScreen's name scope lets name lookups in that
				// scope find this viewer, in addition to the field references.
				RootScreen.__nameScope.RegisterName(
					"panelUser",
					__p1
				);
				// A second field besides _component_49 refers to the same instance, so code that
				// uses m_panelUser reaches this exact viewer.
				__that.m_panelUser = __p1;
				((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(
					global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
					(global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() {Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime},
						__that,
						(b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
							b,
							t,
							(___ctx) => (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_60(___tctx, out var ___inst)) ? (true, ___inst) : (false, default),
							null,
							(string[])null
						)
					)
				);
				// Auto shows the vertical scroll bar only when the content is taller than the
				// viewport. The value is set directly, not bound, so view-model changes do not
				// affect it.
				global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetVerticalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
				((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(
					global::Microsoft.UI.Xaml.UIElement.VisibilityProperty,
					(global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() {
							// Unlike the StackPanel's one-time visibility, this binding is OneWay
							// and passes the ConverterParameter Reverse to the same
							// VisibilityConverter. It is re-evaluated whenever
							// IsProgressRingActive changes, and the converter decides how that
							// flag maps to Visibility.
							Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
							Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
								"Ixdevik.Windows.GenericResources.VisibilityConverter",
								typeof(global::Microsoft.UI.Xaml.Data.IValueConverter),
								GlobalStaticResources.__ParseContext_
							)
							, ConverterParameter="Reverse"
						}
						,
						__that,
						(b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
							b,
							t,
							(___ctx) => (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_61(___tctx, out var ___inst)) ? (true, ___inst) : (false, default),
							null,
							new string[]{ "(.:SettingsScreen:.).ViewModel.IsProgressRingActive" }
						)
					)
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(
					__p1,
					"ms-appx:///Presentation/SettingsScreen.xaml"
				);
				// Finishes the viewer only after its name, both fields, both bindings and the
				// scroll-bar setting have been applied.
				__p1.CreationComplete();
			}

			/// <summary>
			/// Header text follows Resources.SettingsHeaderText one way through
			/// TryGetInstance_xBind_62, then BarHeaderStyle is applied as the element's Style.
			/// </summary>
			internal void ConnectFirstTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_50 = __p1;
				((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					(global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() {Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay},
						__that,
						(b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
							b,
							t,
							(___ctx) => (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_62(___tctx, out var ___inst)) ? (true, ___inst) : (false, default),
							null,
							new string[]{ "(.:SettingsScreen:.).Resources.SettingsHeaderText" }
						)
					)
				);
				// The style comes from the BarHeaderStyle key through the same static lookup used
				// for the bar border, not as a theme resource.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1,
					global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,
					"Ixdevik.Windows.GenericResources.BarHeaderStyle",
					isThemeResourceExtension: false,
					isHotReloadSupported: false,
					context: GlobalStaticResources.__ParseContext_
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(
					__p1,
					"ms-appx:///Presentation/SettingsScreen.xaml"
				);
				__p1.CreationComplete();
			}

			/// <summary>
			/// Mirrors ConnectFirstTextBlock, with SettingsUsageText as the tracked text path,
			/// TryGetInstance_xBind_63 as the lookup and TextHeaderStyle as the style.
			/// </summary>
			internal void ConnectSecondTextBlock(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				// _component_51 keeps this second text block separate from the header block held
				// in _component_50.
				__that._component_51 = __p1;
				((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(
					global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					(global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() {Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay},
						__that,
						(b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
							b,
							t,
							(___ctx) => (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_63(___tctx, out var ___inst)) ? (true, ___inst) : (false, default),
							null,
							new string[]{ "(.:SettingsScreen:.).Resources.SettingsUsageText" }
						)
					)
				);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1,
					global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty,
					"Ixdevik.Windows.GenericResources.TextHeaderStyle",
					isThemeResourceExtension: false,
					isHotReloadSupported: false,
					context: GlobalStaticResources.__ParseContext_
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(
					__p1,
					"ms-appx:///Presentation/SettingsScreen.xaml"
				);
				__p1.CreationComplete();
			}

			/// <summary>
			/// Binds Image.Source one way through ImageSourceConverter, with
			/// ViewModel.IsProgressRingActive as the tracked path. The AutomationId is bound once
			/// through TryGetInstance_xBind_65.
			/// </summary>
			internal void ConnectImage(global::Microsoft.UI.Xaml.Controls.Image __p1)
			{
				__that._component_52 = __p1;
				((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(
					global::Microsoft.UI.Xaml.Controls.Image.SourceProperty,
					(global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() {
							// Whatever TryGetInstance_xBind_64 yields passes through
							// ImageSourceConverter before it reaches Source, and the conversion
							// reruns each time the tracked path changes.
							Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay,
							Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic(
								"Ixdevik.Windows.GenericResources.ImageSourceConverter",
								typeof(global::Microsoft.UI.Xaml.Data.IValueConverter),
								GlobalStaticResources.__ParseContext_
							)
						}
						,
						__that,
						(b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
							b,
							t,
							(___ctx) => (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_64(___tctx, out var ___inst)) ? (true, ___inst) : (false, default),
							null,
							new string[]{ "(.:SettingsScreen:.).ViewModel.IsProgressRingActive" }
						)
					)
				);
				((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(
					global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
					(global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() {Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime},
						__that,
						(b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
							b,
							t,
							(___ctx) => (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_65(___tctx, out var ___inst)) ? (true, ___inst) : (false, default),
							null,
							(string[])null
						)
					)
				);
				// Like the other elements, the image resolves relative resources against the
				// SettingsScreen page's location.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(
					__p1,
					"ms-appx:///Presentation/SettingsScreen.xaml"
				);
				__p1.CreationComplete();
			}

			/// <summary>
			/// Gives the border two brushes and nothing else:
			/// SystemControlForegroundBaseMediumLowBrush for its outline and BarBackgroundBrush for
			/// its fill.
			/// </summary>
			internal void ConnectAccentBorder(global::Microsoft.UI.Xaml.Controls.Border __p1)
			{
				__that._component_53 = __p1;
				// isThemeResourceExtension is true for both brushes, unlike the style lookups that
				// pass false, so both are resolved as theme resources.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1,
					global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty,
					"SystemControlForegroundBaseMediumLowBrush",
					isThemeResourceExtension: true,
					isHotReloadSupported: false,
					context: GlobalStaticResources.__ParseContext_
				);
				// The background is applied after the border brush. Because the two target
				// different properties, neither assignment replaces the other.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(
					__p1,
					global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty,
					"Ixdevik.Windows.GenericResources.BarBackgroundBrush",
					isThemeResourceExtension: true,
					isHotReloadSupported: false,
					context: GlobalStaticResources.__ParseContext_
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(
					__p1,
					"ms-appx:///Presentation/SettingsScreen.xaml"
				);
				__p1.CreationComplete();
			}

			/// <summary>
			/// The third button has the same three bindings as the other two. Its content follows
			/// Resources.AboutButtonText, and its providers use TryGetInstance_xBind_66 to 68.
			/// </summary>
			internal void ConnectThirdButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				// _component_54 is the last numbered field written in this section, closing the
				// run that starts at _component_45.
				__that._component_54 = __p1;
				((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(
					global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty,
					(global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() {Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay},
						__that,
						(b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
							b,
							t,
							(___ctx) => (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_66(___tctx, out var ___inst)) ? (true, ___inst) : (false, default),
							null,
							new string[]{ "(.:SettingsScreen:.).Resources.AboutButtonText" }
						)
					)
				);
				((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(
					global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty,
					(global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() {Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime},
						__that,
						(b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
							b,
							t,
							(___ctx) => (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_67(___tctx, out var ___inst)) ? (true, ___inst) : (false, default),
							null,
							(string[])null
						)
					)
				);
				((global::Microsoft.UI.Xaml.UIElement)__p1).SetBinding(
					global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
					(global::Microsoft.UI.Xaml.Data.BindingBase)global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(
						new global::Microsoft.UI.Xaml.Data.Binding() {Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime},
						__that,
						(b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(
							b,
							t,
							(___ctx) => (___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ___tctx && TryGetInstance_xBind_68(___tctx, out var ___inst)) ? (true, ___inst) : (false, default),
							null,
							(string[])null
						)
					)
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(
					__p1,
					"ms-appx:///Presentation/SettingsScreen.xaml"
				);
				// As in every Connect method here, CreationComplete runs only after the base URI
				// is set, so the button is complete only once all its setup steps are done.
				__p1.CreationComplete();
			}
		}
	}
}
