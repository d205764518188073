/*
 * Sets up five option controls on PrintScreen: three radio buttons and two check boxes, each
 * through its own Setup method on the nested ComponentBinder. Each method runs the same sequence:
 * store the control in a numbered field on __that, apply a shared style resource, attach bindings,
 * set the base URI and finally call CreationComplete. Every binding's value provider reads from
 * the PrintScreen context through a static TryGetInstance_xBind_N accessor, and the two-way
 * IsChecked bindings write user changes back through TrySetInstance_xBind_N. SetupRadioButton16
 * passes the same path key for its IsEnabled binding that SetupCheckBox15 passes for its IsChecked
 * binding.
 */
namespace Valdator.Ixdevik.UnoPlatform.Controls
{
	public sealed partial class PrintScreen : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		private sealed partial class ComponentBinder
		{
			/// <summary>
			/// Prepares the first radio button: AutomationId and Content are read once, IsEnabled
			/// follows the source one way, and IsChecked is two-way so a click is pushed back into
			/// PrintScreen.
			/// </summary>
			internal void SetupRadioButton12(global::Microsoft.UI.Xaml.Controls.RadioButton instance)
			{
				// Stores the control on the owning PrintScreen before any binding is attached, so
				// the field is set even if a later step throws.
				__that._component_12 = instance;
				// Applies the style resource named by this key. Radio buttons 12, 13 and 16 all
				// use this key, while both check boxes share a different one; the two false flags
				// and the parse context are the same in every Setup method.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795099590), false, false, GlobalStaticResources.__ParseContext_);

				// OneTime mode reads the value once when the binding is first applied, so a later
				// change in the source never updates the automation id. That is also why no array
				// of paths is passed as the last argument here.
				instance.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
					{
						// The binding context must be the PrintScreen itself; for any other object
						// the provider returns false with a default value, reporting that no value
						// is available.
						if (___ctx is not PrintScreen ___ctx_typed)
						{
							return (false, default);
						}

						// The read is delegated to a static accessor, and a false result from it
						// is passed on unchanged as "no value", just like a wrong context type.
						if (!PrintScreen.TryGetInstance_xBind_15(___ctx_typed, out var __value))
						{
							return (false, default);
						}

						return (true, __value);
					}, default, default)));
				// OneWay mode lets IsEnabled follow the source. The string array passed last lists
				// the path key for this binding, whereas the OneTime bindings pass default there.
				// Radio buttons 12 and 13 use the same key for IsEnabled.
				instance.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
					{
						if (___ctx is not PrintScreen ___ctx_typed)
						{
							return (false, default);
						}

						if (!PrintScreen.TryGetInstance_xBind_16(___ctx_typed, out var __value))
						{
							return (false, default);
						}

						return (true, __value);
					}, default, new string[] { ResourceStrings.GetString(-1795098439) })));
				// TwoWay mode pairs a getter with a setter. The getter feeds IsChecked from the
				// source, and the setter carries the user's choice back.
				instance.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
					{
						if (___ctx is not PrintScreen ___ctx_typed)
						{
							return (false, default);
						}

						if (!PrintScreen.TryGetInstance_xBind_17(___ctx_typed, out var __value))
						{
							return (false, default);
						}

						return (true, __value);
					}, (___ctx, __value) =>
					{
						// The write-back only happens when the context is a PrintScreen. For any
						// other context the new checked state is dropped without an error, and the
						// source keeps its previous value.
						if (___ctx is PrintScreen ___ctx_typed)
						{
							// Nothing from this call flows back into the binding, so a value the
							// accessor does not store is not reported to the control.
							PrintScreen.TrySetInstance_xBind_17(___ctx_typed, __value);
						}
					}, new string[] { ResourceStrings.GetString(-1795098279) })));
				// Content is read once like the automation id, so the label text stays fixed after
				// the first evaluation.
				instance.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
					{
						if (___ctx is not PrintScreen ___ctx_typed)
						{
							return (false, default);
						}

						if (!PrintScreen.TryGetInstance_xBind_18(___ctx_typed, out var __value))
						{
							return (false, default);
						}

						return (true, __value);
					}, default, default)));
				// All five controls get the same base URI key, which is set after the bindings are
				// attached.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, ResourceStrings.GetString(-1795098403));
				// Called last, after the style, every binding and the base URI are in place, so
				// the control completes its creation with its full configuration.
				instance.CreationComplete();
			}

			/// <summary>
			/// Same sequence as SetupRadioButton12, but through accessors 19 to 22 and the field
			/// _component_13. Its IsEnabled path key matches the one in SetupRadioButton12, while
			/// its IsChecked key is different.
			/// </summary>
			internal void SetupRadioButton13(global::Microsoft.UI.Xaml.Controls.RadioButton instance)
			{
				__that._component_13 = instance;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795099590), false, false, GlobalStaticResources.__ParseContext_);

				// The automation id is read once through accessor 19.
				instance.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
					{
						if (___ctx is not PrintScreen ___ctx_typed)
						{
							return (false, default);
						}

						if (!PrintScreen.TryGetInstance_xBind_19(___ctx_typed, out var __value))
						{
							return (false, default);
						}

						return (true, __value);
					}, default, default)));
				// The IsEnabled binding passes the same path key as SetupRadioButton12, so both
				// radio buttons list the same path for their enabled state.
				instance.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
					{
						if (___ctx is not PrintScreen ___ctx_typed)
						{
							return (false, default);
						}

						if (!PrintScreen.TryGetInstance_xBind_20(___ctx_typed, out var __value))
						{
							return (false, default);
						}

						return (true, __value);
					}, default, new string[] { ResourceStrings.GetString(-1795098439) })));
				// Two-way IsChecked through accessor 21, and its setter mirrors the context check
				// from SetupRadioButton12.
				instance.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
					{
						if (___ctx is not PrintScreen ___ctx_typed)
						{
							return (false, default);
						}

						if (!PrintScreen.TryGetInstance_xBind_21(___ctx_typed, out var __value))
						{
							return (false, default);
						}

						return (true, __value);
					}, (___ctx, __value) =>
					{
						// If the context is not a PrintScreen, the user's selection is not written
						// back.
						if (___ctx is PrintScreen ___ctx_typed)
						{
							PrintScreen.TrySetInstance_xBind_21(___ctx_typed, __value);
						}
					}, new string[] { ResourceStrings.GetString(-1795098246) })));
				// The label is read once through accessor 22.
				instance.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
					{
						if (___ctx is not PrintScreen ___ctx_typed)
						{
							return (false, default);
						}

						if (!PrintScreen.TryGetInstance_xBind_22(___ctx_typed, out var __value))
						{
							return (false, default);
						}

						return (true, __value);
					}, default, default)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, ResourceStrings.GetString(-1795098403));
				instance.CreationComplete();
			}

			/// <summary>
			/// Prepares the first check box. Unlike the radio buttons it has no IsEnabled binding,
			/// so it stays enabled regardless of the source. It uses accessors 23 to 25.
			/// </summary>
			internal void SetupCheckBox14(global::Microsoft.UI.Xaml.Controls.CheckBox instance)
			{
				__that._component_14 = instance;
				// This key is shared by both check boxes and differs from the radio-button style
				// key.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795099613), false, false, GlobalStaticResources.__ParseContext_);

				instance.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
					{
						if (___ctx is not PrintScreen ___ctx_typed)
						{
							return (false, default);
						}

						if (!PrintScreen.TryGetInstance_xBind_23(___ctx_typed, out var __value))
						{
							return (false, default);
						}

						return (true, __value);
					}, default, default)));
				// The two-way checked state flows through accessor 24 in both directions.
				instance.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
					{
						if (___ctx is not PrintScreen ___ctx_typed)
						{
							return (false, default);
						}

						if (!PrintScreen.TryGetInstance_xBind_24(___ctx_typed, out var __value))
						{
							return (false, default);
						}

						return (true, __value);
					}, (___ctx, __value) =>
					{
						// If the context is not a PrintScreen, the write-back is skipped silently.
						if (___ctx is PrintScreen ___ctx_typed)
						{
							PrintScreen.TrySetInstance_xBind_24(___ctx_typed, __value);
						}
					}, new string[] { ResourceStrings.GetString(-1795098343) })));
				// The content is read once, the same as for the radio buttons.
				instance.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
					{
						if (___ctx is not PrintScreen ___ctx_typed)
						{
							return (false, default);
						}

						if (!PrintScreen.TryGetInstance_xBind_25(___ctx_typed, out var __value))
						{
							return (false, default);
						}

						return (true, __value);
					}, default, default)));
				// Uses the same base URI key as the other four controls.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, ResourceStrings.GetString(-1795098403));
				instance.CreationComplete();
			}

			/// <summary>
			/// Prepares the second check box through accessors 26 to 28. The path key of its
			/// IsChecked binding is the same one that SetupRadioButton16 lists for IsEnabled.
			/// </summary>
			internal void SetupCheckBox15(global::Microsoft.UI.Xaml.Controls.CheckBox instance)
			{
				__that._component_15 = instance;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795099613), false, false, GlobalStaticResources.__ParseContext_);

				instance.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
					{
						if (___ctx is not PrintScreen ___ctx_typed)
						{
							return (false, default);
						}

						if (!PrintScreen.TryGetInstance_xBind_26(___ctx_typed, out var __value))
						{
							return (false, default);
						}

						return (true, __value);
					}, default, default)));
				// TwoWay mode: reading goes through accessor 27 and writing through
				// TrySetInstance_xBind_27.
				instance.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
					{
						if (___ctx is not PrintScreen ___ctx_typed)
						{
							return (false, default);
						}

						if (!PrintScreen.TryGetInstance_xBind_27(___ctx_typed, out var __value))
						{
							return (false, default);
						}

						return (true, __value);
					}, (___ctx, __value) =>
					{
						// As in the other setters, a context of any other type drops the change.
						if (___ctx is PrintScreen ___ctx_typed)
						{
							PrintScreen.TrySetInstance_xBind_27(___ctx_typed, __value);
						}
					}, new string[] { ResourceStrings.GetString(-1795098170) })));
				// The content binding is OneTime, so no path array is passed.
				instance.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
					{
						if (___ctx is not PrintScreen ___ctx_typed)
						{
							return (false, default);
						}

						if (!PrintScreen.TryGetInstance_xBind_28(___ctx_typed, out var __value))
						{
							return (false, default);
						}

						return (true, __value);
					}, default, default)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, ResourceStrings.GetString(-1795098403));
				instance.CreationComplete();
			}

			/// <summary>
			/// Prepares the third radio button through accessors 29 to 32. It follows the same
			/// order as the other two radio buttons.
			/// </summary>
			internal void SetupRadioButton16(global::Microsoft.UI.Xaml.Controls.RadioButton instance)
			{
				__that._component_16 = instance;
				// This is the same style key as radio buttons 12 and 13.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(instance, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795099590), false, false, GlobalStaticResources.__ParseContext_);

				instance.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
					{
						if (___ctx is not PrintScreen ___ctx_typed)
						{
							return (false, default);
						}

						if (!PrintScreen.TryGetInstance_xBind_29(___ctx_typed, out var __value))
						{
							return (false, default);
						}

						return (true, __value);
					}, default, default)));
				// This OneWay IsEnabled binding lists the same path key that SetupCheckBox15 uses
				// for its IsChecked binding, rather than the key shared by radio buttons 12 and
				// 13.
				instance.SetBinding(global::Microsoft.UI.Xaml.Controls.Control.IsEnabledProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
					{
						if (___ctx is not PrintScreen ___ctx_typed)
						{
							return (false, default);
						}

						if (!PrintScreen.TryGetInstance_xBind_30(___ctx_typed, out var __value))
						{
							return (false, default);
						}

						return (true, __value);
					}, default, new string[] { ResourceStrings.GetString(-1795098170) })));
				// The IsChecked binding passes its own path key, which differs from the keys in
				// radio buttons 12 and 13.
				instance.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
					{
						if (___ctx is not PrintScreen ___ctx_typed)
						{
							return (false, default);
						}

						if (!PrintScreen.TryGetInstance_xBind_31(___ctx_typed, out var __value))
						{
							return (false, default);
						}

						return (true, __value);
					}, (___ctx, __value) =>
					{
						// The write-back is skipped when the context is not a PrintScreen.
						if (___ctx is PrintScreen ___ctx_typed)
						{
							PrintScreen.TrySetInstance_xBind_31(___ctx_typed, __value);
						}
					}, new string[] { ResourceStrings.GetString(-1795098138) })));
				// The label is read once through accessor 32.
				instance.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (___ctx) =>
					{
						if (___ctx is not PrintScreen ___ctx_typed)
						{
							return (false, default);
						}

						if (!PrintScreen.TryGetInstance_xBind_32(___ctx_typed, out var __value))
						{
							return (false, default);
						}

						return (true, __value);
					}, default, default)));
				// The base URI key is the same one used in every other Setup method.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(instance, ResourceStrings.GetString(-1795098403));
				// Finishing creation last keeps this control's setup order the same as in the
				// other four methods.
				instance.CreationComplete();
			}
		}
	}
}
