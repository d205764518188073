/*
 * A description attribute that passes its text straight to DescriptionAttribute.
 */
using System.ComponentModel;

public sealed class ResourceDescriptionAttribute : DescriptionAttribute
{
    public ResourceDescriptionAttribute(string description)
        : base(description)
    {
    }
}
