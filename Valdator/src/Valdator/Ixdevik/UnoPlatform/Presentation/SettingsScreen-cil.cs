/*
 * Connects elements of the settings page to the page itself. Every Init method stores its element
 * in a numbered field on the page and may attach bindings whose getters read the page through its
 * TryGetInstance_xBind accessors. It may also apply a style or icon geometry by resource key, then
 * sets the base URI and calls CreationComplete last. __that must be set before any Init method
 * runs, and RootScreen before InitScrollViewer31. Displayed values bind OneWay, automation ids
 * OneTime, and the language choice TwoWay.
 */
#nullable disable
#pragma warning disable CS0618

using System;
using Windows.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Automation.Peers;
using Microsoft.UI.Xaml.Automation.Provider;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Uno.Extensions.Navigation;
using System.Runtime.CompilerServices;
using Uno.Disposables;
using Microsoft.UI.Xaml.Markup;

namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed partial class SettingsScreen : Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
	{
		/// <summary>
		/// Each Init method configures the element it is passed; none of them constructs an
		/// element.
		/// </summary>
		private sealed class ComponentBinder
		{
			/// <summary>
			/// Page that receives the element fields and is passed as the source to every
			/// BindingApply call; if it is null, the first field assignment in any Init method
			/// throws.
			/// </summary>
			public SettingsScreen __that;
			/// <summary>
			/// Page whose name scope receives registered names; only InitScrollViewer31 reads it,
			/// to register "panelLanguage".
			/// </summary>
			public SettingsScreen RootScreen;

			/// <summary>
			/// General tab navigation item: its content follows the watched path
			/// "GeneralTabTitle()" through accessor 20, and its automation id is read once through
			/// accessor 21.
			/// </summary>
			internal void InitNavItem19(Microsoft.UI.Xaml.Controls.NavigationViewItem c)
			{
				// The field is assigned before any binding or resource step, so it is already
				// populated if a later step throws.
				__that._component_19 = c;
				// The getter lambda turns the binding context into a value: for a page context it
				// asks TryGetInstance_xBind_20 and returns (true, value), otherwise (false, null).
				// The last argument lists the paths watched for change notifications, here only
				// "GeneralTabTitle()".
				c.SetBinding(
					global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
					{
						// This check guards the cast in the next statement; a context of any other
						// type, or a null context, yields (false, null) instead of an
						// InvalidCastException.
						if(___ctx is not global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)
						{
							return (false, null);
						}

						// The flag keeps "no value available" apart from a real null value: when
						// TryGetInstance_xBind_20 returns false, the tuple is (false, null)
						// whatever was written to instance.
						return SettingsScreen.TryGetInstance_xBind_20((global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)___ctx, out var instance) ? (true, instance) : (false, null);
					}, null, new[]{"GeneralTabTitle()"}))
				);
				// OneTime mode with a null path list: the automation id is read once through
				// TryGetInstance_xBind_21, and no change on the page is watched afterwards.
				c.SetBinding(
					global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
					{
						if(___ctx is not global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)
						{
							return (false, null);
						}

						return SettingsScreen.TryGetInstance_xBind_21((global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)___ctx, out var instance) ? (true, instance) : (false, null);
					}, null, null))
				);
				// Gives the element the page's XAML location as its base URI, against which
				// relative resource references on it resolve.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(c, "Valdator.Ixdevik/Presentation/SettingsScreen.xaml");
				// Runs after all bindings and resources have been set on the element; any setup
				// step moved below this call would run only after the element is marked complete.
				c.CreationComplete();
			}

			/// <summary>
			/// General tab icon: its path geometry comes from the resource key
			/// "Icon.Settings.General", and no page value feeds it.
			/// </summary>
			internal void InitPathIcon20(Microsoft.UI.Xaml.Controls.PathIcon c)
			{
				__that._component_20 = c;
				// With isThemeResourceExtension false the key is looked up as a static resource
				// rather than a theme resource, and hot reload is turned off for this assignment.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(c, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "Icon.Settings.General", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(c, "Valdator.Ixdevik/Presentation/SettingsScreen.xaml");
				c.CreationComplete();
			}

			/// <summary>
			/// Same shape as InitNavItem19, for the connection tab: the content watches
			/// "ConnectionTabTitle()" through accessor 22, and the automation id comes once from
			/// accessor 23.
			/// </summary>
			internal void InitNavItem21(Microsoft.UI.Xaml.Controls.NavigationViewItem c)
			{
				__that._component_21 = c;
				c.SetBinding(
					global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
					{
						// Each getter lambda receives the context on its own, so every binding
						// repeats its own type check instead of sharing one.
						if(___ctx is not global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)
						{
							return (false, null);
						}

						return SettingsScreen.TryGetInstance_xBind_22((global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)___ctx, out var instance) ? (true, instance) : (false, null);
					}, null, new[]{"ConnectionTabTitle()"}))
				);
				c.SetBinding(
					global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
					{
						if(___ctx is not global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)
						{
							return (false, null);
						}

						return SettingsScreen.TryGetInstance_xBind_23((global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)___ctx, out var instance) ? (true, instance) : (false, null);
					}, null, null))
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(c, "Valdator.Ixdevik/Presentation/SettingsScreen.xaml");
				c.CreationComplete();
			}

			/// <summary>
			/// Connection tab icon, resolved by the key "Icon.Settings.Connection" with the same
			/// static lookup as InitPathIcon20.
			/// </summary>
			internal void InitPathIcon22(Microsoft.UI.Xaml.Controls.PathIcon c)
			{
				__that._component_22 = c;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(c, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "Icon.Settings.Connection", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(c, "Valdator.Ixdevik/Presentation/SettingsScreen.xaml");
				c.CreationComplete();
			}

			/// <summary>
			/// Audio tab item: the content watches "AudioTabTitle()" through accessor 24, and the
			/// automation id is read once from accessor 25.
			/// </summary>
			internal void InitNavItem23(Microsoft.UI.Xaml.Controls.NavigationViewItem c)
			{
				__that._component_23 = c;
				c.SetBinding(
					global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
					{
						if(___ctx is not global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)
						{
							return (false, null);
						}

						return SettingsScreen.TryGetInstance_xBind_24((global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)___ctx, out var instance) ? (true, instance) : (false, null);
					}, null, new[]{"AudioTabTitle()"}))
				);
				// Because this binding is OneTime, a later change to the value behind accessor 25
				// does not reach the item's automation id.
				c.SetBinding(
					global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
					{
						if(___ctx is not global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)
						{
							return (false, null);
						}

						return SettingsScreen.TryGetInstance_xBind_25((global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)___ctx, out var instance) ? (true, instance) : (false, null);
					}, null, null))
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(c, "Valdator.Ixdevik/Presentation/SettingsScreen.xaml");
				c.CreationComplete();
			}

			/// <summary>
			/// Audio tab icon, taken from "Icon.Settings.Audio"; like the other icons, it has no
			/// binding.
			/// </summary>
			internal void InitPathIcon24(Microsoft.UI.Xaml.Controls.PathIcon c)
			{
				__that._component_24 = c;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(c, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, "Icon.Settings.Audio", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(c, "Valdator.Ixdevik/Presentation/SettingsScreen.xaml");
				c.CreationComplete();
			}

			/// <summary>
			/// Voice tab item: the content watches "VoiceTabTitle()" through accessor 26, and the
			/// automation id comes from accessor 27. The four tab items use consecutive accessor
			/// pairs, content first and then id: 20/21, 22/23, 24/25 and 26/27.
			/// </summary>
			internal void InitNavItem25(Microsoft.UI.Xaml.Controls.NavigationViewItem c)
			{
				__that._component_25 = c;
				c.SetBinding(
					global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
					{
						if(___ctx is not global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)
						{
							return (false, null);
						}

						return SettingsScreen.TryGetInstance_xBind_26((global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)___ctx, out var instance) ? (true, instance) : (false, null);
					}, null, new[]{"VoiceTabTitle()"}))
				);
				c.SetBinding(
					global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
					{
						if(___ctx is not global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)
						{
							return (false, null);
						}

						return SettingsScreen.TryGetInstance_xBind_27((global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)___ctx, out var instance) ? (true, instance) : (false, null);
					}, null, null))
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(c, "Valdator.Ixdevik/Presentation/SettingsScreen.xaml");
				c.CreationComplete();
			}

			/// <summary>
			/// Section heading whose text watches "GeneralOptionsHeader()" through accessor 28 and
			/// whose look comes from the "Style.SectionTitle" key, the same key InitTextBlock32
			/// uses.
			/// </summary>
			internal void InitTextBlock26(Microsoft.UI.Xaml.Controls.TextBlock c)
			{
				__that._component_26 = c;
				c.SetBinding(
					Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
					{
						if(___ctx is not global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)
						{
							return (false, null);
						}

						return SettingsScreen.TryGetInstance_xBind_28((global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)___ctx, out var instance) ? (true, instance) : (false, null);
					}, null, new[]{"GeneralOptionsHeader()"}))
				);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(c, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "Style.SectionTitle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(c, "Valdator.Ixdevik/Presentation/SettingsScreen.xaml");
				c.CreationComplete();
			}

			/// <summary>
			/// Heading whose watched path and style key both come from ResourceStrings.GetString by
			/// number rather than from literal text. Whatever those calls return is used unchanged
			/// as the path and as the key. The text itself comes from accessor 29.
			/// </summary>
			internal void InitTextBlock27(Microsoft.UI.Xaml.Controls.TextBlock c)
			{
				__that._component_27 = c;
				c.SetBinding(
					Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
					{
						if(___ctx is not global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)
						{
							return (false, null);
						}

						return SettingsScreen.TryGetInstance_xBind_29((global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)___ctx, out var instance) ? (true, instance) : (false, null);
					}, null, new[]{ResourceStrings.GetString(-1795045170)}))
				);
				// Same static style lookup as the literal keys elsewhere; only the source of the
				// key string differs.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(c, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795047015), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(c, "Valdator.Ixdevik/Presentation/SettingsScreen.xaml");
				c.CreationComplete();
			}

			/// <summary>
			/// Heading that takes its text from accessor 30 and its watched path from
			/// ResourceStrings.GetString. It is styled with "Style.SectionTitle.First" rather than
			/// the plain "Style.SectionTitle" used by InitTextBlock26 and InitTextBlock32.
			/// </summary>
			internal void InitTextBlock28(Microsoft.UI.Xaml.Controls.TextBlock c)
			{
				__that._component_28 = c;
				c.SetBinding(
					Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
					{
						if(___ctx is not global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)
						{
							return (false, null);
						}

						return SettingsScreen.TryGetInstance_xBind_30((global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)___ctx, out var instance) ? (true, instance) : (false, null);
					}, null, new[]{ResourceStrings.GetString(-1795045129)}))
				);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(c, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "Style.SectionTitle.First", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(c, "Valdator.Ixdevik/Presentation/SettingsScreen.xaml");
				c.CreationComplete();
			}

			/// <summary>
			/// Language picker with three bindings: items from accessor 31 watching
			/// "LanguageComboOptions()", an automation id read once from accessor 32, and a
			/// selected value kept in step with the page both ways through accessor 33.
			/// </summary>
			internal void InitComboBox29(Microsoft.UI.Xaml.Controls.ComboBox c)
			{
				__that._component_29 = c;
				c.SetBinding(
					global::Microsoft.UI.Xaml.Controls.ItemsControl.ItemsSourceProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
					{
						if(___ctx is not global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)
						{
							return (false, null);
						}

						return SettingsScreen.TryGetInstance_xBind_31((global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)___ctx, out var instance) ? (true, instance) : (false, null);
					}, null, new[]{"LanguageComboOptions()"}))
				);
				c.SetBinding(
					global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
					{
						if(___ctx is not global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)
						{
							return (false, null);
						}

						return SettingsScreen.TryGetInstance_xBind_32((global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)___ctx, out var instance) ? (true, instance) : (false, null);
					}, null, null))
				);
				// The only TwoWay binding here. Its getter pushes the page's value into
				// SelectedValue, and the setter lambda sends the user's choice back through
				// TrySetInstance_xBind_33. The watched path "LanguageSelectedValue" has no
				// parentheses, unlike every other path in this class.
				c.SetBinding(
					global::Microsoft.UI.Xaml.Controls.Primitives.Selector.SelectedValueProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
					{
						if(___ctx is not global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)
						{
							return (false, null);
						}

						return SettingsScreen.TryGetInstance_xBind_33((global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)___ctx, out var instance) ? (true, instance) : (false, null);
					}, (___ctx, __value) =>
					{
						// The new value is forwarded only when the context is a SettingsScreen;
						// for any other context, including null, it is dropped without an error.
						if(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)
						{
							SettingsScreen.TrySetInstance_xBind_33((global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)___ctx, __value);
						}
					}, new[]{"LanguageSelectedValue"}))
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(c, "Valdator.Ixdevik/Presentation/SettingsScreen.xaml");
				c.CreationComplete();
			}

			/// <summary>
			/// Container whose only setup is the "Style.Panel.Section.First" style; it gets no
			/// binding and no registered name.
			/// </summary>
			internal void InitBorder30(Microsoft.UI.Xaml.Controls.Border c)
			{
				__that._component_30 = c;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(c, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "Style.Panel.Section.First", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(c, "Valdator.Ixdevik/Presentation/SettingsScreen.xaml");
				c.CreationComplete();
			}

			/// <summary>
			/// Language panel. Besides its numbered field, it is registered as "panelLanguage" in
			/// RootScreen's name scope and kept in m_panelLanguage, so it can be reached by name
			/// lookup or by field.
			/// </summary>
			internal void InitScrollViewer31(Microsoft.UI.Xaml.Controls.ScrollViewer c)
			{
				__that._component_31 = c;
				RootScreen.__nameScope.RegisterName("panelLanguage", c);
				__that.m_panelLanguage = c;
				c.SetBinding(
					global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
					{
						if(___ctx is not global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)
						{
							return (false, null);
						}

						return SettingsScreen.TryGetInstance_xBind_34((global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)___ctx, out var instance) ? (true, instance) : (false, null);
					}, null, null))
				);
				// With Auto, the vertical scroll bar is shown only when the content is taller than
				// the viewport.
				global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetVerticalScrollBarVisibility(c, Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
				// Visibility watches "VmIsLanguagePanelOpen()" through accessor 35 and passes it
				// through the "BooleanToVisibility" converter, resolved from static resources. The
				// string "false" is handed to that converter unchanged as its parameter, and the
				// converter decides what it means. The converter is resolved once per call of this
				// method, when the Binding object is built.
				c.SetBinding(
					global::Microsoft.UI.Xaml.UIElement.VisibilityProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("BooleanToVisibility", typeof (global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_), ConverterParameter = "false" }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
					{
						if(___ctx is not global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)
						{
							return (false, null);
						}

						return SettingsScreen.TryGetInstance_xBind_35((global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)___ctx, out var instance) ? (true, instance) : (false, null);
					}, null, new[]{"VmIsLanguagePanelOpen()"}))
				);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(c, "Valdator.Ixdevik/Presentation/SettingsScreen.xaml");
				c.CreationComplete();
			}

			/// <summary>
			/// Section heading with its text from accessor 36, its watched path from
			/// ResourceStrings.GetString, and the plain "Style.SectionTitle" key, matching
			/// InitTextBlock26.
			/// </summary>
			internal void InitTextBlock32(Microsoft.UI.Xaml.Controls.TextBlock c)
			{
				__that._component_32 = c;
				c.SetBinding(
					Microsoft.UI.Xaml.Controls.TextBlock.TextProperty,
					global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
					{
						if(___ctx is not global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)
						{
							return (false, null);
						}

						return SettingsScreen.TryGetInstance_xBind_36((global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen)___ctx, out var instance) ? (true, instance) : (false, null);
					}, null, new[]{ResourceStrings.GetString(-1795044996)}))
				);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(c, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "Style.SectionTitle", isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(c, "Valdator.Ixdevik/Presentation/SettingsScreen.xaml");
				c.CreationComplete();
			}
		}
	}
}
