#pragma warning disable 114, 108


namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	public sealed partial class SituationPlanView : global::Microsoft.UI.Xaml.Controls.UserControl
	{
		private sealed partial class ComponentBinder
		{
			/// <summary>
			/// Configures the first button of the group. The sequence is: store the reference,
			/// apply the style, bind the automation id and the command, set the base URI, then mark
			/// creation complete.
			/// </summary>
			internal void ConfigureButton11(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				// Stores the control in a field so the view can reach it by that field later;
				// every Configure method starts with this step before touching the control.
				__that._component_11 = __p1;
				// Resolves the style by its key through the shared resource resolver. Both flags
				// are false, so this is a plain static lookup, not a theme resource and not a
				// dictionary override.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TrfButtonMetroStyle", isThemeResourceExtension: false, isDictionaryOverrideExtension: false, GlobalStaticResources.__ParseContext_);
				// The binding is OneTime, so the automation id is read once when the binding is
				// applied, and later changes to the source are not pushed to the button. The
				// provider lambda casts the binding context to SituationPlanView. It returns
				// (true, value) only when the cast succeeds and TryGetInstance_xBind_15 succeeds;
				// otherwise it returns (false, null) and the property keeps its current value.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as SituationPlanView) is { } target && TryGetInstance_xBind_15(target, out var ___reference) ? (true, (object?)___reference) : (false, (object?)null), null)));
				// Binds the button's Command the same one-time way through
				// TryGetInstance_xBind_16. A command that is replaced on the source later will not
				// reach this button.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as SituationPlanView) is { } target && TryGetInstance_xBind_16(target, out var ___reference) ? (true, (object?)___reference) : (false, (object?)null), null)));
				// Records the markup file's URI so relative URIs in this element's properties
				// resolve against that file.
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/SituationPlanView.xaml");
				// Called last, after the style and bindings are in place, to signal that the
				// element's initial setup is finished.
				__p1.CreationComplete();
			}

			/// <summary>
			/// Configures the icon shape for the preceding button. It has no bindings; both
			/// properties come from resources.
			/// </summary>
			internal void ConfigurePath12(global::Microsoft.UI.Xaml.Shapes.Path __p1)
			{
				__that._component_12 = __p1;
				// Path.Data takes its geometry from the resource keyed TrfPlzMdj2ButtonDeleteGeo,
				// so the drawn shape depends entirely on that resource's definition.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "TrfPlzMdj2ButtonDeleteGeo", isThemeResourceExtension: false, isDictionaryOverrideExtension: false, GlobalStaticResources.__ParseContext_);
				// Fills the shape with the brush keyed Black1BrushResource. Every Path in this
				// group uses this same fill key.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "Black1BrushResource", isThemeResourceExtension: false, isDictionaryOverrideExtension: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Configures a caption TextBlock whose only dynamic value is its text.
			/// </summary>
			internal void ConfigureText13(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_13 = __p1;
				// The text is bound OneTime through TryGetInstance_xBind_17. It is fetched once,
				// so a later change to the source string does not update the caption.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as SituationPlanView) is { } target && TryGetInstance_xBind_17(target, out var ___reference) ? (true, (object?)___reference) : (false, (object?)null), null)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Configures a second button that has the same shape as ConfigureButton11. It differs
			/// only in the helper indices it uses, 18 for the automation id and 19 for the command.
			/// </summary>
			internal void ConfigureButton14(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				__that._component_14 = __p1;
				// Uses the same style key as the first button, so both render identically apart
				// from content.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TrfButtonMetroStyle", isThemeResourceExtension: false, isDictionaryOverrideExtension: false, GlobalStaticResources.__ParseContext_);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as SituationPlanView) is { } target && TryGetInstance_xBind_18(target, out var ___reference) ? (true, (object?)___reference) : (false, (object?)null), null)));
				// Binds the command one time from TryGetInstance_xBind_19.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as SituationPlanView) is { } target && TryGetInstance_xBind_19(target, out var ___reference) ? (true, (object?)___reference) : (false, (object?)null), null)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Sets the icon for the second button from a different geometry key with the same
			/// black fill.
			/// </summary>
			internal void ConfigurePath15(global::Microsoft.UI.Xaml.Shapes.Path __p1)
			{
				__that._component_15 = __p1;
				// The geometry key here is TrfPlzMdj3EditButtonPencilGeo, in place of the one used
				// by ConfigurePath12.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "TrfPlzMdj3EditButtonPencilGeo", isThemeResourceExtension: false, isDictionaryOverrideExtension: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "Black1BrushResource", isThemeResourceExtension: false, isDictionaryOverrideExtension: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Configures the second caption, bound one time through TryGetInstance_xBind_20.
			/// </summary>
			internal void ConfigureText16(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_16 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as SituationPlanView) is { } target && TryGetInstance_xBind_20(target, out var ___reference) ? (true, (object?)___reference) : (false, (object?)null), null)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Configures a third button, following the same style, automation-id and command
			/// pattern, with helpers 21 and 22.
			/// </summary>
			internal void ConfigureButton17(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				__that._component_17 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TrfButtonMetroStyle", isThemeResourceExtension: false, isDictionaryOverrideExtension: false, GlobalStaticResources.__ParseContext_);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as SituationPlanView) is { } target && TryGetInstance_xBind_21(target, out var ___reference) ? (true, (object?)___reference) : (false, (object?)null), null)));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as SituationPlanView) is { } target && TryGetInstance_xBind_22(target, out var ___reference) ? (true, (object?)___reference) : (false, (object?)null), null)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Configures the third button's icon using the geometry keyed
			/// TrfPlzMdj3EditButtonDoneGeo.
			/// </summary>
			internal void ConfigurePath18(global::Microsoft.UI.Xaml.Shapes.Path __p1)
			{
				__that._component_18 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "TrfPlzMdj3EditButtonDoneGeo", isThemeResourceExtension: false, isDictionaryOverrideExtension: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "Black1BrushResource", isThemeResourceExtension: false, isDictionaryOverrideExtension: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Configures the third caption, bound one time through TryGetInstance_xBind_23.
			/// </summary>
			internal void ConfigureText19(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_19 = __p1;
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as SituationPlanView) is { } target && TryGetInstance_xBind_23(target, out var ___reference) ? (true, (object?)___reference) : (false, (object?)null), null)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Configures a button that breaks the pattern. It uses a different style key, and it
			/// is followed by a Rectangle and a Path rather than a Path and a TextBlock.
			/// </summary>
			internal void ConfigureButton20(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				__that._component_20 = __p1;
				// The style key is TrfButtonMetroStyle1, not TrfButtonMetroStyle. Changes made to
				// TrfButtonMetroStyle will not affect this button.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TrfButtonMetroStyle1", isThemeResourceExtension: false, isDictionaryOverrideExtension: false, GlobalStaticResources.__ParseContext_);
				// The automation id and command use helpers 24 and 25, continuing the numbering
				// from the previous caption.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as SituationPlanView) is { } target && TryGetInstance_xBind_24(target, out var ___reference) ? (true, (object?)___reference) : (false, (object?)null), null)));
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as SituationPlanView) is { } target && TryGetInstance_xBind_25(target, out var ___reference) ? (true, (object?)___reference) : (false, (object?)null), null)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Configures a Rectangle whose only property set here is its fill.
			/// </summary>
			internal void ConfigureRectangle21(global::Microsoft.UI.Xaml.Shapes.Rectangle __p1)
			{
				__that._component_21 = __p1;
				// The fill comes from the brush keyed
				// TrfPlzMdj4HorizontalLineRectangleStyleBrushResource, not from the black brush
				// the Paths use.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "TrfPlzMdj4HorizontalLineRectangleStyleBrushResource", isThemeResourceExtension: false, isDictionaryOverrideExtension: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Configures the icon that follows the rectangle, using the geometry keyed
			/// TrfPlzMdj4AddButtonPolusGeo with the shared black fill.
			/// </summary>
			internal void ConfigurePath22(global::Microsoft.UI.Xaml.Shapes.Path __p1)
			{
				__that._component_22 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "TrfPlzMdj4AddButtonPolusGeo", isThemeResourceExtension: false, isDictionaryOverrideExtension: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "Black1BrushResource", isThemeResourceExtension: false, isDictionaryOverrideExtension: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Configures a button with three bindings instead of two. A ToolTip binding sits
			/// between the automation id and the command.
			/// </summary>
			internal void ConfigureButton23(global::Microsoft.UI.Xaml.Controls.Button __p1)
			{
				__that._component_23 = __p1;
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, "TrfButtonMetroStyle", isThemeResourceExtension: false, isDictionaryOverrideExtension: false, GlobalStaticResources.__ParseContext_);
				__p1.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as SituationPlanView) is { } target && TryGetInstance_xBind_26(target, out var ___reference) ? (true, (object?)___reference) : (false, (object?)null), null)));
				// The tooltip is set through the ToolTipService attached property and is read one
				// time from TryGetInstance_xBind_27, so it is fixed once applied.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as SituationPlanView) is { } target && TryGetInstance_xBind_27(target, out var ___reference) ? (true, (object?)___reference) : (false, (object?)null), null)));
				// The command comes from TryGetInstance_xBind_28, bound one time like the other
				// buttons' commands.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as SituationPlanView) is { } target && TryGetInstance_xBind_28(target, out var ___reference) ? (true, (object?)___reference) : (false, (object?)null), null)));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Configures the caption for the button above. It is the one binding in this group
			/// that can change after setup.
			/// </summary>
			internal void ConfigureText24(global::Microsoft.UI.Xaml.Controls.TextBlock __p1)
			{
				__that._component_24 = __p1;
				// Unlike the other bindings, this one is OneWay, and the provider receives the
				// path list ["Updating"]. The text is therefore refreshed when that property
				// raises a change, instead of being read once. Removing the path entry or
				// switching to OneTime would freeze the caption at its first value.
				__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.TextBlock.TextProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx => (___ctx as SituationPlanView) is { } target && TryGetInstance_xBind_29(target, out var ___reference) ? (true, (object?)___reference) : (false, (object?)null), null, ["Updating"])));
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/SituationPlanView.xaml");
				__p1.CreationComplete();
			}

			/// <summary>
			/// Configures the last icon of the group, with the same structure as the other Path
			/// methods.
			/// </summary>
			internal void ConfigurePath25(global::Microsoft.UI.Xaml.Shapes.Path __p1)
			{
				__that._component_25 = __p1;
				// The geometry comes from the key TrfPlzMdj4RemarksSituationPlanPinGeo.
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Path.DataProperty, "TrfPlzMdj4RemarksSituationPlanPinGeo", isThemeResourceExtension: false, isDictionaryOverrideExtension: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.Shapes.Shape.FillProperty, "Black1BrushResource", isThemeResourceExtension: false, isDictionaryOverrideExtension: false, GlobalStaticResources.__ParseContext_);
				global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, "ms-appx:///Presentation/SituationPlanView.xaml");
				// As in every other method, CreationComplete is the final call, made after the
				// geometry, fill and base URI are set.
				__p1.CreationComplete();
			}
		}
	}
}
