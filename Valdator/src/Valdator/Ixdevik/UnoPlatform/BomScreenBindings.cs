/*
 * Registers Valdator's BomScreen control with Uno data binding. It layers the UserControl
 * description, a parameterless factory and a read-only ViewModel property on one BindableType.
 * Both delegates are created on first use and kept in a nested static cache.
 */
using System;
using Uno.UI.DataBinding;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class BomScreenBindings
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(default);
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			// With no parent a new BindableType for BomScreen is made; with a parent the same
			// builder is extended and no new one is created.
			var builder = parent ?? new BindableType(136, typeof(Valdator.Ixdevik.UnoPlatform.Controls.BomScreen));

			// Adds the inherited UserControl members before the BomScreen-specific ones.
			UserControlBindableTypeBuilder.Build(builder);
			if (parent is null)
			{
				// Skipped when a parent builder is supplied, so that builder's own activator is
				// not joined by a BomScreen factory.
				builder.AddActivator(BomScreenCache.CreateInstanceDelegate ??= CreateInstance);
			}
			// ViewModel is registered as a plain property under a name looked up in
			// ResourceStrings, the same key used by the other ViewModel registrations. Its
			// declared type is IBomScreenBindeable, and the null setter gives bindings no way to
			// write it.
			builder.AddProperty(ResourceStrings.GetString(-1795122645), typeof(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IBomScreenBindeable), BomScreenCache.ViewModelGetter ??= GetViewModel, null);

			return builder;
		}

		private static global::System.Object CreateInstance()
		{
			return new Valdator.Ixdevik.UnoPlatform.Controls.BomScreen();
		}

		/// <summary>
		/// The cast is unchecked, so an object that is not a BomScreen throws InvalidCastException;
		/// the precedence argument is ignored.
		/// </summary>
		private static global::System.Object GetViewModel(global::System.Object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((Valdator.Ixdevik.UnoPlatform.Controls.BomScreen)instance).ViewModel;
		}

		/// <summary>
		/// Caches both delegates so repeated Build calls register the same instances.
		/// </summary>
		private static class BomScreenCache
		{
			public static ActivatorDelegate CreateInstanceDelegate;
			public static PropertyGetterHandler ViewModelGetter;
		}
	}
}
