/// <summary>
/// Names the culture a Localizer has before SetText: no column of the table has this name, so its
/// lookups take the first column.
/// </summary>
internal sealed class ValueSerializer
{
}
