/*
 * Builds the Uno binding description for ConductorColorRowControl. It starts from the UserControl
 * description, adds a factory, and registers two dependency properties declared on the control. No
 * getter delegates are needed because both properties are exposed as DependencyProperty fields.
 */
using System;
using Uno.UI.DataBinding;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class ConductorColorRowControlBindings
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(default);
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			// A null parent creates a fresh BindableType for this control; a non-null parent is
			// reused as the builder.
			var builder = parent ?? new BindableType(137, typeof(Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorRowControl));

			// Inherited UserControl members go on first, then the control's own entries.
			UserControlBindableTypeBuilder.Build(builder);
			if (parent is null)
			{
				// Only a description that owns its builder gets this factory; the delegate is
				// cached on first use.
				builder.AddActivator(ConductorColorRowControlCache.CreateInstanceDelegate ??= CreateInstance);
			}
			// Item and EditorViewModel are registered through their DependencyProperty objects,
			// which carry their own name and value access.
			builder.AddProperty(global::Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorRowControl.ItemProperty);
			builder.AddProperty(global::Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorRowControl.EditorViewModelProperty);

			return builder;
		}

		private static global::System.Object CreateInstance()
		{
			return new Valdator.Ixdevik.UnoPlatform.Controls.ConductorColorRowControl();
		}

		/// <summary>
		/// Keeps the single activator delegate shared by every Build call.
		/// </summary>
		private static class ConductorColorRowControlCache
		{
			public static ActivatorDelegate CreateInstanceDelegate;
		}
	}
}
