/*
 * Wires compiled x:Bind bindings for the export format page. ComponentBinder.ApplyButtonBindings
 * stores a Button as the page field _component_24, attaches three bindings to it and finishes its
 * creation. ExportFormatSelectionPage_Bindings holds the owning page and works on that page's
 * _component_N fields through the IExportFormatSelectionPage_Bindings interface. Update re-applies
 * x:Bind values and StopTracking suspends them, both on the same fourteen components.
 * UpdateResources refreshes resource bindings on all twenty-five fields, _component_0 through
 * _component_24.
 */
namespace Valdator.Ixdevik.UnoPlatform.Presentation;

public sealed partial class ExportFormatSelectionPage
{
	private sealed partial class ComponentBinder
	{
		/// <summary>
		/// The button is stored before any binding is attached, so the bindings class can later
		/// reach this same instance as _component_24 when it updates, refreshes or suspends it.
		/// </summary>
		internal void ApplyButtonBindings(global::Microsoft.UI.Xaml.Controls.Button ctrl)
		{
			__that._component_24 = ctrl;
			// Content is bound one-way. The provider casts the binding context to the page. If the
			// cast fails or TryGetInstance_xBind_27 returns false, it yields (false, default), so
			// the binding receives no value.
			ctrl.SetBinding(global::Microsoft.UI.Xaml.Controls.ContentControl.ContentProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, ___ctx => (___ctx as ExportFormatSelectionPage)is { } context && TryGetInstance_xBind_27(context, out var instance) ? (true, instance) : (false, default), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			// AutomationId uses OneTime mode, so it is read once through TryGetInstance_xBind_28
			// and does not follow later source changes.
			ctrl.SetBinding(global::Microsoft.UI.Xaml.Automation.AutomationProperties.AutomationIdProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneTime }, __that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, ___ctx => (___ctx as ExportFormatSelectionPage)is { } context && TryGetInstance_xBind_28(context, out var instance) ? (true, instance) : (false, default), null, null)));
			// Command is bound one-way with the same cast-and-try pattern, using
			// TryGetInstance_xBind_29 for the value.
			ctrl.SetBinding(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase.CommandProperty, global::Uno.UI.Helpers.Xaml.ApplyExtensions.BindingApply(new global::Microsoft.UI.Xaml.Data.Binding() { Mode = global::Microsoft.UI.Xaml.Data.BindingMode.OneWay }, __that, (b, t) => global::Uno.UI.Xaml.BindingHelper.SetBindingXBindProvider(b, t, ___ctx => (___ctx as ExportFormatSelectionPage)is { } context && TryGetInstance_xBind_29(context, out var instance) ? (true, instance) : (false, default), null, null /* change paths: hidden strings, see ViewModelBindingsRefresher */)));
			 // The base URI comes from a string resource looked up by a numeric key.
			 global::Uno.UI.FrameworkElementHelper.SetBaseUri(ctrl, ResourceStrings.GetString(-1795040050));
			// Called last, after all three bindings and the base URI are in place.
			ctrl.CreationComplete();
		}
	}
}
public sealed partial class ExportFormatSelectionPage
{
	// This code belongs to the ExportFormatSelectionPage type.
	// It is generated to support compiled x:Bind and x:Load for this type.

	// Define a binding controller to allow updating the x:Bind targets
	// when one of its sources changes.
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "Generated code")]
	[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "Generated code")]
	[global::System.Diagnostics.DebuggerNonUserCode]
	private class ExportFormatSelectionPage_Bindings : global::Valdator.Ixdevik.UnoPlatform.Presentation.ExportFormatSelectionPage.IExportFormatSelectionPage_Bindings
	{
		/// <summary>
		/// The owner is set once here. Update, UpdateResources and StopTracking each read their
		/// components from it.
		/// </summary>
		public ExportFormatSelectionPage_Bindings(global::Valdator.Ixdevik.UnoPlatform.Presentation.ExportFormatSelectionPage owner)
		{
			Owner = owner;
		}

		private global::Valdator.Ixdevik.UnoPlatform.Presentation.ExportFormatSelectionPage Owner { get; set; }

		/// <summary>
		/// Both NotifyXLoad and Initialize have empty bodies, so calls to them through the
		/// interface have no effect in this class.
		/// </summary>
		void global::Valdator.Ixdevik.UnoPlatform.Presentation.ExportFormatSelectionPage.IExportFormatSelectionPage_Bindings.NotifyXLoad(string name)
		{
		}

		void global::Valdator.Ixdevik.UnoPlatform.Presentation.ExportFormatSelectionPage.IExportFormatSelectionPage_Bindings.Initialize()
		{
		}

		// IExportFormatSelectionPage_Bindings
		void global::Valdator.Ixdevik.UnoPlatform.Presentation.ExportFormatSelectionPage.IExportFormatSelectionPage_Bindings.Update()
		{
			// The owner is read once into a local, then ApplyXBind runs on fourteen components.
			// Fields such as _component_0, _component_1, _component_6 and _component_7 are not in
			// this list and are touched only by UpdateResources.
			var owner = Owner;
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_2);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_3);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_4);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_5);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_8);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_10);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_11);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_12);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_15);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_17);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_18);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_21);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_23);
			global::Uno.UI.Xaml.BindingHelper.ApplyXBind(owner._component_24);
		}

		/// <summary>
		/// Every field from _component_0 through _component_24 is passed here, twenty-five in all.
		/// That includes components that Update and StopTracking skip.
		/// </summary>
		void global::Valdator.Ixdevik.UnoPlatform.Presentation.ExportFormatSelectionPage.IExportFormatSelectionPage_Bindings.UpdateResources()
		{
			var owner = Owner;
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_0);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_1);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_2);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_3);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_4);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_5);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_6);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_7);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_8);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_9);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_10);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_11);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_12);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_13);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_14);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_15);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_16);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_17);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_18);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_19);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_20);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_21);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_22);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_23);
			global::Uno.UI.Xaml.BindingHelper.UpdateResourceBindings(owner._component_24);
		}

		/// <summary>
		/// Suspends x:Bind on exactly the fourteen components that Update re-applies. If a
		/// component is added to or removed from one list, the other must change with it to keep
		/// them matched.
		/// </summary>
		void global::Valdator.Ixdevik.UnoPlatform.Presentation.ExportFormatSelectionPage.IExportFormatSelectionPage_Bindings.StopTracking()
		{
			var owner = Owner;
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_2);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_3);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_4);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_5);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_8);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_10);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_11);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_12);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_15);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_17);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_18);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_21);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_23);
			global::Uno.UI.Xaml.BindingHelper.SuspendXBind(owner._component_24);
		}
	}

	/// <summary>
	/// The page drives its bindings object only through this contract. Update re-applies bound
	/// values, UpdateResources refreshes resource lookups, and StopTracking suspends x:Bind.
	/// </summary>
	private interface IExportFormatSelectionPage_Bindings
	{
		// Methods
		void Initialize();
		/// <summary>
		/// Re-applies x:Bind values on the tracked components.
		/// </summary>
		void Update();
		void UpdateResources();
		/// <summary>
		/// Suspends x:Bind on the same components that Update covers.
		/// </summary>
		void StopTracking();

		/// <summary>
		/// Invoked after a component has been loaded with x:Load if its load
		/// condition is true. This can be used as a deferred Loaded event.
		/// </summary>
		/// <param name="name">The x:Name of the component that has been loaded.</param>
		void NotifyXLoad(string name);
	}
}
