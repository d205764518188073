/*
 * String converter whose choices are a fixed standard-values list, copied to a list when
 * constructed.
 */
using System.Linq;
using Valdator.Ixdevik.Model.StandardValues;

internal sealed class ShutdownCurveEditor : AttributeAwareStringConverter
{
    public ShutdownCurveEditor() : base(Enumerable.ToList(UitschakelcurveStandardValues.PropertyEditorValues)) { }
}
