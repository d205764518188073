/*
 * Registers PropertiesCategory with Uno's data binding. A new description gets an activator; the
 * UserControl base members are added next, and then the control's one dependency property,
 * LabelWidth.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class PropertiesCategoryBindings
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
			// A supplied parent is filled in place; a null one leads to a new BindableType for
			// this control with the constant shown.
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(136, typeof(global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.PropertiesCategory));
			UserControlBindableTypeBuilder.Build(bindableType);

			// Only a description made here gets the activator, so a caller's description is not
			// made to build a PropertiesCategory.
			if (parent is null)
			{
				bindableType.AddActivator(CreateInstance);
			}

			// Added after the base members, so the description ends up holding both.
			bindableType.AddProperty(Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.PropertiesCategory.LabelWidthProperty);

			return bindableType;
		}

		private static class PropertiesCategoryHolder
		{
			public static global::Uno.UI.DataBinding.ActivatorDelegate Activator;
		}

		private static global::System.Object CreateInstance()
		{
			return new global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.PropertiesCategory();
		}
	}
}
