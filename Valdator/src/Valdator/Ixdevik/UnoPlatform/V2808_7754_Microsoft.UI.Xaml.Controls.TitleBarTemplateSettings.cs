/*
 * Builds the Uno binding descriptor for TitleBarTemplateSettings. It has no base builder call:
 * Dispatcher, DispatcherQueue and IsStoreInitialized are registered directly as name, type and
 * getter triples. IconElementProperty, DataContextProperty and TemplatedParentProperty are added
 * as dependency properties. A descriptor created here also gets an activator.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class TitleBarTemplateSettingsBindable
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
			=> Build(null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			// The type code 6 is used only when no parent descriptor is supplied.
			var result = parent ?? new global::Uno.UI.DataBinding.BindableType(
				type: 6, 
				systemType: typeof(global::Microsoft.UI.Xaml.Controls.TitleBarTemplateSettings));
			
			// There is no base builder ahead of this check, so it is the first change made to a
			// freshly created descriptor.
			if (parent is null)
			{
				result.AddActivator(CreateInstance);
			}

			// These three use the same ResourceStrings keys as the matching Dispatcher,
			// DispatcherQueue and IsStoreInitialized getters in the TimePickedEventArgs builder.
			// Each getter casts directly to TitleBarTemplateSettings and ignores the precedence
			// argument.
			result.AddProperty(ResourceStrings.GetString(-1795062014), typeof(global::Windows.UI.Core.CoreDispatcher), static (object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.TitleBarTemplateSettings)instance).Dispatcher, null);
			result.AddProperty(ResourceStrings.GetString(-1795061999), typeof(global::Microsoft.UI.Dispatching.DispatcherQueue), static (object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.TitleBarTemplateSettings)instance).DispatcherQueue, null);
			result.AddProperty(ResourceStrings.GetString(-1795061973), typeof(bool), static (object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.TitleBarTemplateSettings)instance).IsStoreInitialized, null);
			// The remaining members are dependency property fields and need no explicit name or
			// getter.
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TitleBarTemplateSettings.IconElementProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TitleBarTemplateSettings.DataContextProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TitleBarTemplateSettings.TemplatedParentProperty);
			return result;
		}
		/// <summary>
		/// Returns the new TitleBarTemplateSettings as object to fit the activator slot.
		/// </summary>
		private static object CreateInstance()
			=> new global::Microsoft.UI.Xaml.Controls.TitleBarTemplateSettings();
	}
}
