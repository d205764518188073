/*
 * Uses the same length-checking conversion as its base, with the drop-down filled from the
 * Uitschakelcurve editor values.
 */
using System.Linq;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Converters
{
    public class UitschakelcurveStringConverter : StringConverterWithMaxStringLength
    {
        public UitschakelcurveStringConverter() : base(
           Model.StandardValues.UitschakelcurveStandardValues.PropertyEditorValues.ToList())
        {
        }
    }
}
