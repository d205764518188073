/*
 * Exposes one property of an edited object as a string for a value editor. The getter reads the
 * descriptor and falls back to an empty string. The setter converts text through the descriptor's
 * type converter, checks every ValidationAttribute on the converted value, and writes it only if
 * all checks pass. Each failure is reported through OnSetValueFailed. The tuple returned tells the
 * caller whether the input was consumed.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Editors;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models
{
    /// <summary>
    /// A String property access the property values as a string
    /// </summary>
    internal class PropertygridPropertyTypeValue : AbstractPropertygridProperty<string>
    {
        public PropertygridPropertyTypeValue(object objectToEdit, PropertyDescriptor property) : this(objectToEdit, property, PropertyEditorType.ValueEditor)
        {
        }

        public PropertygridPropertyTypeValue(object objectToEdit, PropertyDescriptor property, PropertyEditorType editorType) : base(objectToEdit, property, editorType)
        {
            GetFunc = () =>
            {
                return GetValue(m_descriptor);
            };


            SetAction = (val) =>
            {
                return SetValue(m_descriptor, val);
                
            };
        }


        /// <summary>
        /// A multiline editor shows only the first line as its summary text, for example "ab\r\ncd"
        /// becomes "ab". Other editor types, and empty or single-line values, return the raw value.
        /// </summary>
        public override string PropertyValueAsText
        {
            get
            {
                var raw = PropertyValue;
                if (EditorType != PropertyEditorType.MultilineValueEditor
                    || string.IsNullOrEmpty(raw))
                {
                    return raw;
                }

                var idx = raw.IndexOf('\n');
                if (idx < 0)
                {
                    return raw;
                }

                return raw.Substring(0, idx).TrimEnd('\r');
            }
        }

        private string GetValue(PropertyDescriptor propDesc)
        {
            // A null property value becomes an empty string, so the editor never sees null.
            return propDesc.GetValue(m_objectToEdit)?.ToString() ?? string.Empty;
        }

        private (bool ok, object result) SetValue(PropertyDescriptor propDesc, string value)
        {
            object convertedValue = value;
            (bool ok, object result) setResult = (false, null);
            // The attribute list is built once and used twice: to find a RangeAttribute when
            // conversion fails, and to validate the converted value.
            var validationAttributes = propDesc.Attributes.OfType<ValidationAttribute>().ToList();

            var converter = m_descriptor?.Converter;
            // Without a usable converter the raw string itself is validated and assigned.
            if (converter is not null && converter.CanConvertFrom(typeof(string)))
            {
                try
                {
                    convertedValue = converter.ConvertFrom(value);
                }
                catch (Exception ex)
                {
                    var rangeError = validationAttributes
                        .OfType<RangeAttribute>()
                        .FirstOrDefault();

                    // A RangeAttribute, if present, turns a parse failure into a range message for
                    // the property. Otherwise the converter's own exception is reported.
                    OnSetValueFailed(value, rangeError is null
                        ? ex
                        : new ValidationException(rangeError.FormatErrorMessage(propDesc.Name), rangeError, value));

                    // Returning true with the raw text keeps the typed input in the editor. No
                    // PropertyChanged is raised here.
                    return (true, value); // Consider value as handled
                }
            }

            foreach (var attribute in validationAttributes)
            {
                var context = new ValidationContext(m_objectToEdit, null, null)
                {
                    MemberName = propDesc.Name,
                    DisplayName = propDesc.DisplayName,
                };
                // Validation runs on the converted value, so a RangeAttribute compares numbers,
                // not text. The first failing attribute stops the loop before anything is written.
                var result = attribute.GetValidationResult(convertedValue, context);
                if(result != null)
                {
                    OnSetValueFailed(value, new ValidationException(result, attribute, convertedValue));
                    return (false, null); // Validation failed
                }
            }

            try
            {
                propDesc.SetValue(m_objectToEdit, convertedValue);
                setResult = (true, convertedValue);
            }
            catch (Exception ex)
            {
                OnSetValueFailed(value, ex);
            }

            // This is raised whether or not SetValue threw, so the view re-reads the actual value.
            // In the failure case the result stays (false, null).
            OnPropertyChanged(nameof(PropertyValue));
            return setResult;
        }
    }
}
