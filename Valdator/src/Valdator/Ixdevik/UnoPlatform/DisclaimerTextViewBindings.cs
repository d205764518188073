/*
 * Describes DisclaimerTextView for Uno data binding. It stacks the UserControl members, a
 * parameterless factory and two dependency properties, Blocks and NoContentMessage, on one
 * BindableType. The factory delegate is created once and kept in a nested static cache.
 */
using System;
using Uno.UI.DataBinding;

namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class DisclaimerTextViewBindings
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build() => Build(default);
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			// A null parent creates this control's BindableType; a supplied builder is reused
			// instead.
			var builder = parent ?? new BindableType(137, typeof(Valdator.Ixdevik.UnoPlatform.Controls.DisclaimerTextView));

			// Inherited UserControl members are added ahead of the control's own properties.
			UserControlBindableTypeBuilder.Build(builder);
			if (parent is null)
			{
				// Only a builder created here gets the DisclaimerTextView factory, and the
				// delegate is cached after the first call.
				builder.AddActivator(DisclaimerTextViewCache.CreateInstanceDelegate ??= CreateInstance);
			}
			// Blocks and NoContentMessage come from the control's DependencyProperty fields, which
			// supply name and value access.
			builder.AddProperty(global::Valdator.Ixdevik.UnoPlatform.Controls.DisclaimerTextView.BlocksProperty);
			builder.AddProperty(global::Valdator.Ixdevik.UnoPlatform.Controls.DisclaimerTextView.NoContentMessageProperty);

			return builder;
		}

		private static global::System.Object CreateInstance()
		{
			return new Valdator.Ixdevik.UnoPlatform.Controls.DisclaimerTextView();
		}

		private static class DisclaimerTextViewCache
		{
			public static ActivatorDelegate CreateInstanceDelegate;
		}
	}
}
