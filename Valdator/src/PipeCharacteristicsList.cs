/*
 * String converter that offers the standard values' PropertyEditorValues, copied into a list when
 * it is constructed.
 */
using System.Linq;
using Valdator.Ixdevik.Model.StandardValues;

internal sealed class PipeCharacteristicsList
    : AttributeAwareStringConverter
{
    public PipeCharacteristicsList()
        : base(LeidingkarakteristiekenStandardValues.PropertyEditorValues.ToList())
    {
    }
}
