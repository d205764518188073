/*
 * Wires up the settings page's error bar, navigation items and path icons once each element
 * exists. A nested binder holds a reference to the page and has one method per element. Each
 * method first stores the element in a page field. It then attaches bindings or a resource lookup,
 * records the page's markup URI as the base URI, and calls CreationComplete last. Every binding
 * reads its value through a provider lambda that accepts only a SettingsScreen context and hands
 * off to a matching TryGetInstance_xBind method, returning no value when either check fails.
 * One-way bindings name the property path they follow; one-time bindings pass null instead.
 */
using Uno.UI.Helpers.Xaml;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;

	public sealed partial class SettingsScreen : global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
	{
		/// <summary>
		/// Keeps no state of its own beyond the page reference, so every element it receives is
		/// stored on the page in fields _component_7 through _component_18, not in the binder.
		/// </summary>
		private sealed class ComponentBinder
		{
			/// <summary>
			/// The page whose fields and binding helpers every Apply method uses; it must be
			/// assigned before any Apply method runs, because each one dereferences it on its first
			/// line and would throw a NullReferenceException otherwise.
			/// </summary>
			public global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen __that;

			/// <summary>
			/// Places the error bar in grid row 1 and gives it a one-time automation id. It then
			/// binds IsOpen, Message and Visibility one-way to the page. IsOpen and Visibility both
			/// follow the IsErrorOpen path but read through different methods,
			/// TryGetInstance_xBind_4 and TryGetInstance_xBind_6, and only Visibility passes
			/// through a converter, so one change to IsErrorOpen refreshes both.
			/// </summary>
			internal void ApplyInfoBarBindings(global::Microsoft.UI.Xaml.Controls.InfoBar __p1)
			{
				__that._component_7 = __p1;
				// Row index 1 is the grid's second row; the attached value has an effect only when
				// the parent is a Grid, and with a single row definition the element lands in the
				// last existing row.
				global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 1);
				// One-time mode reads the value once, when the binding is applied, and never
				// refreshes it, which is why the final argument passes null rather than a list of
				// property paths.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }.BindingApply( __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					// The type check rejects any context other than the page, including null, so
					// such a context falls through to the no-value result below.
					if(___ctx is  global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ctx0)
					{
						// TryGetInstance_xBind_3 decides whether a value exists; the provider
						// hands back that value only when the method returns true.
						if(TryGetInstance_xBind_3(ctx0, out var value))
						{
							return (true, value);
						}
					}
					// The false flag with a default value signals that this context produced no
					// value for the binding.
					return (false, default);
				}, null, null)));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.InfoBar.IsOpenProperty, new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }.BindingApply( __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					if(___ctx is  global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ctx0)
					{
						if(TryGetInstance_xBind_4(ctx0, out var value))
						{
							return (true, value);
						}
					}
					return (false, default);
				}, null, new[] { "Properties|IsErrorOpen" })));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.InfoBar.MessageProperty, new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }.BindingApply( __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					if(___ctx is  global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ctx0)
					{
						if(TryGetInstance_xBind_5(ctx0, out var value))
						{
							return (true, value);
						}
					}
					return (false, default);
				}, null, new[] { "Properties|ErrorMessage" })));
				// The converter is resolved from static resources by key once, while the binding
				// is built, and sits between TryGetInstance_xBind_6 and Visibility. Unlike the
				// navigation items' visibility bindings, this one is one-way and follows
				// IsErrorOpen, so the bar's visibility keeps tracking the error state.
				__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"AppPerformanceToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), (object)GlobalStaticResources.__ParseContext_)}.BindingApply( __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					if(___ctx is  global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ctx0)
					{
						if(TryGetInstance_xBind_6(ctx0, out var value))
						{
							return (true, value);
						}
					}
					return (false, default);
				}, null, new[] { "Properties|IsErrorOpen" })));
				// Every element in this binder gets the same URI, so each of them resolves
				// relative references against the settings page markup.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:/Presentation/SettingsScreen.xaml");
				// Called last, so the element is marked complete only after its bindings and
				// resources are attached.
				__p1.CreationComplete();
			}

			/// <summary>
			/// Stores the icon in _component_8 and sets PathIcon.Data from the "SettingsIcon"
			/// resource key. The other icon methods differ only in the key and the page field they
			/// fill.
			/// </summary>
			internal void ApplyFirstPathIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
			{
				__that._component_8 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, (object)"SettingsIcon", false, false, (object)GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:/Presentation/SettingsScreen.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Fills _component_9 and binds the item's content one-way from the GeneralHeader path,
			/// so the label changes when that property changes. The automation id is set once. This
			/// item has no Visibility binding, so its visibility stays at whatever value the
			/// element already has.
			/// </summary>
			internal void ApplyFirstNavItem(global::Microsoft.UI.Xaml.Controls.NavigationViewItem __p1)
			{
				__that._component_9 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }.BindingApply( __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					if(___ctx is  global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ctx0)
					{
						if(TryGetInstance_xBind_7(ctx0, out var value))
						{
							return (true, value);
						}
					}
					return (false, default);
				}, null, new[] { "Properties|GeneralHeader" })));
				// The automation id comes from TryGetInstance_xBind_8 and is read only once, so a
				// later change to its source leaves the id as it was.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }.BindingApply( __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					if(___ctx is  global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ctx0)
					{
						if(TryGetInstance_xBind_8(ctx0, out var value))
						{
							return (true, value);
						}
					}
					return (false, default);
				}, null, null)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:/Presentation/SettingsScreen.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Stores the icon in _component_10 and sets its geometry from the "AppearanceIcon"
			/// resource key.
			/// </summary>
			internal void ApplySecondPathIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
			{
				__that._component_10 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, (object)"AppearanceIcon", false, false, (object)GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:/Presentation/SettingsScreen.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// The second, third and fourth items share one shape: one-way content from a header
			/// path, a one-time automation id, and a one-time Visibility through the same converter
			/// the error bar uses. Here the content follows AppearanceHeader through
			/// TryGetInstance_xBind_9, and the id comes from TryGetInstance_xBind_10.
			/// </summary>
			internal void ApplySecondNavItem(global::Microsoft.UI.Xaml.Controls.NavigationViewItem __p1)
			{
				__that._component_11 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }.BindingApply( __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					if(___ctx is  global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ctx0)
					{
						if(TryGetInstance_xBind_9(ctx0, out var value))
						{
							return (true, value);
						}
					}
					return (false, default);
				}, null, new[] { "Properties|AppearanceHeader" })));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }.BindingApply( __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					if(___ctx is  global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ctx0)
					{
						if(TryGetInstance_xBind_10(ctx0, out var value))
						{
							return (true, value);
						}
					}
					return (false, default);
				}, null, null)));
				// Because this Visibility binding is one-time and passes no paths, the value from
				// TryGetInstance_xBind_11 is converted once. Later changes to its source neither
				// hide nor show the item.
				__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"AppPerformanceToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), (object)GlobalStaticResources.__ParseContext_)}.BindingApply( __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					if(___ctx is  global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ctx0)
					{
						if(TryGetInstance_xBind_11(ctx0, out var value))
						{
							return (true, value);
						}
					}
					return (false, default);
				}, null, null)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:/Presentation/SettingsScreen.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Stores the icon in _component_12 and sets its geometry from the
			/// "LanguageAndRegionIcon" resource key.
			/// </summary>
			internal void ApplyThirdPathIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
			{
				__that._component_12 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, (object)"LanguageAndRegionIcon", false, false, (object)GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:/Presentation/SettingsScreen.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Follows the second item's pattern for _component_13: content from
			/// LanguageAndRegionHeader through TryGetInstance_xBind_12, the id through
			/// TryGetInstance_xBind_13, and the one-time converted visibility through
			/// TryGetInstance_xBind_14.
			/// </summary>
			internal void ApplyThirdNavItem(global::Microsoft.UI.Xaml.Controls.NavigationViewItem __p1)
			{
				__that._component_13 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }.BindingApply( __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					if(___ctx is  global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ctx0)
					{
						if(TryGetInstance_xBind_12(ctx0, out var value))
						{
							return (true, value);
						}
					}
					return (false, default);
				}, null, new[] { "Properties|LanguageAndRegionHeader" })));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }.BindingApply( __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					if(___ctx is  global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ctx0)
					{
						if(TryGetInstance_xBind_13(ctx0, out var value))
						{
							return (true, value);
						}
					}
					return (false, default);
				}, null, null)));
				// Like the other one-time visibility bindings, this one is fixed once the item is
				// set up.
				__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"AppPerformanceToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), (object)GlobalStaticResources.__ParseContext_)}.BindingApply( __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					if(___ctx is  global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ctx0)
					{
						if(TryGetInstance_xBind_14(ctx0, out var value))
						{
							return (true, value);
						}
					}
					return (false, default);
				}, null, null)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:/Presentation/SettingsScreen.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Stores the icon in _component_14 and sets its geometry from the
			/// "BackupAndRestoreIcon" resource key.
			/// </summary>
			internal void ApplyFourthPathIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
			{
				__that._component_14 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, (object)"BackupAndRestoreIcon", false, false, (object)GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:/Presentation/SettingsScreen.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Follows the same pattern for _component_15: content from BackupAndRestoreHeader
			/// through TryGetInstance_xBind_15, the id through TryGetInstance_xBind_16, and
			/// one-time converted visibility through TryGetInstance_xBind_17.
			/// </summary>
			internal void ApplyFourthNavItem(global::Microsoft.UI.Xaml.Controls.NavigationViewItem __p1)
			{
				__that._component_15 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }.BindingApply( __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					if(___ctx is  global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ctx0)
					{
						if(TryGetInstance_xBind_15(ctx0, out var value))
						{
							return (true, value);
						}
					}
					return (false, default);
				}, null, new[] { "Properties|BackupAndRestoreHeader" })));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }.BindingApply( __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					if(___ctx is  global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ctx0)
					{
						if(TryGetInstance_xBind_16(ctx0, out var value))
						{
							return (true, value);
						}
					}
					return (false, default);
				}, null, null)));
				__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime, Converter = (global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic((object)"AppPerformanceToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), (object)GlobalStaticResources.__ParseContext_)}.BindingApply( __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					if(___ctx is  global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ctx0)
					{
						if(TryGetInstance_xBind_17(ctx0, out var value))
						{
							return (true, value);
						}
					}
					return (false, default);
				}, null, null)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:/Presentation/SettingsScreen.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Stores the icon in _component_16 and sets its geometry from the "PrivacyIcon"
			/// resource key.
			/// </summary>
			internal void ApplyFifthPathIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
			{
				__that._component_16 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, (object)"PrivacyIcon", false, false, (object)GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:/Presentation/SettingsScreen.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Like the first item, the fifth binds only its content, following PrivacyHeader
			/// through TryGetInstance_xBind_18, and a one-time automation id through
			/// TryGetInstance_xBind_19. It has no Visibility binding, so the converter has no
			/// effect on it.
			/// </summary>
			internal void ApplyFifthNavItem(global::Microsoft.UI.Xaml.Controls.NavigationViewItem __p1)
			{
				__that._component_17 = __p1;
				// The one-way content binding follows the PrivacyHeader path, so the item's label
				// updates whenever that property changes on the page.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }.BindingApply( __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					if(___ctx is  global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ctx0)
					{
						if(TryGetInstance_xBind_18(ctx0, out var value))
						{
							return (true, value);
						}
					}
					return (false, default);
				}, null, new[] { "Properties|PrivacyHeader" })));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }.BindingApply( __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
				{
					if(___ctx is  global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen ctx0)
					{
						if(TryGetInstance_xBind_19(ctx0, out var value))
						{
							return (true, value);
						}
					}
					return (false, default);
				}, null, null)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:/Presentation/SettingsScreen.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Stores the icon in _component_18 and sets its geometry from the "DiagnosticsIcon"
			/// resource key, then sets the base URI and completes creation in the same order as the
			/// other icon methods.
			/// </summary>
			internal void ApplySixthPathIcon(global::Microsoft.UI.Xaml.Controls.PathIcon __p1)
			{
				__that._component_18 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.PathIcon.DataProperty, (object)"DiagnosticsIcon", false, false, (object)GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:/Presentation/SettingsScreen.xaml");
				__p1.CreationComplete();
			}
		}
	}
