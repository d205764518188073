/*
 * Builds the Uno binding description for the Propertygrid control. A new description gets an
 * activator; then come the UserControl base members and the control's single dependency property,
 * SelectedObject.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class PropertygridBindings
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
			// A supplied parent is reused and returned; a null parent leads to a new BindableType
			// for this control with the constant shown.
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(136, typeof(global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Propertygrid));
			UserControlBindableTypeBuilder.Build(bindableType);

			// The activator is attached only to a description made here, so a caller's own
			// description does not construct a Propertygrid.
			if (parent is null)
			{
				bindableType.AddActivator(CreateInstance);
			}

			// Registered after the base members, so bindings find it alongside them in the same
			// description.
			bindableType.AddProperty(Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Propertygrid.SelectedObjectProperty);

			return bindableType;
		}

		private static class PropertygridHolder
		{
			public static global::Uno.UI.DataBinding.ActivatorDelegate Activator;
		}

		private static global::System.Object CreateInstance()
		{
			return new global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Propertygrid();
		}
	}
}
