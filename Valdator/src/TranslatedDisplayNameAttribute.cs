/*
 * Passes the display name unchanged to GlobalDisplayNameAttribute and adds no behaviour of its
 * own.
 */
using System.ComponentModel;

public sealed class TranslatedDisplayNameAttribute : Valdator.Globalization.GlobalDisplayNameAttribute
{
    public TranslatedDisplayNameAttribute(string displayName)
        : base(displayName)
    {
    }
}
