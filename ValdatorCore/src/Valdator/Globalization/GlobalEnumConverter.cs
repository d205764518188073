using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace Valdator.Globalization
{
	/// <summary>
	/// Shows each enum value as the text of its [GlobalDescription], and reads that text back to the
	/// value. A value without the attribute is converted as by EnumConverter.
	/// </summary>
	public class GlobalEnumConverter : EnumConverter
	{
		public GlobalEnumConverter(Type type) : base(type)
		{

		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value != null && value.GetType() == EnumType)
			{
				var description = GetDescription(EnumType.GetField(value.ToString()));
				if (description != null)
				{
					return description.Description;
				}
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string text)
			{
				foreach (var field in EnumType.GetFields(BindingFlags.Public | BindingFlags.Static))
				{
					if (GetDescription(field)?.Description == text)
					{
						return field.GetValue(null);
					}
				}
			}
			return base.ConvertFrom(context, culture, value);
		}

		private static GlobalDescriptionAttribute GetDescription(FieldInfo field)
		{
			// A combination of flags has no field of its own, so it has no description either.
			return field?.GetCustomAttribute<GlobalDescriptionAttribute>();
		}
	}
}
