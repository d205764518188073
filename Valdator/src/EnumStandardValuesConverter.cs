/*
 * Converts enum values to and from strings and offers the property's enum members as the only
 * allowed values.
 */
using System;
using System.Collections;
using System.ComponentModel;

public sealed class EnumStandardValuesConverter : EnumConverter
{
    public EnumStandardValuesConverter(Type type)
        : base(type)
    {
    }

    public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
        if (sourceType == typeof(string))
            return true;
        return base.CanConvertFrom(context, sourceType);
    }

    public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
        if (destinationType == typeof(string))
            return true;
        return base.CanConvertTo(context, destinationType);
    }

    public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
    {
        // Without a property descriptor, or when the property's type is not an enum, the base
        // EnumConverter's values are used instead.
        if (context == null || context.PropertyDescriptor == null || context.PropertyDescriptor.PropertyType == null)
            return base.GetStandardValues(context);

        Type propertyType = context.PropertyDescriptor.PropertyType;
        if (!propertyType.IsEnum)
            return base.GetStandardValues(context);

        // The list comes from the property's declared type, not from the type passed to the
        // constructor.
        return new StandardValuesCollection((ICollection)Enum.GetValues(propertyType));
    }

    public override bool GetStandardValuesSupported(ITypeDescriptorContext context) => true;

    /// <summary>
    /// Marks the list as exclusive, so it forms the full set of permitted values.
    /// </summary>
    public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) => true;
}
