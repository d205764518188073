/*
 * Describes ComboBoxAutomationPeer to Uno data binding. It reuses the selector chain
 * (SelectorPeerBinder, then ItemsControlPeerBinder, then
 * FrameworkElementAutomationPeerBindableBuilder) and then layers on value, expand/collapse and
 * window-style members. Each member pairs a name from ResourceStrings with a declared type and a
 * getter that casts the bound instance to ComboBoxAutomationPeer. The base chain must run first
 * because it writes into the same descriptor object this method returns.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	using System;
	using Uno.UI.DataBinding;

	internal static class ComboBoxPeerBinder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var result = parent ?? new global::Uno.UI.DataBinding.BindableType(19, typeof(Microsoft.UI.Xaml.Automation.Peers.ComboBoxAutomationPeer));
			// The descriptor is handed down, so CanSelectMultiple and IsSelectionRequired from
			// SelectorPeerBinder are added before the members below.
			SelectorPeerBinder.Build(result);
			// The IsReadOnly and Value pair uses the same name keys and declared types as in
			// ColorSpectrumPeerBinder, read here from the combo box peer.
			result.AddProperty(ResourceStrings.GetString(-1795031140), typeof(global::System.Boolean), (instance, precedence) => ((global::Microsoft.UI.Xaml.Automation.Peers.ComboBoxAutomationPeer)instance!).IsReadOnly);
			result.AddProperty(ResourceStrings.GetString(-1795031460), typeof(global::System.String), (instance, precedence) => ((global::Microsoft.UI.Xaml.Automation.Peers.ComboBoxAutomationPeer)instance!).Value);
			// ExpandCollapseState is declared with its enum type. DropDownButtonPeerBinder
			// registers it under the same key.
			result.AddProperty(ResourceStrings.GetString(-1795031279), typeof(global::Microsoft.UI.Xaml.Automation.ExpandCollapseState), (instance, precedence) => ((global::Microsoft.UI.Xaml.Automation.Peers.ComboBoxAutomationPeer)instance!).ExpandCollapseState);
			// SelectorPeerBinder.Build, called above, already adds this key on the same
			// descriptor. This line registers it again, reading IsSelectionRequired through the
			// ComboBoxAutomationPeer cast. What AddProperty does with the repeat is decided inside
			// AddProperty.
			result.AddProperty(ResourceStrings.GetString(-1795031957), typeof(global::System.Boolean), (instance, precedence) => ((global::Microsoft.UI.Xaml.Automation.Peers.ComboBoxAutomationPeer)instance!).IsSelectionRequired);
			// The getters from here to the end of the method each ignore precedence. An instance
			// that is not a ComboBoxAutomationPeer throws InvalidCastException.
			result.AddProperty(ResourceStrings.GetString(-1795031241), typeof(global::System.Boolean), (instance, precedence) => ((global::Microsoft.UI.Xaml.Automation.Peers.ComboBoxAutomationPeer)instance!).IsModal);
			result.AddProperty(ResourceStrings.GetString(-1795031239), typeof(global::System.Boolean), (instance, precedence) => ((global::Microsoft.UI.Xaml.Automation.Peers.ComboBoxAutomationPeer)instance!).IsTopmost);
			result.AddProperty(ResourceStrings.GetString(-1795031095), typeof(global::System.Boolean), (instance, precedence) => ((global::Microsoft.UI.Xaml.Automation.Peers.ComboBoxAutomationPeer)instance!).Maximizable);
			result.AddProperty(ResourceStrings.GetString(-1795031065), typeof(global::System.Boolean), (instance, precedence) => ((global::Microsoft.UI.Xaml.Automation.Peers.ComboBoxAutomationPeer)instance!).Minimizable);
			// InteractionState and VisualState are declared with their WindowInteractionState and
			// WindowVisualState enum types rather than as Object.
			result.AddProperty(ResourceStrings.GetString(-1795031051), typeof(global::Microsoft.UI.Xaml.Automation.WindowInteractionState), (instance, precedence) => ((global::Microsoft.UI.Xaml.Automation.Peers.ComboBoxAutomationPeer)instance!).InteractionState);
			result.AddProperty(ResourceStrings.GetString(-1795031154), typeof(global::Microsoft.UI.Xaml.Automation.WindowVisualState), (instance, precedence) => ((global::Microsoft.UI.Xaml.Automation.Peers.ComboBoxAutomationPeer)instance!).VisualState);
			return result;
		}
		private static class ComboBoxGetterCache
		{
			public static global::Uno.UI.DataBinding.PropertyGetterHandler IsReadOnly;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler Value;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler ExpandCollapseState;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler IsSelectionRequired;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler IsModal;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler IsTopmost;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler Maximizable;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler Minimizable;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler InteractionState;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler VisualState;
		}
	}
}
