/*
 * Builds the binding descriptor for ComboBoxItemDataAutomationPeer. It adds no members of its own
 * and relies entirely on the SelectorItemPeerBinder chain.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	using System;
	using Uno.UI.DataBinding;

	internal static class ComboBoxItemDataPeerBinder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var result = parent ?? new global::Uno.UI.DataBinding.BindableType(10, typeof(Microsoft.UI.Xaml.Automation.Peers.ComboBoxItemDataAutomationPeer));
			// Through SelectorItemPeerBinder and then ItemPeerBinder, this one call brings in
			// IsSelected, SelectionContainer, Item, ItemsControlAutomationPeer and the members
			// from AutomationPeerBindableBuilder.
			SelectorItemPeerBinder.Build(result);
			return result;
		}
	}
}
