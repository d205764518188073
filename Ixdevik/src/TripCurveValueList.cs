/*
 * Validates strings against a list copied once from the Uitschakelcurve editor values.
 */
using System.Linq;
using Valdator.Ixdevik.Model;

internal sealed class TripCurveValueList : ValidatedStringConverter
{
    public TripCurveValueList() : base(Valdator.Ixdevik.Model.StandardValues.UitschakelcurveStandardValues.PropertyEditorValues.ToList()) { }
}
