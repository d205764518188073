/*
 * Builds the binding descriptor for DatePickerAutomationPeer. It reuses the framework-element
 * members and adds nothing of its own.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	using System;
	using Uno.UI.DataBinding;

	internal static class DatePickerPeerBinder
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(null!);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			var result = parent ?? new global::Uno.UI.DataBinding.BindableType(7, typeof(Microsoft.UI.Xaml.Automation.Peers.DatePickerAutomationPeer));
			// When a derived binder supplies parent, these base members go onto that caller's
			// descriptor.
			FrameworkElementAutomationPeerBindableBuilder.Build(result);
			return result;
		}
	}
}
