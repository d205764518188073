/*
 * Converts string values for a property, checking them against the property's validation
 * attributes when the conversion has a property descriptor, and offers an optional fixed list of
 * standard values. When a string arrives with a context, ConvertFrom and ConvertTo both take the
 * first ValidationAttribute on that property and hand it to Validate. Validate accepts only
 * StringLengthAttribute: it throws if the text is too short and truncates it if it is too long.
 * Any other case falls back to the plain StringConverter behaviour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;

internal class AttributeAwareStringConverter : StringConverter
{
    /// <summary>
    /// The standard values offered in a dropdown; null or empty means no standard values are
    /// offered.
    /// </summary>
    private List<string> _standaardTypes;

    public AttributeAwareStringConverter(List<string> standaardTypes = null)
    {
        _standaardTypes = standaardTypes;
    }

    /// <summary>
    /// Without a value, a context or a property descriptor, there are no attributes to read, so
    /// conversion goes straight to the base class.
    /// </summary>
    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
        if (value == null || context == null)
        {
            return base.ConvertFrom(context, culture, value);
        }
        PropertyDescriptor propertyDescriptor = context.PropertyDescriptor;
        if (propertyDescriptor == null)
        {
            return base.ConvertFrom(context, culture, value);
        }
        IEnumerable<Attribute> attributes = propertyDescriptor.Attributes.Cast<Attribute>();
        // Only values whose runtime type is exactly string are validated.
        if (value.GetType() == typeof(string))
        {
            string text = value as string;
            // ToList materialises the filtered attributes before enumeration; only the first match
            // is used further on.
            IEnumerable<Attribute> enumerable = attributes.Where((Attribute a) => typeof(ValidationAttribute).IsAssignableFrom(a.GetType()));
            using IEnumerator<Attribute> enumerator = enumerable.ToList().GetEnumerator();
            // With no validation attribute on the property, control falls through to the base
            // conversion.
            if (enumerator.MoveNext())
            {
                Attribute current = enumerator.Current;
                // Validate
                return Validate(current, text);
            }
        }
        return base.ConvertFrom(context, culture, value);
    }

    /// <summary>
    /// Mirrors ConvertFrom; when a validation attribute applies, the checked string is returned and
    /// destinationType is not consulted.
    /// </summary>
    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
        if (value == null || context == null)
        {
            return base.ConvertTo(context, culture, value, destinationType);
        }
        PropertyDescriptor propertyDescriptor = context.PropertyDescriptor;
        if (propertyDescriptor == null)
        {
            return base.ConvertTo(context, culture, value, destinationType);
        }
        IEnumerable<Attribute> attributes = propertyDescriptor.Attributes.Cast<Attribute>();
        if (value.GetType() == typeof(string))
        {
            string text = value as string;
            IEnumerable<Attribute> enumerable = attributes.Where((Attribute k) => typeof(ValidationAttribute).IsAssignableFrom(k.GetType()));
            using IEnumerator<Attribute> enumerator = enumerable.ToList().GetEnumerator();
            if (enumerator.MoveNext())
            {
                Attribute current = enumerator.Current;
                // Validate
                return Validate(current, text);
            }
        }
        return base.ConvertTo(context, culture, value, destinationType);
    }

    /// <summary>
    /// Standard values are reported as supported only when the list is non-null and holds at least
    /// one entry.
    /// </summary>
    public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
    {
        return (_standaardTypes?.Count ?? 0) != 0;
    }

    public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
    {
        // A null list becomes an empty collection, so callers never receive null.
        return new TypeConverter.StandardValuesCollection(_standaardTypes ?? new List<string>());
    }

    /// <summary>
    /// Returns the text, possibly shortened; throws ValidationException when it is too short and
    /// NotSupportedException for any attribute other than StringLengthAttribute.
    /// </summary>
    private string Validate(Attribute a, string text)
    {

        StringLengthAttribute lengthAttribute = a as StringLengthAttribute;
        if (lengthAttribute != null)
        {
            if ((text ?? string.Empty).Length < lengthAttribute.MinimumLength)
            {
                throw new ValidationException($"Veldwaarde {text} voor deurtype is kleiner dan toegestaan aantal {lengthAttribute.MinimumLength}");
            }
            // Example: with MaximumLength 5, "abcdefg" becomes "abcde", and "abc" is returned
            // unchanged.
            return text.Substring(0, Math.Min(text.Length, lengthAttribute.MaximumLength));
        }
        throw new NotSupportedException(a.GetType().FullName + " wordt niet ondersteund");
    }
}
