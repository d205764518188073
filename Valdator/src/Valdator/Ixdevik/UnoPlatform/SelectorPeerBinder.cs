/*
 * Describes SelectorAutomationPeer to Uno data binding. It takes the ItemsControlPeerBinder
 * members and adds CanSelectMultiple and IsSelectionRequired. ComboBoxPeerBinder passes its
 * descriptor through here, so these getters also run against combo box peers by way of the
 * SelectorAutomationPeer cast.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	using System;
	using Uno.UI.DataBinding;

	internal static class SelectorPeerBinder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var result = parent ?? new global::Uno.UI.DataBinding.BindableType(9, typeof(Microsoft.UI.Xaml.Automation.Peers.SelectorAutomationPeer));
			// The items-control members go in first, and the selector members are appended to the
			// same object.
			ItemsControlPeerBinder.Build(result);
			result.AddProperty(ResourceStrings.GetString(-1795032063), typeof(global::System.Boolean), (instance, precedence) => ((global::Microsoft.UI.Xaml.Automation.Peers.SelectorAutomationPeer)instance!).CanSelectMultiple);
			// ComboBoxPeerBinder registers this key again after calling this method, on the same
			// descriptor, using its own ComboBoxAutomationPeer cast.
			result.AddProperty(ResourceStrings.GetString(-1795031957), typeof(global::System.Boolean), (instance, precedence) => ((global::Microsoft.UI.Xaml.Automation.Peers.SelectorAutomationPeer)instance!).IsSelectionRequired);
			return result;
		}
		private static class SelectorGetterCache
		{
			public static global::Uno.UI.DataBinding.PropertyGetterHandler CanSelectMultiple;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler IsSelectionRequired;
		}
	}
}
