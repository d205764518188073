/*
 * Gives Uno's data binding the means to create PropertyGridValueEditor and to see its UserControl
 * base members. The editor contributes no properties of its own.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class PropertyGridValueEditorBindings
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
			// A new BindableType for this editor, with the constant shown, is created only for a
			// null parent; otherwise the given parent is used.
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(135, typeof(global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors.PropertyGridValueEditor));
			UserControlBindableTypeBuilder.Build(bindableType);

			// Skipping the activator for a caller's description keeps it from being set up to
			// build this editor.
			if (parent is null)
			{
				bindableType.AddActivator(CreateInstance);
			}

			return bindableType;
		}

		private static class PropertyGridValueEditorHolder
		{
			public static global::Uno.UI.DataBinding.ActivatorDelegate Activator;
		}

		/// <summary>
		/// Returns a new value editor on every call.
		/// </summary>
		private static global::System.Object CreateInstance()
		{
			return new global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors.PropertyGridValueEditor();
		}
	}
}
