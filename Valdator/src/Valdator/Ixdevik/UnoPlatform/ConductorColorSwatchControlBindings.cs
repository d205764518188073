/*
 * Makes ConductorColorSwatchControl bindable in Uno. It adds the UserControl description, a
 * parameterless factory and a read-only ViewModel entry to one BindableType. The control's
 * ViewModel is a plain property rather than a dependency property, so it is read through a cached
 * getter delegate instead of a DependencyProperty field.
 */
using System;
using Uno.UI.DataBinding;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class ConductorColorSwatchControlBindings
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(default);
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			// A null parent starts a new BindableType for the swatch control; otherwise the given
			// builder is extended.
			var builder = parent ?? new BindableType(136, typeof(Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorSwatchControl));

			// Inherited UserControl members are registered before the swatch's own ViewModel.
			UserControlBindableTypeBuilder.Build(builder);
			if (parent is null)
			{
				// The factory is added only when the swatch is the type being described, and its
				// delegate is created once.
				builder.AddActivator(ConductorColorSwatchControlCache.CreateInstanceDelegate ??= CreateInstance);
			}
			// The property name comes from ResourceStrings with the same key as the other
			// ViewModel entries, and the declared type is IConductorColorItemBindeable. Passing
			// null as the setter leaves bindings with read access only.
			builder.AddProperty(ResourceStrings.GetString(-1795122645), typeof(global::Valdator.Ixdevik.ViewModels.BindingInterfaces.IConductorColorItemBindeable), ConductorColorSwatchControlCache.ViewModelGetter ??= GetViewModel, null);

			return builder;
		}

		private static global::System.Object CreateInstance()
		{
			return new Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorSwatchControl();
		}

		/// <summary>
		/// Unchecked cast: a non-swatch instance throws InvalidCastException; the precedence value
		/// is not consulted.
		/// </summary>
		private static global::System.Object GetViewModel(global::System.Object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorSwatchControl)instance).ViewModel;
		}

		/// <summary>
		/// Static storage for the activator and getter delegates, filled lazily by ??= in Build.
		/// </summary>
		private static class ConductorColorSwatchControlCache
		{
			public static ActivatorDelegate CreateInstanceDelegate;
			public static PropertyGetterHandler ViewModelGetter;
		}
	}
}
