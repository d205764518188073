/*
 * Builds the binding descriptor for ItemsControlAutomationPeer from the framework-element members
 * alone. SelectorPeerBinder builds on it.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	using System;
	using Uno.UI.DataBinding;

	internal static class ItemsControlPeerBinder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var result = parent ?? new global::Uno.UI.DataBinding.BindableType(7, typeof(Microsoft.UI.Xaml.Automation.Peers.ItemsControlAutomationPeer));
			// When called from SelectorPeerBinder, this fills the selector's descriptor before the
			// selector adds its own members.
			FrameworkElementAutomationPeerBindableBuilder.Build(result);
			return result;
		}
	}
}
