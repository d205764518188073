/*
 * Builds the binding descriptor for ToggleSplitButton. It layers IsCheckedProperty on top of the
 * members SplitButtonBindableType records, and adds a ToggleSplitButton activator when the
 * descriptor is created here.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class ToggleSplitButtonBindable
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
			=> Build(null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			// The type code 139 is used only when this call creates the descriptor.
			var result = parent ?? new global::Uno.UI.DataBinding.BindableType(
				type: 139, 
				systemType: typeof(global::Microsoft.UI.Xaml.Controls.ToggleSplitButton));
			
			// SplitButton's members are recorded on the same descriptor first, and the builder's
			// return value is discarded.
			global::Valdator.Ixdevik.UnoPlatform.SplitButtonBindableType.Build(result);
			// Placed after the base call so the activator registered creates a ToggleSplitButton.
			if (parent is null)
			{
				result.AddActivator(CreateInstance);
			}

			result.AddProperty(global::Microsoft.UI.Xaml.Controls.ToggleSplitButton.IsCheckedProperty);
			return result;
		}
		private static object CreateInstance()
			=> new global::Microsoft.UI.Xaml.Controls.ToggleSplitButton();
	}
}
