/*
 * Registers Uno Toolkit's ElevatedView with the binding layer. It builds on the Control
 * description rather than the UserControl one, adds a factory, and exposes four dependency
 * properties: Elevation, ShadowColor, ElevatedContent and Background.
 */
using System;
using Uno.UI.DataBinding;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class ElevatedViewBindings
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(default);
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			// With no parent a new BindableType for ElevatedView is created; otherwise the
			// caller's builder receives the entries.
			var builder = parent ?? new BindableType(134, typeof(global::Uno.UI.Toolkit.ElevatedView));

			// Inherited Control members are added first, so the later properties are registered on
			// top of them.
			ControlBindableTypeBuilder.Build(builder);
			if (parent is null)
			{
				// Skipped when another description owns the builder; the delegate is created once
				// through ??=.
				builder.AddActivator(ElevatedViewCache.CreateInstanceDelegate ??= CreateInstance);
			}
			// All four entries are dependency properties, so no getter delegates are needed for
			// them.
			builder.AddProperty(global::Uno.UI.Toolkit.ElevatedView.ElevationProperty);
			builder.AddProperty(global::Uno.UI.Toolkit.ElevatedView.ShadowColorProperty);
			builder.AddProperty(global::Uno.UI.Toolkit.ElevatedView.ElevatedContentProperty);
			builder.AddProperty(global::Uno.UI.Toolkit.ElevatedView.BackgroundProperty);

			return builder;
		}

		private static global::System.Object CreateInstance()
		{
			return new global::Uno.UI.Toolkit.ElevatedView();
		}

		private static class ElevatedViewCache
		{
			public static ActivatorDelegate CreateInstanceDelegate;
		}
	}
}
