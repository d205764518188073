/*
 * Produces the Uno binding descriptor for TimePickerFlyout. Members from PickerFlyoutBaseBindings
 * come first, followed by four flyout-specific dependency properties. A descriptor created here
 * also gets a parameterless activator, while a descriptor passed in by a caller is only extended.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class TimePickerFlyoutBindable
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
			=> Build(null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			// The type code 25 is used only when this call creates the descriptor; a parent keeps
			// whatever it was built with.
			var result = parent ?? new global::Uno.UI.DataBinding.BindableType(
				type: 25, 
				systemType: typeof(global::Microsoft.UI.Xaml.Controls.TimePickerFlyout));
			
			// The return value is ignored, so the base members are expected to be recorded
			// directly on result.
			global::Valdator.Ixdevik.UnoPlatform.PickerFlyoutBaseBindings.Build(result);
			if (parent is null)
			{
				result.AddActivator(CreateInstance);
			}

			// These are added after the base members, and all four are dependency property fields.
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TimePickerFlyout.ClockIdentifierProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TimePickerFlyout.MinuteIncrementProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TimePickerFlyout.TimeProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TimePickerFlyout.TimePickerFlyoutPresenterStyleProperty);
			return result;
		}
		private static object CreateInstance()
			=> new global::Microsoft.UI.Xaml.Controls.TimePickerFlyout();
	}
}
