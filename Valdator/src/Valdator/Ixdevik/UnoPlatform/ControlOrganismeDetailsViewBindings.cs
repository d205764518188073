/*
 * Supplies Uno binding metadata for ControleorganismeDetailsView. It reuses the UserControl
 * description, registers a factory when the view owns the builder, and adds ViewModel and Stacked
 * from their dependency property fields. Unlike the BomScreen registration, ViewModel here is a
 * dependency property, so no getter delegate is cached.
 */
using System;
using Uno.UI.DataBinding;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class ControlOrganismeDetailsViewBindings
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(default);
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			// With no parent a new BindableType for the details view is created; with one, that
			// builder is extended.
			var builder = parent ?? new BindableType(137, typeof(Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView));

			// Puts the inherited UserControl members on the builder first.
			UserControlBindableTypeBuilder.Build(builder);
			if (parent is null)
			{
				// Registered only for a builder this method created; the delegate is built once
				// and then reused.
				builder.AddActivator(ControlOrganismeDetailsViewCache.CreateInstanceDelegate ??= CreateInstance);
			}
			// ViewModel and Stacked are registered through their DependencyProperty objects, so no
			// getter or setter delegates are written here.
			builder.AddProperty(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView.ViewModelProperty);
			builder.AddProperty(global::Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView.StackedProperty);

			return builder;
		}

		private static global::System.Object CreateInstance()
		{
			return new Valdator.Ixdevik.UnoPlatform.Controls.ControleorganismeDetailsView();
		}

		private static class ControlOrganismeDetailsViewCache
		{
			public static ActivatorDelegate CreateInstanceDelegate;
		}
	}
}
