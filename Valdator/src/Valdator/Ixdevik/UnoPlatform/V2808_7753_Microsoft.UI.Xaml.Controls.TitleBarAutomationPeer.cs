/*
 * Builds a binding descriptor for TitleBarAutomationPeer that holds only what
 * FrameworkElementAutomationPeerBindableBuilder adds. The type itself contributes no members, and
 * no activator is registered in either overload.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class TitleBarAutomationPeerBindable
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
			=> Build(null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			// The type code 7 is passed through unchanged when no parent is given.
			var result = parent ?? new global::Uno.UI.DataBinding.BindableType(
				type: 7, 
				systemType: typeof(global::Microsoft.UI.Xaml.Controls.TitleBarAutomationPeer));
			
			// This is the only population step, and its return value is ignored, so the result is
			// exactly what that builder records on the descriptor.
			global::Valdator.Ixdevik.UnoPlatform.FrameworkElementAutomationPeerBindableBuilder.Build(result);
			return result;
		}
	}
}
