/*
 * Describes the FlyOutNodeSelectionMenu control to Uno's data binding: how to construct it and
 * which of its dependency properties bindings may use. Build() makes a new description, while
 * Build(parent) fills one passed in. In both cases the UserControl base members go in first and
 * this control's eight properties after.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class FlyOutNodeSelectionMenuBindings
	{
		/// <summary>
		/// Passes no parent, so the result is a new description that has an activator.
		/// </summary>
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
			// A supplied parent is reused and returned as is; otherwise a new BindableType is made
			// for this control with the constant shown.
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(143, typeof(global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu));
			// Base UserControl members are added before this control's own, through the same
			// parent-passing call this method itself offers.
			UserControlBindableTypeBuilder.Build(bindableType);

			// Only a description made here gets an activator, so a caller that passes its own
			// BindableType is not handed one that builds a FlyOutNodeSelectionMenu.
			if (parent is null)
			{
				bindableType.AddActivator(CreateInstance);
			}

			// Each entry hands over the control's DependencyProperty object rather than a name
			// with getter and setter delegates.
			bindableType.AddProperty(Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.IsFlyOutOpenProperty);
			bindableType.AddProperty(Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.ItemsSourceProperty);
			bindableType.AddProperty(Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.SelectedCategoryIndexProperty);
			bindableType.AddProperty(Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.SelectedNodeProperty);
			bindableType.AddProperty(Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.LooseNodeSelectorProperty);
			bindableType.AddProperty(Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.ToolboxBindeableProperty);
			bindableType.AddProperty(Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.ImportSymbolCommandProperty);
			bindableType.AddProperty(Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu.ImportSymbolTextProperty);

			return bindableType;
		}

		private static class FlyOutNodeSelectionMenuHolder
		{
			public static global::Uno.UI.DataBinding.ActivatorDelegate Activator;
		}

		/// <summary>
		/// Activator target: each call returns a new menu built with its parameterless constructor.
		/// </summary>
		private static global::System.Object CreateInstance()
		{
			return new global::Valdator.Ixdevik.UnoPlatform.Controls.NodeSelectionMenu.FlyOutNodeSelectionMenu();
		}
	}
}
