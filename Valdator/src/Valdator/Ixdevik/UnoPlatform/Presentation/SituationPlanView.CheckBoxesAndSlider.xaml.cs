/*
 * Sets up seven child elements of SituationPlanView: three check boxes, a rectangle, a path, a
 * button and a slider. Each Configure method stores its element in a _component_NN field on
 * __that, applies resources looked up by key against GlobalStaticResources.__ParseContext_, and
 * attaches bindings whose getters call the matching TryGetInstance_xBind_NN helper. The slider's
 * Value binding is the only one here that writes back, through TrySetInstance_xBind_65. Within
 * each method the steps run in a fixed order: store the field, apply resources, bind, set the base
 * URI, and call CreationComplete last.
 */
using Microsoft.UI.Xaml.Controls;
using Uno.UI.Helpers.Xaml;

namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class  SituationPlanView : UserControl
{
	private sealed partial class ComponentBinder
	{
		/// <summary>
		/// Configures the first check box with a style and four bindings: automation id, content,
		/// checked state and command. Each binding's getter reads its value from a
		/// TryGetInstance_xBind helper numbered 46 to 49. The method returns nothing; its work is
		/// the state it leaves on the check box and on __that.
		/// </summary>
		internal void ConfigureFirstCheckBox(Microsoft.UI.Xaml.Controls.CheckBox __p1)
		{
			// The field is assigned before any resource or binding is applied, so __that holds the
			// element even if a later step fails.
			this.__that._component_38 = __p1;
			// The style comes from a resource key string fetched from ResourceStrings, and it is
			// resolved against the shared parse context. The second and third check boxes use the
			// same key, so changing that resource restyles all three.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object)ResourceStrings.GetString(-1795106886), false, false, (object)global::Valdator.Ixdevik.UnoPlatform.Presentation.GlobalStaticResources.__ParseContext_);
			// OneTime means the automation id is read once when the binding resolves and is not
			// refreshed if the source changes later.
			__p1.SetBinding(Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, new global::Microsoft.UI.Xaml.Data.Binding{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime 
			}.BindingApply(this.__that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					// The getter first checks that the binding context is a SituationPlanView. Any
					// other context yields (false, default), which tells the provider that no
					// value is available instead of supplying a null.
					if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx)) return (false, (object)default);
					// A false result from the helper is passed on as the same (false, default)
					// pair, so a path that cannot be read leaves the property without a bound
					// value.
					if (!TryGetInstance_xBind_46(ctx, out var value))
					{
						return (false, (object)default);
					}
					return (true, value);
				}, null)
				;
			})
			);
			// The check box content is also bound OneTime, so any text or object supplied by the
			// source is fixed after the first evaluation.
			__p1.SetBinding(Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime 
			}.BindingApply(this.__that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx)) return (false, (object)default);
					if (!TryGetInstance_xBind_47(ctx, out var value))
					{
						return (false, (object)default);
					}
					return (true, value);
				}, null)
				;
			})
			);
			// IsChecked is the only OneWay binding on this box. The string array passed after the
			// null setter lists the property path the provider watches, so a change notification
			// on that path re-runs the getter and updates the check mark. Because the setter is
			// null, clicking the box never writes back through this binding.
			__p1.SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay 
			}.BindingApply(this.__that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx)) return (false, (object)default);
					if (!TryGetInstance_xBind_48(ctx, out var value))
					{
						return (false, (object)default);
					}
					return (true, value);
				}, null, new[] { ResourceStrings.GetString(-1795082052) });
			})
			);
			// The command is read once. The click then goes to whatever command object was present
			// at that moment, so replacing the command on the source later has no effect on this
			// box.
			__p1.SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime 
			}.BindingApply(this.__that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx)) return (false, (object)default);
					if (!TryGetInstance_xBind_49(ctx, out var value))
					{
						return (false, (object)default);
					}
					return (true, value);
				}, null)
				;
			})
			);
			// Every element in this class gets the same base URI key, which is used to resolve
			// relative resource references from this element.
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795082122));
			// Called last, after every resource, binding and the base URI have been set, so all
			// the setup steps above come before the element is marked complete.
			__p1.CreationComplete();
		}
		/// <summary>
		/// Configures the second check box in the same way as the first. Only the target field
		/// (_component_39), the helper numbers (50 to 53) and the property path watched for
		/// IsChecked are different.
		/// </summary>
		internal void ConfigureSecondCheckBox(Microsoft.UI.Xaml.Controls.CheckBox __p1)
		{
			this.__that._component_39 = __p1;
			// Uses the same style key as the first and third check boxes.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object)ResourceStrings.GetString(-1795106886), false, false, (object)global::Valdator.Ixdevik.UnoPlatform.Presentation.GlobalStaticResources.__ParseContext_);
			__p1.SetBinding(Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, new global::Microsoft.UI.Xaml.Data.Binding{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime 
			}.BindingApply(this.__that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx)) return (false, (object)default);
					if (!TryGetInstance_xBind_50(ctx, out var value))
					{
						return (false, (object)default);
					}
					return (true, value);
				}, null)
				;
			})
			);
			__p1.SetBinding(Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime 
			}.BindingApply(this.__that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx)) return (false, (object)default);
					if (!TryGetInstance_xBind_51(ctx, out var value))
					{
						return (false, (object)default);
					}
					return (true, value);
				}, null)
				;
			})
			);
			// This box watches its own property path, so its check mark changes independently of
			// the other two boxes.
			__p1.SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay 
			}.BindingApply(this.__that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx)) return (false, (object)default);
					if (!TryGetInstance_xBind_52(ctx, out var value))
					{
						return (false, (object)default);
					}
					return (true, value);
				}, null, new[] { ResourceStrings.GetString(-1795081903) });
			})
			);
			__p1.SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime 
			}.BindingApply(this.__that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx)) return (false, (object)default);
					if (!TryGetInstance_xBind_53(ctx, out var value))
					{
						return (false, (object)default);
					}
					return (true, value);
				}, null)
				;
			})
			);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795082122));
			__p1.CreationComplete();
		}
		/// <summary>
		/// Configures the third check box. Unlike the other two, it also binds a tooltip, so its
		/// getter helpers run from 54 to 58 instead of 4 per box.
		/// </summary>
		internal void ConfigureThirdCheckBox(Microsoft.UI.Xaml.Controls.CheckBox __p1)
		{
			this.__that._component_40 = __p1;
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object)ResourceStrings.GetString(-1795106886), false, false, (object)global::Valdator.Ixdevik.UnoPlatform.Presentation.GlobalStaticResources.__ParseContext_);
			__p1.SetBinding(Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, new global::Microsoft.UI.Xaml.Data.Binding{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime 
			}.BindingApply(this.__that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx)) return (false, (object)default);
					if (!TryGetInstance_xBind_54(ctx, out var value))
					{
						return (false, (object)default);
					}
					return (true, value);
				}, null)
				;
			})
			);
			__p1.SetBinding(Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, new global::Microsoft.UI.Xaml.Data.Binding{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime 
			}.BindingApply(this.__that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx)) return (false, (object)default);
					if (!TryGetInstance_xBind_55(ctx, out var value))
					{
						return (false, (object)default);
					}
					return (true, value);
				}, null)
				;
			})
			);
			// The tooltip is attached through ToolTipService and bound OneTime. It is set once
			// from helper 56 and is not refreshed afterwards.
			__p1.SetBinding(Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, new global::Microsoft.UI.Xaml.Data.Binding{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime 
			}.BindingApply(this.__that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx)) return (false, (object)default);
					if (!TryGetInstance_xBind_56(ctx, out var value))
					{
						return (false, (object)default);
					}
					return (true, value);
				}, null)
				;
			})
			);
			// Uses OneWay like the other check boxes, with its own watched path, and has no
			// setter, so the box only displays the source state.
			__p1.SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ToggleButton.IsCheckedProperty, new global::Microsoft.UI.Xaml.Data.Binding{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay 
			}.BindingApply(this.__that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx)) return (false, (object)default);
					if (!TryGetInstance_xBind_57(ctx, out var value))
					{
						return (false, (object)default);
					}
					return (true, value);
				}, null, new[] { ResourceStrings.GetString(-1795081867) });
			})
			);
			__p1.SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime 
			}.BindingApply(this.__that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx)) return (false, (object)default);
					if (!TryGetInstance_xBind_58(ctx, out var value))
					{
						return (false, (object)default);
					}
					return (true, value);
				}, null)
				;
			})
			);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795082122));
			__p1.CreationComplete();
		}
		/// <summary>
		/// The rectangle has no bindings. Its look comes entirely from a fill resource, and it goes
		/// through the same base URI and CreationComplete steps as the bound elements.
		/// </summary>
		internal void ConfigureRectangle(Microsoft.UI.Xaml.Shapes.Rectangle __p1)
		{
			this.__that._component_41 = __p1;
			// The fill resource key here is different from the one the path uses, so the two
			// shapes can be recoloured separately.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, (object)ResourceStrings.GetString(-1795120478), false, false, (object)global::Valdator.Ixdevik.UnoPlatform.Presentation.GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795082122));
			__p1.CreationComplete();
		}
		/// <summary>
		/// Configures a path shape whose geometry and fill both come from resources. Neither
		/// property is bound, so the shape does not change with view state.
		/// </summary>
		internal void ConfigurePath(Microsoft.UI.Xaml.Shapes.Path __p1)
		{
			this.__that._component_42 = __p1;
			// The geometry is applied before the fill. Both are static resource lookups against
			// the same parse context used everywhere in this class.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Path.DataProperty, (object)ResourceStrings.GetString(-1795128146), false, false, (object)global::Valdator.Ixdevik.UnoPlatform.Presentation.GlobalStaticResources.__ParseContext_);
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.Shapes.Shape.FillProperty, (object)ResourceStrings.GetString(-1795120401), false, false, (object)global::Valdator.Ixdevik.UnoPlatform.Presentation.GlobalStaticResources.__ParseContext_);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795082122));
			__p1.CreationComplete();
		}
		/// <summary>
		/// Configures a button with its own style key and three OneTime bindings: automation id,
		/// tooltip and command, read from helpers 59 to 61. It has no content binding, so its
		/// content comes from the style or from elsewhere.
		/// </summary>
		internal void ConfigureButton(Microsoft.UI.Xaml.Controls.Button __p1)
		{
			this.__that._component_43 = __p1;
			// The button style key is different from the check box style key.
			global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, Microsoft.UI.Xaml.FrameworkElement.StyleProperty, (object)ResourceStrings.GetString(-1795126097), false, false, (object)global::Valdator.Ixdevik.UnoPlatform.Presentation.GlobalStaticResources.__ParseContext_);
			__p1.SetBinding(Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, new global::Microsoft.UI.Xaml.Data.Binding{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime 
			}.BindingApply(this.__that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx)) return (false, (object)default);
					if (!TryGetInstance_xBind_59(ctx, out var value))
					{
						return (false, (object)default);
					}
					return (true, value);
				}, null)
				;
			})
			);
			// The tooltip is read once from helper 60, in the same way as the third check box's
			// tooltip.
			__p1.SetBinding(Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, new global::Microsoft.UI.Xaml.Data.Binding{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime 
			}.BindingApply(this.__that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx)) return (false, (object)default);
					if (!TryGetInstance_xBind_60(ctx, out var value))
					{
						return (false, (object)default);
					}
					return (true, value);
				}, null)
				;
			})
			);
			// As with the check boxes, the command is taken once, so later changes to the source
			// command are not picked up by this button.
			__p1.SetBinding(Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, new global::Microsoft.UI.Xaml.Data.Binding{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime 
			}.BindingApply(this.__that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx)) return (false, (object)default);
					if (!TryGetInstance_xBind_61(ctx, out var value))
					{
						return (false, (object)default);
					}
					return (true, value);
				}, null)
				;
			})
			);
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795082122));
			__p1.CreationComplete();
		}
		/// <summary>
		/// Configures the slider. It is the only element here that gets no style resource, and the
		/// only one with a binding that writes back to the view. Its range is bound once from
		/// helpers 63 and 64, and its value is kept in sync in both directions through helper 65.
		/// </summary>
		internal void ConfigureSlider(Microsoft.UI.Xaml.Controls.Slider __p1)
		{
			this.__that._component_44 = __p1;
			__p1.SetBinding(Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, new global::Microsoft.UI.Xaml.Data.Binding{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime 
			}.BindingApply(this.__that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx)) return (false, (object)default);
					if (!TryGetInstance_xBind_62(ctx, out var value))
					{
						return (false, (object)default);
					}
					return (true, value);
				}, null)
				;
			})
			);
			// Minimum and Maximum are bound before Value. RangeBase keeps Value inside the range,
			// so with a range of 0 to 100 a source value of 150 shows as 100.
			__p1.SetBinding(Microsoft.UI.Xaml.Controls.Primitives.RangeBase.MinimumProperty, new global::Microsoft.UI.Xaml.Data.Binding{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime 
			}.BindingApply(this.__that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx)) return (false, (object)default);
					if (!TryGetInstance_xBind_63(ctx, out var value))
					{
						return (false, (object)default);
					}
					return (true, value);
				}, null)
				;
			})
			);
			// Maximum is also OneTime, so the range is fixed after the first evaluation even if
			// the source later reports a different bound.
			__p1.SetBinding(Microsoft.UI.Xaml.Controls.Primitives.RangeBase.MaximumProperty, new global::Microsoft.UI.Xaml.Data.Binding{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime 
			}.BindingApply(this.__that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx)) return (false, (object)default);
					if (!TryGetInstance_xBind_64(ctx, out var value))
					{
						return (false, (object)default);
					}
					return (true, value);
				}, null)
				;
			})
			);
			// TwoWay, so dragging the slider sends the new value back to the source through the
			// setter below. The watched path makes source changes move the thumb.
			__p1.SetBinding(Microsoft.UI.Xaml.Controls.Primitives.RangeBase.ValueProperty, new global::Microsoft.UI.Xaml.Data.Binding{
				Mode = global::Microsoft.UI.Xaml.Data.BindingMode.TwoWay
				}.BindingApply(this.__that, (global::Microsoft.UI.Xaml.Data.Binding ___b, object ___t) =>
			{
				return global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, (object ___ctx) =>
				{
					if (!(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx)) return (false, (object)default);
					if (!TryGetInstance_xBind_65(ctx, out var value))
					{
						return (false, (object)default);
					}
					return (true, value);
				}, (object ___ctx, object __value) =>
				{
					// The setter only acts when the context is a SituationPlanView. For any other
					// context it does nothing and reports no error, so the user's change is not
					// stored.
					if(___ctx is global::Valdator.Ixdevik.UnoPlatform.Presentation.SituationPlanView ctx)
					{
						// Passes the value as a plain object. Converting it to whatever the source
						// property expects is left to the TrySetInstance_xBind_65 helper.
						TrySetInstance_xBind_65(ctx, __value);
					}
				}, new[] { ResourceStrings.GetString(-1795081966) });
			})
			);
			// Uses the same base URI key as every other element configured here.
			global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795082122));
			// As in the other Configure methods, CreationComplete runs only after the TwoWay value
			// binding is attached.
			__p1.CreationComplete();
		}
	}
}
