/*
 * Builds the binding descriptor for TimePickerFlyoutPresenter from the members
 * FlyoutPresenterMetadataBuilder records plus IsDefaultShadowEnabledProperty. Neither Build
 * overload registers an activator. The resulting descriptor therefore exposes members but offers
 * no way to create an instance.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class TimePickerFlyoutPresenterBindable
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
			=> Build(null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			// The type code 137 is passed through unchanged when no parent is given.
			var result = parent ?? new global::Uno.UI.DataBinding.BindableType(
				type: 137, 
				systemType: typeof(global::Microsoft.UI.Xaml.Controls.TimePickerFlyoutPresenter));
			
			// Unlike its neighbours, this builder follows the base call with no parent check,
			// because there is no CreateInstance to attach.
			global::Valdator.Ixdevik.UnoPlatform.FlyoutPresenterMetadataBuilder.Build(result);

			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TimePickerFlyoutPresenter.IsDefaultShadowEnabledProperty);
			return result;
		}
	}
}
