/*
 * Makes ExtraView bindable in Uno. It starts from the UserControl description, adds a factory, and
 * exposes ViewModel as a read-only property typed as IActivationScreenBindeable. The getter and
 * factory delegates are created on first use and kept in a nested static cache.
 */
using System;
using Uno.UI.DataBinding;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class ExtraViewBindings
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(default);
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			// A null parent starts a new BindableType for ExtraView; a non-null parent is extended
			// and returned.
			var builder = parent ?? new BindableType(136, typeof(Valdator.Ixdevik.UnoPlatform.Controls.ExtraView));

			// Registers the inherited UserControl members before ExtraView's own.
			UserControlBindableTypeBuilder.Build(builder);
			if (parent is null)
			{
				// Only a description that created its builder adds this factory; the cached
				// delegate is reused afterwards.
				builder.AddActivator(ExtraViewCache.CreateInstanceDelegate ??= CreateInstance);
			}
			// The name is read from ResourceStrings with the same key as the other ViewModel
			// entries. The declared type is IActivationScreenBindeable, and the null setter means
			// bindings can only read it.
			builder.AddProperty(ResourceStrings.GetString(-1795122645), typeof(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IActivationScreenBindeable), ExtraViewCache.ViewModelGetter ??= GetViewModel, null);

			return builder;
		}

		private static global::System.Object CreateInstance()
		{
			return new Valdator.Ixdevik.UnoPlatform.Controls.ExtraView();
		}

		/// <summary>
		/// Unchecked cast: a non-ExtraView argument throws InvalidCastException; precedence is
		/// ignored.
		/// </summary>
		private static global::System.Object GetViewModel(global::System.Object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((Valdator.Ixdevik.UnoPlatform.Controls.ExtraView)instance).ViewModel;
		}

		private static class ExtraViewCache
		{
			public static ActivatorDelegate CreateInstanceDelegate;
			public static PropertyGetterHandler ViewModelGetter;
		}
	}
}
