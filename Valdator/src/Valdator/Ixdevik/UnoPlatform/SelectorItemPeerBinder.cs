/*
 * Describes SelectorItemAutomationPeer to Uno data binding. It extends the ItemPeerBinder members
 * with IsSelected and SelectionContainer. ComboBoxItemDataPeerBinder reuses it by passing its own
 * descriptor into Build(parent), so that type receives all of these members plus the item ones.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	using System;
	using Uno.UI.DataBinding;

	internal static class SelectorItemPeerBinder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var result = parent ?? new global::Uno.UI.DataBinding.BindableType(10, typeof(Microsoft.UI.Xaml.Automation.Peers.SelectorItemAutomationPeer));
			// Item and ItemsControlAutomationPeer are added first, onto the same descriptor.
			ItemPeerBinder.Build(result);
			// The getter ignores precedence. An instance that is not a SelectorItemAutomationPeer
			// throws InvalidCastException in the cast.
			result.AddProperty(ResourceStrings.GetString(-1795032039), typeof(global::System.Boolean), (instance, precedence) => ((global::Microsoft.UI.Xaml.Automation.Peers.SelectorItemAutomationPeer)instance!).IsSelected);
			// SelectionContainer is declared as the provider interface type the getter returns.
			result.AddProperty(ResourceStrings.GetString(-1795032024), typeof(global::Microsoft.UI.Xaml.Automation.Provider.IRawElementProviderSimple), (instance, precedence) => ((global::Microsoft.UI.Xaml.Automation.Peers.SelectorItemAutomationPeer)instance!).SelectionContainer);
			return result;
		}
		private static class SelectorItemGetterCache
		{
			public static global::Uno.UI.DataBinding.PropertyGetterHandler IsSelected;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler SelectionContainer;
		}
	}
}
