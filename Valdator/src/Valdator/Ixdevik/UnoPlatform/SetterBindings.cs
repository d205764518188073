/*
 * Describes Setter for binding. SetterBaseBindings first adds the inherited sealed flag,
 * dispatcher, store and context entries onto the same description. A factory is then added for
 * fresh builds, followed by three read-write properties: the value, the target path and the
 * dependency property. Each getter and setter casts the untyped instance to Setter, and the
 * setters of typed members also cast the incoming value.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Uno.UI.DataBinding;
namespace Valdator.Ixdevik.UnoPlatform
{
	internal static class SetterBindings
	{
		[UnconditionalSuppressMessage("Trimming", "IL2026", Justification = "`typeof(Exception)` emits IL2026 because of `Exception.TargetSite`, which is not used.")]
		[UnconditionalSuppressMessage("Trimming", "IL2111", Justification = "`typeof(Type)` emits IL2111 because of `Type.TypeInitializer`, which is not used.")]
		internal static IBindableType Build(BindableType parent)
		{
			var bindableType = parent
				?? new BindableType(9, typeof(global::Microsoft.UI.Xaml.Setter));
			// Runs first, so the inherited entries are registered ahead of the Setter-specific
			// ones.
			SetterBaseBindings.Build(bindableType);
			if (parent is null)
			{
				bindableType.AddActivator((ActivatorDelegate)CreateInstance);
			}
			// Typed as object, so any value, null included, is accepted and stored without
			// conversion.
			bindableType.AddProperty(ResourceStrings.GetString(-1795031460), typeof(object), (PropertyGetterHandler)GetValue, (PropertySetterHandler)SetValue);
			bindableType.AddProperty(ResourceStrings.GetString(-1795031456), typeof(global::Microsoft.UI.Xaml.TargetPropertyPath), (PropertyGetterHandler)GetTarget, (PropertySetterHandler)SetTarget);
			bindableType.AddProperty(ResourceStrings.GetString(-1795031437), typeof(global::Microsoft.UI.Xaml.DependencyProperty), (PropertyGetterHandler)GetProperty, (PropertySetterHandler)SetProperty);
			return bindableType;
		}
		[UnconditionalSuppressMessage("Trimming", "IL2026")]
		[UnconditionalSuppressMessage("Trimming", "IL2111")]
		internal static IBindableType Build()
		{
			return Build(null);
		}
		private static object CreateInstance()
		{
			return new global::Microsoft.UI.Xaml.Setter();
		}
		private static object GetValue(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.Setter)instance;
			return typedInstance.Value;
		}
		private static void SetValue(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.Setter)instance;
			typedInstance.Value = value;
		}
		private static object GetTarget(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.Setter)instance;
			return typedInstance.Target;
		}
		private static void SetTarget(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.Setter)instance;
			// A null value passes the cast and clears the target; an object of another type throws
			// InvalidCastException before anything is assigned.
			typedInstance.Target = (global::Microsoft.UI.Xaml.TargetPropertyPath)value;
		}
		private static object GetProperty(object instance, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.Setter)instance;
			return typedInstance.Property;
		}
		private static void SetProperty(object instance, object value, DependencyPropertyValuePrecedences? precedence)
		{
			var typedInstance = (global::Microsoft.UI.Xaml.Setter)instance;
			// Follows the same cast rule as SetTarget: null is accepted, and a value that is not a
			// DependencyProperty throws before the assignment.
			typedInstance.Property = (global::Microsoft.UI.Xaml.DependencyProperty)value;
		}
	}
}
