/*
 * Describes Uno.UI.Xaml.Controls.AlcContentHost to Uno's data-binding layer as a BindableType. It
 * reuses the ContentControl description and adds a factory that creates instances without
 * reflection. Build() starts a new description, while Build(parent) extends a builder passed in by
 * another description.
 */
using System;
using Uno.UI.DataBinding;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class AlcContentHostBindings
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(default);
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			// A null parent means AlcContentHost is the type being described, so a new
			// BindableType is created; otherwise the caller's builder is filled in place and
			// returned.
			var builder = parent ?? new BindableType(135, typeof(global::Uno.UI.Xaml.Controls.AlcContentHost));

			// Runs first so the inherited ContentControl members are on the builder before
			// anything specific to this type.
			ContentControlBindableTypeBuilder.Build(builder);
			if (parent is null)
			{
				// The activator is added only when this type owns the builder, so a caller passing
				// its own builder keeps its own factory; ??= creates the delegate once and reuses
				// it on later calls.
				builder.AddActivator(AlcContentHostCache.CreateInstanceDelegate ??= CreateInstance);
			}


			return builder;
		}

		private static global::System.Object CreateInstance()
		{
			return new global::Uno.UI.Xaml.Controls.AlcContentHost();
		}

		/// <summary>
		/// Holds the lazily created activator delegate for the lifetime of the process.
		/// </summary>
		private static class AlcContentHostCache
		{
			public static ActivatorDelegate CreateInstanceDelegate;
		}
	}
}
