/*
 * Describes DropDownButtonAutomationPeer to Uno data binding. It takes the button members from
 * ButtonBaseBinder and then adds ExpandCollapseState, read through a getter that casts the bound
 * instance to DropDownButtonAutomationPeer.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	using System;
	using Uno.UI.DataBinding;

	internal static class DropDownButtonPeerBinder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var result = parent ?? new global::Uno.UI.DataBinding.BindableType(8, typeof(Microsoft.UI.Xaml.Automation.Peers.DropDownButtonAutomationPeer));
			// Button members are registered first on the same descriptor this method later
			// returns.
			ButtonBaseBinder.Build(result);
			// The same name key and enum type are used for ComboBoxAutomationPeer's
			// ExpandCollapseState. Precedence is ignored, and a non-matching instance fails the
			// cast.
			result.AddProperty(ResourceStrings.GetString(-1795031279), typeof(global::Microsoft.UI.Xaml.Automation.ExpandCollapseState), (instance, precedence) => ((global::Microsoft.UI.Xaml.Automation.Peers.DropDownButtonAutomationPeer)instance!).ExpandCollapseState);
			return result;
		}
		private static class DropDownButtonGetterCache
		{
			public static global::Uno.UI.DataBinding.PropertyGetterHandler ExpandCollapseState;
		}
	}
}
