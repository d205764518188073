/*
 * Builds an Uno binding descriptor (IBindableType) for TimePickedEventArgs, listing which members
 * data binding may read and how to create an instance. The parameterless Build starts a new
 * descriptor. Build(parent) instead appends the same members to a descriptor the caller passes in,
 * and leaves instance creation to that caller. Plain CLR properties are registered by name, type
 * and getter delegate. Dependency properties are registered through their static property fields.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class TimePickedEventArgsBindable
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
			=> Build(null);

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType? parent)
		{
			// A new descriptor is made only when no parent is given, and the numeric type code 7
			// is passed through unchanged. A supplied parent is reused as it stands and keeps its
			// own system type.
			var result = parent ?? new global::Uno.UI.DataBinding.BindableType(
				type: 7, 
				systemType: typeof(global::Microsoft.UI.Xaml.Controls.TimePickedEventArgs));
			
			// The activator is attached only when this call owns the descriptor. A caller that
			// passes its own descriptor therefore gets no TimePickedEventArgs factory from here.
			if (parent is null)
			{
				result.AddActivator(CreateInstance);
			}

			// Each getter casts the instance straight to TimePickedEventArgs, so it must only be
			// called with that type or a subclass. The precedence argument is ignored, and null is
			// passed as the last argument. The member name is fetched from ResourceStrings by a
			// numeric key.
			result.AddProperty(ResourceStrings.GetString(-1795033993), typeof(global::System.TimeSpan), static (object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.TimePickedEventArgs)instance).OldTime, null);
			result.AddProperty(ResourceStrings.GetString(-1795033991), typeof(global::System.TimeSpan), static (object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.TimePickedEventArgs)instance).NewTime, null);
			result.AddProperty(ResourceStrings.GetString(-1795062014), typeof(global::Windows.UI.Core.CoreDispatcher), static (object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.TimePickedEventArgs)instance).Dispatcher, null);
			result.AddProperty(ResourceStrings.GetString(-1795061999), typeof(global::Microsoft.UI.Dispatching.DispatcherQueue), static (object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.TimePickedEventArgs)instance).DispatcherQueue, null);
			result.AddProperty(ResourceStrings.GetString(-1795061973), typeof(bool), static (object instance, global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Microsoft.UI.Xaml.Controls.TimePickedEventArgs)instance).IsStoreInitialized, null);
			// These entries hand over the dependency property objects themselves, so no name
			// string, type or getter delegate is given.
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TimePickedEventArgs.DataContextProperty);
			result.AddProperty(global::Microsoft.UI.Xaml.Controls.TimePickedEventArgs.TemplatedParentProperty);
			return result;
		}
		/// <summary>
		/// Takes no arguments and returns object, which is the shape the activator slot accepts.
		/// </summary>
		private static object CreateInstance()
			=> new global::Microsoft.UI.Xaml.Controls.TimePickedEventArgs();
	}
}
