/*
 * Builds the binding descriptor for ComboBoxItemAutomationPeer. Its only members come from
 * FrameworkElementAutomationPeerBindableBuilder.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	using System;
	using Uno.UI.DataBinding;

	internal static class ComboBoxItemPeerBinder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var result = parent ?? new global::Uno.UI.DataBinding.BindableType(7, typeof(Microsoft.UI.Xaml.Automation.Peers.ComboBoxItemAutomationPeer));
			// This chains to the framework-element builder, not to SelectorItemPeerBinder as
			// ComboBoxItemDataPeerBinder does, so no item or selection members are added here.
			FrameworkElementAutomationPeerBindableBuilder.Build(result);
			return result;
		}
	}
}
