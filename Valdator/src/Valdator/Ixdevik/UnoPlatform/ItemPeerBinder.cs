/*
 * Describes ItemAutomationPeer to Uno data binding. It sits under SelectorItemPeerBinder and
 * ComboBoxItemDataPeerBinder in the chain, which pass their own descriptor into Build(parent). It
 * adds the peer's Item and owning ItemsControlAutomationPeer on top of the members from
 * AutomationPeerBindableBuilder.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	using System;
	using Uno.UI.DataBinding;

	internal static class ItemPeerBinder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var result = parent ?? new global::Uno.UI.DataBinding.BindableType(8, typeof(Microsoft.UI.Xaml.Automation.Peers.ItemAutomationPeer));
			// This uses AutomationPeerBindableBuilder rather than the framework-element builder,
			// so item peers carry only the base automation-peer members plus the two below.
			AutomationPeerBindableBuilder.Build(result);
			// Item is declared as Object because the getter returns the data item as is.
			result.AddProperty(ResourceStrings.GetString(-1795120132), typeof(global::System.Object), (instance, precedence) => ((global::Microsoft.UI.Xaml.Automation.Peers.ItemAutomationPeer)instance!).Item);
			// The owning items-control peer is exposed with its concrete peer type, so a binding
			// path can continue through it.
			result.AddProperty(ResourceStrings.GetString(-1795031857), typeof(global::Microsoft.UI.Xaml.Automation.Peers.ItemsControlAutomationPeer), (instance, precedence) => ((global::Microsoft.UI.Xaml.Automation.Peers.ItemAutomationPeer)instance!).ItemsControlAutomationPeer);
			return result;
		}
		private static class ItemGetterCache
		{
			public static global::Uno.UI.DataBinding.PropertyGetterHandler Item;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler ItemsControlAutomationPeer;
		}
	}
}
