/*
 * Describes PropertiesList to Uno's data binding: an activator for a new description, the
 * UserControl base members, then four properties. IsLabelWidthUserDefined is a plain property
 * reached through the two accessor methods below; Properties, LabelWidth and ColorScheme are
 * dependency properties.
 */
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class PropertiesListBindings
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
			// A caller's parent is filled and returned; otherwise a new BindableType is made for
			// this control with the constant shown.
			var bindableType = parent ?? new global::Uno.UI.DataBinding.BindableType(139, typeof(global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.PropertiesList));
			UserControlBindableTypeBuilder.Build(bindableType);

			// Only a new description gets the activator, so a caller's description is not given
			// one that builds a PropertiesList.
			if (parent is null)
			{
				bindableType.AddActivator(CreateInstance);
			}

			// Unlike the three after it, this property is registered by name and Boolean type with
			// explicit getter and setter delegates.
			bindableType.AddProperty("IsLabelWidthUserDefined", typeof(global::System.Boolean), GetIsLabelWidthUserDefined, SetIsLabelWidthUserDefined);
			bindableType.AddProperty(Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.PropertiesList.PropertiesProperty);
			bindableType.AddProperty(Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.PropertiesList.LabelWidthProperty);
			bindableType.AddProperty(Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.PropertiesList.ColorSchemeProperty);

			return bindableType;
		}

		private static class PropertiesListHolder
		{
			public static global::Uno.UI.DataBinding.ActivatorDelegate Activator;
			public static global::Uno.UI.DataBinding.PropertyGetterHandler Getter;
			public static global::Uno.UI.DataBinding.PropertySetterHandler Setter;
		}

		private static global::System.Object CreateInstance()
		{
			return new global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.PropertiesList();
		}

		/// <summary>
		/// Casts the instance to PropertiesList and returns the flag boxed as object; the
		/// precedence argument is not read.
		/// </summary>
		private static global::System.Object GetIsLabelWidthUserDefined(global::System.Object instance, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			return ((global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.PropertiesList)instance).IsLabelWidthUserDefined;
		}

		/// <summary>
		/// Unboxes the value to bool and stores it, ignoring precedence. A boxed true sets the flag
		/// to true, while a value that is not a Boolean makes the cast throw InvalidCastException.
		/// </summary>
		private static void SetIsLabelWidthUserDefined(global::System.Object instance, global::System.Object value, global::System.Nullable<global::Microsoft.UI.Xaml.DependencyPropertyValuePrecedences> precedence)
		{
			// A null value leaves the current flag unchanged instead of failing the unboxing cast.
			if (value is not null)
			{
				((global::Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.PropertiesList)instance).IsLabelWidthUserDefined = (global::System.Boolean)value;
			}
		}
	}
}
