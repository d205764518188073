/*
 * Provides string converters for property editors that apply the edited property's
 * StringLengthAttribute and can offer a drop-down of standard values.
 * StringConverterWithMaxStringLength reads validation attributes from the property descriptor in
 * the context. Both ConvertFrom and ConvertTo pass string values through HandleValidation, which
 * rejects text that is too short and truncates text that is too long. The subclass only supplies
 * its editor values to the base constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Converters
{
    public class LeidingkarakteristiekenStringConverter : StringConverterWithMaxStringLength
    {
        /// <summary>
        /// Copies the editor values into a new list, which backs GetStandardValues.
        /// </summary>
        public LeidingkarakteristiekenStringConverter() : base(
           Model.StandardValues.LeidingkarakteristiekenStandardValues.PropertyEditorValues.ToList())
        {
        }
    }

    public class StringConverterWithMaxStringLength : StringConverter
    {
        /// <summary>
        /// A null or empty list turns off the standard-values drop-down.
        /// </summary>
        private List<string> m_standardValues;

        public StringConverterWithMaxStringLength(List<string> standardValues = null)
        {
            m_standardValues = standardValues;
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Without a value or a context there is no property whose attributes can be read, so
            // plain StringConverter behaviour applies.
            if (value == null || context == null) return base.ConvertFrom(context, culture, value);

            PropertyDescriptor propBag = context.PropertyDescriptor;

            if (propBag == null)
            {
                return base.ConvertFrom(context, culture, value);
            }

            // This is an exact type check, so only string input is validated.
            if (value.GetType() == typeof(string))
            {
                var stringValue = value as string;

                // do some validation here
                var validations = propBag.Attributes.Cast<Attribute>()
                    .Where(a => typeof(ValidationAttribute).IsAssignableFrom(a.GetType()))
                    .ToList();

                // The first validation attribute decides the result, because the loop returns on
                // it. With no validation attributes, the code falls through to the base converter.
                foreach (var v in validations)
                {
                    return HandleValidation(v, stringValue);
                }
            }

            return base.ConvertFrom(context, culture, value);
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value == null || context == null) return base.ConvertTo(context, culture, value, destinationType);

            PropertyDescriptor propBag = context.PropertyDescriptor;

            if (propBag == null)
            {
                return base.ConvertTo(context, culture, value, destinationType);
            }

            // Applies the same validation as ConvertFrom, so a value read back is also truncated.
            // The resulting string is returned whatever destinationType is.
            if (value.GetType() == typeof(string))
            {
                var stringValue = value as string;

                // do some validation here
                var validations = propBag.Attributes.Cast<Attribute>()
                    .Where(a => typeof(ValidationAttribute).IsAssignableFrom(a.GetType()))
                    .ToList();

                foreach (var v in validations)
                {
                    return HandleValidation(v, stringValue);
                }
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // A null list gives a null count, which compares as false.
            return m_standardValues?.Count > 0;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(m_standardValues ?? new List<string>());
        }

        /// <summary>
        /// For example, with StringLength(5, MinimumLength = 2), "ab" passes unchanged, "a" throws
        /// ValidationException, and "abcdefg" becomes "abcde".
        /// </summary>
        private string HandleValidation(Attribute validation, string value)
        {
            if (validation is StringLengthAttribute slv)
            {
                if ((value ?? "").Length < slv.MinimumLength)
                {
                    throw new ValidationException(string.Format("The value {0} needs to be longer than {1} characters", value, slv.MinimumLength));
                }
                else
                {
                    return value.Substring(0, System.Math.Min(value.Length, slv.MaximumLength));
                }
            }

            // Any other ValidationAttribute, such as RequiredAttribute, makes the conversion
            // throw.
            throw new NotSupportedException(validation.GetType().FullName + " is not supprted");
        }
    }
}
