/*
 * Sets up the SignaturePage's x:Bind bindings and the four buttons placed along grid row 2.
 * ComponentBinder gets each Button through its __that page reference and stores it into one of the
 * page's _component_20 to _component_23 fields. It then positions and styles the button and
 * attaches a Command binding and a ToolTip binding, whose values come from the page's
 * TryGetInstance_xBind_25 to _32 methods. SignaturePage_Bindings works over the page's component
 * fields as a group: Update applies x:Bind values, StopTracking suspends them, and UpdateResources
 * refreshes resource bindings. A button's field holds that button only after ComponentBinder has
 * run, so the helper's calls reach it only after that point.
 */
using Uno.Disposables;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Uno.UI.Xaml;
using Uno.UI;
using Microsoft.UI.Xaml.Shapes;
namespace Valdator.Ixdevik.UnoPlatform.Presentation
{
	#nullable disable
	partial class SignaturePage : global::Uno.Extensions.Navigation.IForceBindingsUpdate
	{
		/// <summary>
		/// Helper that carries out the ISignaturePage_Bindings calls for one page. Its only state
		/// is the page it acts on, so each call reads the page's current component fields rather
		/// than references taken earlier.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
		[System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
		[System.Diagnostics.DebuggerNonUserCode]
		private class SignaturePage_Bindings : global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.ISignaturePage_Bindings
		{
			/// <summary>
			/// Takes the page whose component fields Update, UpdateResources and StopTracking walk.
			/// Within this class the reference is set only here, because the setter is private.
			/// </summary>
			public SignaturePage_Bindings(global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage owner)
			{
				Owner = owner;
			}

			private global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage Owner { get; set; }

			/// <summary>
			/// Left empty, so a call with any name, null included, returns at once with no effect.
			/// </summary>
			void global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.ISignaturePage_Bindings.NotifyXLoad(string name)
			{
			}

			/// <summary>
			/// Also empty. Calling it before Update changes nothing, so the order of these two
			/// calls does not matter here.
			/// </summary>
			void global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.ISignaturePage_Bindings.Initialize()
			{
			}

			/// <summary>
			/// Applies x:Bind on nineteen components in index order: 4 to 8, then 10 to 23.
			/// Components 0 to 3 and 9 are left out, so they take part only in UpdateResources. A
			/// newly bound element needs a line both here and in StopTracking to keep the two lists
			/// the same.
			/// </summary>
			void global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.ISignaturePage_Bindings.Update()
			{
				// Owner is read once, and all nineteen calls below use that same page instance.
				var containedInstance = Owner;
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(containedInstance._component_4);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(containedInstance._component_5);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(containedInstance._component_6);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(containedInstance._component_7);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(containedInstance._component_8);
				// Index 9 is skipped here and in StopTracking, while UpdateResources includes it.
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(containedInstance._component_10);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(containedInstance._component_11);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(containedInstance._component_12);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(containedInstance._component_13);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(containedInstance._component_14);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(containedInstance._component_15);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(containedInstance._component_16);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(containedInstance._component_17);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(containedInstance._component_18);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(containedInstance._component_19);
				// Components 20 to 23 are the buttons stored by ComponentBinder, so these four
				// lines reach the Command and ToolTip bindings attached there.
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(containedInstance._component_20);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(containedInstance._component_21);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(containedInstance._component_22);
				global::Uno.UI.Xaml.BindingHelper.ApplyXBind(containedInstance._component_23);
			}

			/// <summary>
			/// Refreshes resource bindings on all twenty-four components, 0 through 23. That is a
			/// wider set than Update covers: the nineteen x:Bind components plus 0 to 3 and 9,
			/// which appear only in this method.
			/// </summary>
			void global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.ISignaturePage_Bindings.UpdateResources()
			{
				var containedInstance = Owner;
				// Indexes 0 to 3 are touched only by this method.
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_0);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_1);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_2);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_3);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_4);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_5);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_6);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_7);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_8);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_9);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_10);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_11);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_12);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_13);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_14);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_15);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_16);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_17);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_18);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_19);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_20);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_21);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_22);
				global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(containedInstance._component_23);
			}

			/// <summary>
			/// Suspends x:Bind on exactly the components Update applies, in the same order. Keep
			/// the two lists identical when adding or removing a bound element.
			/// </summary>
			void global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.ISignaturePage_Bindings.StopTracking()
			{
				var containedInstance = Owner;
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(containedInstance._component_4);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(containedInstance._component_5);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(containedInstance._component_6);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(containedInstance._component_7);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(containedInstance._component_8);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(containedInstance._component_10);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(containedInstance._component_11);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(containedInstance._component_12);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(containedInstance._component_13);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(containedInstance._component_14);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(containedInstance._component_15);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(containedInstance._component_16);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(containedInstance._component_17);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(containedInstance._component_18);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(containedInstance._component_19);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(containedInstance._component_20);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(containedInstance._component_21);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(containedInstance._component_22);
				global::Uno.UI.Xaml.BindingHelper.SuspendXBind(containedInstance._component_23);
			}
		}

		/// <summary>
		/// Contract between the page and its binding helper. In SignaturePage_Bindings, Initialize
		/// and NotifyXLoad have empty bodies, so only Update, UpdateResources and StopTracking act
		/// on the page.
		/// </summary>
		private interface ISignaturePage_Bindings
		{
			void Initialize();
			void Update();
			void UpdateResources();
			void StopTracking();
			void NotifyXLoad(string name);
		}
		/// <summary>
		/// Holds the setup steps for the four row-2 buttons. The public __that field must point at
		/// the page before any Bind method runs, because each method first writes into that page;
		/// with __that null, that first line throws NullReferenceException.
		/// </summary>
		private sealed class ComponentBinder
		{
			public global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage __that;
			/// <summary>
			/// Sets up the button for column 2 and stores it as _component_20. The steps run in a
			/// fixed order: store the field, set the Grid attached properties, apply the Style,
			/// attach the two bindings, set the base URI, and call CreationComplete last, after
			/// every other setting.
			/// </summary>
			internal void BindButtonColumn22( global::Microsoft.UI.Xaml.Controls.Button __p1 )
			{
					// Storing the button first makes it reachable through the page's component
					// field, which is the only way SignaturePage_Bindings refers to it.
					__that._component_20 = __p1;
					// All four buttons share row 2 and differ only in column (2, 4, 6 and 8), so
					// they sit at every second column from 2 to 8.
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 2);
					// All four buttons take their Style from the same resource key, fetched from
					// ResourceStrings with one shared id. The flags passed mark the lookup as
					// neither a theme resource nor hot-reload enabled, and it uses the global
					// parse context.
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795080809), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					// Command uses a OneTime binding. Its provider casts the binding context to
					// SignaturePage and asks TryGetInstance_xBind_25 for the value. If the cast
					// yields null or the Try method returns false, it returns default((bool,
					// object)), which is (false, null) and reports that no value was found.
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply( new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime } , __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								var ctx = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage;
								return ctx != null && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_25(ctx, out var inst) ? (true, inst) : default((bool, object));
							}, null))
						);
					// ToolTip uses OneWay mode and takes its value from TryGetInstance_xBind_26,
					// with one more null argument than the Command binding. Its provider follows
					// the same cast-then-try pattern, so a context that is not a SignaturePage
					// yields (false, null).
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply( new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay } , __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								var ctx = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage;
								return ctx != null && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_26(ctx, out var inst) ? (true, inst) : default((bool, object));
							}, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */))
						);
					// Every button gets the same base URI, taken from one shared ResourceStrings
					// id in all four methods.
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795080212));
					// Kept as the final step, so any new setting for this button belongs above
					// this call.
					__p1.CreationComplete();
			}
			/// <summary>
			/// Same steps as the column 2 method, for _component_21 at column 4. Command comes from
			/// TryGetInstance_xBind_27 and ToolTip from _28.
			/// </summary>
			internal void BindButtonColumn4( global::Microsoft.UI.Xaml.Controls.Button __p1 )
			{
					__that._component_21 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 4);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795080809), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply( new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime } , __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								var ctx = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage;
								return ctx != null && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_27(ctx, out var inst) ? (true, inst) : default((bool, object));
							}, null))
						);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply( new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay } , __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								var ctx = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage;
								return ctx != null && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_28(ctx, out var inst) ? (true, inst) : default((bool, object));
							}, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */))
						);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795080212));
					__p1.CreationComplete();
			}
			/// <summary>
			/// Column 6 version: stores _component_22, with Command from TryGetInstance_xBind_29
			/// and ToolTip from _30.
			/// </summary>
			internal void BindButtonColumn6( global::Microsoft.UI.Xaml.Controls.Button __p1 )
			{
					__that._component_22 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 6);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795080809), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply( new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime } , __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								var ctx = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage;
								return ctx != null && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_29(ctx, out var inst) ? (true, inst) : default((bool, object));
							}, null))
						);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply( new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay } , __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								var ctx = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage;
								return ctx != null && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_30(ctx, out var inst) ? (true, inst) : default((bool, object));
							}, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */))
						);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795080212));
					__p1.CreationComplete();
			}
			/// <summary>
			/// Column 8 version: stores _component_23, with Command from TryGetInstance_xBind_31
			/// and ToolTip from _32. Across the four methods, the fields filled are exactly 20 to
			/// 23, the last entries in each of Update, UpdateResources and StopTracking.
			/// </summary>
			internal void BindButtonColumn8( global::Microsoft.UI.Xaml.Controls.Button __p1 )
			{
					__that._component_23 = __p1;
					global::Microsoft.UI.Xaml.Controls.Grid.SetRow(__p1, 2);
					global::Microsoft.UI.Xaml.Controls.Grid.SetColumn(__p1, 8);
					global::Uno.UI.ResourceResolverSingleton.Instance.ApplyResource(__p1, global::Microsoft.UI.Xaml.FrameworkElement.StyleProperty, ResourceStrings.GetString(-1795080809), isThemeResourceExtension: false, isHotReloadSupported: false, context: GlobalStaticResources.__ParseContext_);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply( new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime } , __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								var ctx = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage;
								return ctx != null && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_31(ctx, out var inst) ? (true, inst) : default((bool, object));
							}, null))
						);
					__p1.SetBinding(global::Microsoft.UI.Xaml.Controls.ToolTipService.ToolTipProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply( new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay } , __that, (___b, ___t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(___b, ___t, ___ctx =>
							{
								var ctx = ___ctx as global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage;
								return ctx != null && global::Valdator.Ixdevik.UnoPlatform.Presentation.SignaturePage.TryGetInstance_xBind_32(ctx, out var inst) ? (true, inst) : default((bool, object));
							}, null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */))
						);
					global::Uno.UI.FrameworkElementHelper.SetBaseUri(__p1, ResourceStrings.GetString(-1795080212));
					// CreationComplete again closes the sequence, after the base URI has been set.
					__p1.CreationComplete();
			}
		}
	}
}
