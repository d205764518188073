/*
 * Supplies the Uno binding description for PropertyGridDropDownListValueEditor: an activator when
 * the description is new, plus the UserControl base members. No editor-specific properties are
 * registered.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class PropertyGridDropDownListValueEditorBindings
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
			// Reuses the caller's parent when one is given; only a null parent leads to a new
			// BindableType for this editor with the constant shown.
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(135, typeof(global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors.PropertyGridDropDownListValueEditor));
			UserControlBindableTypeBuilder.Build(bindableType);

			// The activator goes only on a description this method created, keeping a caller's own
			// description from building this editor.
			if (parent is null)
			{
				bindableType.AddActivator(CreateInstance);
			}

			return bindableType;
		}

		private static class PropertyGridDropDownListValueEditorHolder
		{
			public static global::Uno.UI.DataBinding.ActivatorDelegate Activator;
		}

		/// <summary>
		/// Creates a fresh drop-down editor through its parameterless constructor.
		/// </summary>
		private static global::System.Object CreateInstance()
		{
			return new global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors.PropertyGridDropDownListValueEditor();
		}
	}
}
