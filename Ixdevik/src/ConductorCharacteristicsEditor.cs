/*
 * Validates strings against the property-editor values of LeidingkarakteristiekenStandardValues,
 * which are copied into a list when the editor is constructed.
 */
using Valdator.Ixdevik.Model.StandardValues;

using System.Linq;

#pragma warning disable SA1600
internal sealed class ConductorCharacteristicsEditor : ValidatedStringConverter
{
    public ConductorCharacteristicsEditor()
        : base(LeidingkarakteristiekenStandardValues.PropertyEditorValues.ToList())
    {
    }
}
