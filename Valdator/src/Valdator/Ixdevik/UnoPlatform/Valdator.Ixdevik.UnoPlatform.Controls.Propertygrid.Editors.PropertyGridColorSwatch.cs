/*
 * Builds the Uno binding description for PropertyGridColorSwatch. It adds an activator when the
 * description is new, then the UserControl base members, then the swatch's single dependency
 * property, DrawingColorValue.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class PropertyGridColorSwatchBindings
	{
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static global::Uno.UI.DataBinding.IBindableType Build()
		{
			return Build(null);
		}

		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static global::Uno.UI.DataBinding.IBindableType Build(global::Uno.UI.DataBinding.BindableType parent)
		{
			// A caller's parent is filled in place and returned; without one, a new BindableType
			// is made for the swatch with the constant shown.
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(136, typeof(global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors.PropertyGridColorSwatch));
			UserControlBindableTypeBuilder.Build(bindableType);

			// Only a description created here receives the activator, so a parent from a caller is
			// not made to construct a swatch.
			if (parent is null)
			{
				bindableType.AddActivator(CreateInstance);
			}

			// Registered after the base members, so it is listed alongside them in the same
			// description.
			bindableType.AddProperty(Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors.PropertyGridColorSwatch.DrawingColorValueProperty);

			return bindableType;
		}

		private static class PropertyGridColorSwatchHolder
		{
			public static global::Uno.UI.DataBinding.ActivatorDelegate Activator;
		}

		private static global::System.Object CreateInstance()
		{
			return new global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors.PropertyGridColorSwatch();
		}
	}
}
