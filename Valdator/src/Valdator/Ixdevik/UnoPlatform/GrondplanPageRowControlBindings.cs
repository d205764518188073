/*
 * Builds the Uno binding description for GrondplanPageRowControl. It adds the UserControl members,
 * a parameterless factory, and the Item and EditorViewModel dependency properties declared on the
 * control. The factory delegate is cached in a nested static class.
 */
using System;
using Uno.UI.DataBinding;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class GrondplanPageRowControlBindings
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(default);
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			// A null parent yields a new BindableType for the row control; otherwise the given
			// builder is filled.
			var builder = parent ?? new BindableType(137, typeof(Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl));

			// The inherited UserControl entries go on before the control's own properties.
			UserControlBindableTypeBuilder.Build(builder);
			if (parent is null)
			{
				// Added only when this control owns the builder; ??= builds the delegate once.
				builder.AddActivator(GrondplanPageRowControlCache.CreateInstanceDelegate ??= CreateInstance);
			}
			// Item and EditorViewModel are passed as DependencyProperty objects, so no getter
			// delegates are defined for them.
			builder.AddProperty(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl.ItemProperty);
			builder.AddProperty(global::Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl.EditorViewModelProperty);

			return builder;
		}

		private static global::System.Object CreateInstance()
		{
			return new Valdator.Ixdevik.UnoPlatform.Controls.GrondplanPageRowControl();
		}

		private static class GrondplanPageRowControlCache
		{
			public static ActivatorDelegate CreateInstanceDelegate;
		}
	}
}
