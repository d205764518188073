/*
 * Sets up one group of controls on the settings page: three action buttons, three caption texts,
 * an image, three borders, a scroll viewer and a details view. Each ComponentBinder method
 * receives one element, stores it in a _component_ field of the page held in __that, attaches
 * bindings, styles or brushes, sets the element's base URI and ends with CreationComplete. Every
 * binding uses one pattern: a Binding, sometimes with a converter, goes with __that into
 * BindingApply, whose handler installs a provider that casts the context to SettingsScreen and
 * asks one TryGetInstance_xBind_ method for the value. Each method writes its own fields, so none
 * relies on another having run first. Warnings 0168 and 0219 about unused locals are turned off
 * for the file.
 */
#pragma warning disable 0168
#pragma warning disable 0219
namespace Valdator.Ixdevik.UnoPlatform.Presentation;
#nullable disable
public sealed partial class SettingsScreen : global::Microsoft.UI.Xaml.Controls.Page, global::Uno.Extensions.Navigation.IForceBindingsUpdate
{
	private sealed partial class ComponentBinder
	{
		/// <summary>
		/// Gives the button three bindings: Content follows Title one-way through
		/// TryGetInstance_xBind_69, while Command and AutomationId use OneTime bindings fed by
		/// getters 70 and 71.
		/// </summary>
		internal void BindFirstActionButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			// Stores the button on the page in _component_55 before any setup; the rest of the
			// method works on __p1 directly.
			__that._component_55 = __p1;
			// BindingApply receives the binding and __that, and its handler gets them back as ___b
			// and ___t, returning the binding with its value provider attached before SetBinding
			// applies it to Content.
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(static (___b, ___t) =>
			{
				// The provider lambda is static, so it captures nothing and can reach the page
				// only through its ___ctx argument.
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
				{
					// The as cast yields null both when the context is null and when it is some
					// other type, so both cases are caught by the check below.
					global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen that = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen;
					if(that == null)
					{
						// A false first item tells the binding that no value is available, for
						// example when the context is a plain object rather than a SettingsScreen.
						return (false, null);
					}
					// TryGetInstance_xBind_69 decides whether a value exists; if it returns false,
					// the provider also reports no value instead of passing on whatever the out
					// variable holds.
					if(!SettingsScreen.TryGetInstance_xBind_69(that, out var __bindResult))
					{
						return (false, null);
					}
					// The boolean separates a found value from a missing one, so a found value is
					// handed on together with true.
					return (true, __bindResult);
				}, null, new string[]{"Title"});
			})));
			// Command is bound OneTime and its provider receives null instead of a property-name
			// list, unlike the OneWay Content binding above, which names Title.
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(static (___b, ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
				{
					global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen that = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen;
					if(that == null)
					{
						return (false, null);
					}
					if(!SettingsScreen.TryGetInstance_xBind_70(that, out var __bindResult))
					{
						return (false, null);
					}
					return (true, __bindResult);
				}, null, null);
			})));
			// AutomationId follows the same OneTime pattern, with its value taken from
			// TryGetInstance_xBind_71.
			__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(static (___b, ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
				{
					global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen that = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen;
					if(that == null)
					{
						return (false, null);
					}
					if(!SettingsScreen.TryGetInstance_xBind_71(that, out var __bindResult))
					{
						return (false, null);
					}
					return (true, __bindResult);
				}, null, null);
			})));
			// Every method in the group passes this same path string, so a change to it has to be
			// repeated in each one.
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Presentation/SettingsScreen.xaml");
			// CreationComplete is called only after all bindings and the base URI are in place, so
			// the element is fully set up when it is signalled.
			__p1.CreationComplete();
		}
		/// <summary>
		/// Applies no bindings; the border gets only the InstallerDivider style, the same key
		/// ApplyInnerBorderStyle uses, and is stored in _component_56.
		/// </summary>
		internal void ApplyBorderStyle(global::Microsoft.UI.Xaml.Controls.Border __p1)
		{
			__that._component_56 = __p1;
			// The style is looked up by key through the shared resource resolver, with
			// GlobalStaticResources.__ParseContext_ as the lookup context, and is set on
			// StyleProperty.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "InstallerDivider", false, false, GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Presentation/SettingsScreen.xaml");
			__p1.CreationComplete();
		}
		/// <summary>
		/// Binds Text one-way to CauseMessage through TryGetInstance_xBind_72 and then applies the
		/// InstallerTitleLabel style; the element is kept in _component_57.
		/// </summary>
		internal void BindFirstCaptionText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
		{
			__that._component_57 = __p1;
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(static (___b, ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
				{
					global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen that = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen;
					if(that == null)
					{
						return (false, null);
					}
					if(!SettingsScreen.TryGetInstance_xBind_72(that, out var __bindResult))
					{
						return (false, null);
					}
					return (true, __bindResult);
				}, null, new string[]{"CauseMessage"});
			})));
			// The style is applied after the Text binding. A local binding outranks a style setter
			// for the same property, so a Text setter in the style would not replace the bound
			// message.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "InstallerTitleLabel", false, false, GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Presentation/SettingsScreen.xaml");
			__p1.CreationComplete();
		}
		/// <summary>
		/// Binds Source one-way to Icon through TryGetInstance_xBind_73 and a converter, and sets
		/// AutomationId once from TryGetInstance_xBind_74; the image is kept in _component_58.
		/// </summary>
		internal void BindFirstImage(global::Microsoft.UI.Xaml.Controls.Image __p1)
		{
			__that._component_58 = __p1;
			// The InfoIconConverter resource is resolved now, while the Binding object is built,
			// and cast to IValueConverter. A null result leaves Converter null, while a resource
			// of another type makes the cast throw InvalidCastException here.
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Image.SourceProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = ((global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("InfoIconConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_))}, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(static (___b, ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
				{
					global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen that = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen;
					if(that == null)
					{
						return (false, null);
					}
					if(!SettingsScreen.TryGetInstance_xBind_73(that, out var __bindResult))
					{
						return (false, null);
					}
					return (true, __bindResult);
				}, null, new string[]{"Icon"});
			})));
			// AutomationId is read once through TryGetInstance_xBind_74, with no property names to
			// follow.
			__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(static (___b, ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
				{
					global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen that = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen;
					if(that == null)
					{
						return (false, null);
					}
					if(!SettingsScreen.TryGetInstance_xBind_74(that, out var __bindResult))
					{
						return (false, null);
					}
					return (true, __bindResult);
				}, null, null);
			})));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Presentation/SettingsScreen.xaml");
			__p1.CreationComplete();
		}
		/// <summary>
		/// Sets the border brush and background from the InfoIconRingBorderBrush and
		/// InfoIconRingBackground resources. Unlike the style lookups in this group, these calls
		/// pass true as the first flag.
		/// </summary>
		internal void ApplyBorderBrushAndBackground(global::Microsoft.UI.Xaml.Controls.Border __p1)
		{
			__that._component_59 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BorderBrushProperty, "InfoIconRingBorderBrush", true, false, GlobalStaticResources.__ParseContext_);
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Controls.Border.BackgroundProperty, "InfoIconRingBackground", true, false, GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Presentation/SettingsScreen.xaml");
			__p1.CreationComplete();
		}
		/// <summary>
		/// Follows the same layout as BindFirstActionButton, but stores the button in _component_60
		/// and draws Content, Command and AutomationId from getters 75, 76 and 77.
		/// </summary>
		internal void BindSecondActionButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			__that._component_60 = __p1;
			// Content tracks Title one-way, so it changes when that property reports a change,
			// while the next two bindings are read only once.
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(static (___b, ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
				{
					global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen that = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen;
					if(that == null)
					{
						return (false, null);
					}
					// A false return from TryGetInstance_xBind_75 leaves Content without a bound
					// value, as it does in the other providers.
					if(!SettingsScreen.TryGetInstance_xBind_75(that, out var __bindResult))
					{
						return (false, null);
					}
					return (true, __bindResult);
				}, null, new string[]{"Title"});
			})));
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(static (___b, ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
				{
					global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen that = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen;
					if(that == null)
					{
						return (false, null);
					}
					if(!SettingsScreen.TryGetInstance_xBind_76(that, out var __bindResult))
					{
						return (false, null);
					}
					return (true, __bindResult);
				}, null, null);
			})));
			__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(static (___b, ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
				{
					global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen that = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen;
					if(that == null)
					{
						return (false, null);
					}
					if(!SettingsScreen.TryGetInstance_xBind_77(that, out var __bindResult))
					{
						return (false, null);
					}
					return (true, __bindResult);
				}, null, null);
			})));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Presentation/SettingsScreen.xaml");
			__p1.CreationComplete();
		}
		/// <summary>
		/// Third button with the same three bindings as the first two, stored in _component_61 and
		/// backed by getters 78, 79 and 80.
		/// </summary>
		internal void BindThirdActionButton(global::Microsoft.UI.Xaml.Controls.Button __p1)
		{
			__that._component_61 = __p1;
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(static (___b, ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
				{
					global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen that = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen;
					if(that == null)
					{
						return (false, null);
					}
					if(!SettingsScreen.TryGetInstance_xBind_78(that, out var __bindResult))
					{
						return (false, null);
					}
					return (true, __bindResult);
				}, null, new string[]{"Title"});
			})));
			// The command is bound OneTime, so the value TryGetInstance_xBind_79 gives when the
			// binding is applied is the one the button keeps.
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(static (___b, ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
				{
					global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen that = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen;
					if(that == null)
					{
						return (false, null);
					}
					if(!SettingsScreen.TryGetInstance_xBind_79(that, out var __bindResult))
					{
						return (false, null);
					}
					return (true, __bindResult);
				}, null, null);
			})));
			__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(static (___b, ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
				{
					global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen that = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen;
					if(that == null)
					{
						return (false, null);
					}
					if(!SettingsScreen.TryGetInstance_xBind_80(that, out var __bindResult))
					{
						return (false, null);
					}
					return (true, __bindResult);
				}, null, null);
			})));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Presentation/SettingsScreen.xaml");
			__p1.CreationComplete();
		}
		/// <summary>
		/// Second divider border, stored in _component_62 and styled with the same InstallerDivider
		/// key as the one in ApplyBorderStyle.
		/// </summary>
		internal void ApplyInnerBorderStyle(global::Microsoft.UI.Xaml.Controls.Border __p1)
		{
			__that._component_62 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "InstallerDivider", false, false, GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Presentation/SettingsScreen.xaml");
			__p1.CreationComplete();
		}
		/// <summary>
		/// Sets up the scroll viewer that holds the panel content. It is the only element in this
		/// group that is registered by name and also kept in a named page field.
		/// </summary>
		internal void BindContentScrollViewer(global::Microsoft.UI.Xaml.Controls.ScrollViewer __p1)
		{
			__that._component_63 = __p1;
			// Registers the viewer as installerProgressPanel in the name scope held by RootScreen,
			// so lookups by that name find this element.
			RootScreen.__nameScope.RegisterName("installerProgressPanel", __p1);
			// Also stores the viewer in m_panelInstaller, giving the page direct access alongside
			// _component_63.
			__that.m_panelInstaller = __p1;
			// AutomationId is set once from TryGetInstance_xBind_81.
			__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime}, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(static (___b, ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
				{
					global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen that = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen;
					if(that == null)
					{
						return (false, null);
					}
					if(!SettingsScreen.TryGetInstance_xBind_81(that, out var __bindResult))
					{
						return (false, null);
					}
					return (true, __bindResult);
				}, null, null);
			})));
			// Sets vertical scroll bar visibility to Auto as an attached property on this viewer.
			global::Microsoft.UI.Xaml.Controls.ScrollViewer.SetVerticalScrollBarVisibility(__p1, global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility.Auto);
			// Visibility follows IsShowCloseConfirm one-way, passing through the
			// InverseBoolToVisibilityConverter resource. The converter parameter is the string
			// "false", not a bool value.
			__p1.SetBinding(global::Microsoft.UI.Xaml.UIElement.VisibilityProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay, Converter = ((global::Microsoft.UI.Xaml.Data.IValueConverter)global::Uno.UI.ResourceResolverSingleton.Instance.ResolveResourceStatic("InverseBoolToVisibilityConverter", typeof(global::Microsoft.UI.Xaml.Data.IValueConverter), GlobalStaticResources.__ParseContext_)), ConverterParameter = "false"}, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(static (___b, ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
				{
					global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen that = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen;
					if(that == null)
					{
						return (false, null);
					}
					// If TryGetInstance_xBind_82 fails, Visibility gets no bound value from this
					// provider.
					if(!SettingsScreen.TryGetInstance_xBind_82(that, out var __bindResult))
					{
						return (false, null);
					}
					return (true, __bindResult);
				}, null, new string[]{"IsShowCloseConfirm"});
			})));
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Presentation/SettingsScreen.xaml");
			__p1.CreationComplete();
		}
		/// <summary>
		/// Binds Text one-way to StatusMessage through TryGetInstance_xBind_83 and then applies the
		/// ButtonInstallerStatus style; the element is stored in _component_64.
		/// </summary>
		internal void BindSecondCaptionText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
		{
			__that._component_64 = __p1;
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(static (___b, ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
				{
					global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen that = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen;
					if(that == null)
					{
						return (false, null);
					}
					if(!SettingsScreen.TryGetInstance_xBind_83(that, out var __bindResult))
					{
						return (false, null);
					}
					return (true, __bindResult);
				}, null, new string[]{"StatusMessage"});
			})));
			// As with the other captions, the style comes after the binding, so the local binding
			// still wins for Text.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ButtonInstallerStatus", false, false, GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Presentation/SettingsScreen.xaml");
			__p1.CreationComplete();
		}
		/// <summary>
		/// Binds Text one-way to ErrorMessage through TryGetInstance_xBind_84, styles it with
		/// ColorFailureBrushTextBlockStyle and stores it in _component_65.
		/// </summary>
		internal void BindThirdCaptionText(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
		{
			__that._component_65 = __p1;
			__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(static (___b, ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
				{
					global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen that = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen;
					if(that == null)
					{
						return (false, null);
					}
					if(!SettingsScreen.TryGetInstance_xBind_84(that, out var __bindResult))
					{
						return (false, null);
					}
					return (true, __bindResult);
				}, null, new string[]{"ErrorMessage"});
			})));
			// The style key is resolved by name at this point; as with the other styles, the
			// binding set above keeps control of Text.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "ColorFailureBrushTextBlockStyle", false, false, GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Presentation/SettingsScreen.xaml");
			__p1.CreationComplete();
		}
		/// <summary>
		/// Binds the custom details view's ViewModelProperty one-way to DetailsView through
		/// TryGetInstance_xBind_85, so the view picks up a new model when that property reports a
		/// change; the view is kept in _component_66.
		/// </summary>
		internal void BindOrganismeDetailsView(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView __p1)
		{
			__that._component_66 = __p1;
			// The binding targets the view's own ViewModelProperty rather than a built-in
			// framework property, while using the same provider pattern as the other elements.
			__p1.SetBinding(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView.ViewModelProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding{Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay}, __that, new global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApplyWithParamHandler(static (___b, ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, static (object ___ctx) =>
				{
					global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen that = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SettingsScreen;
					if(that == null)
					{
						return (false, null);
					}
					if(!SettingsScreen.TryGetInstance_xBind_85(that, out var __bindResult))
					{
						return (false, null);
					}
					return (true, __bindResult);
				}, null, new string[]{"DetailsView"});
			})));
			// Uses the same base URI path as every other element in the group.
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "Valdator.Ixdevik.UnoPlatform/Presentation/SettingsScreen.xaml");
			// CreationComplete comes last here too, after the ViewModel binding has been attached.
			__p1.CreationComplete();
		}
	}
}
