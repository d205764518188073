using System.ComponentModel;

/// <summary>
/// Passes the given name straight to DisplayNameAttribute unchanged.
/// </summary>
public sealed class TranslatedDisplayNameAttribute : DisplayNameAttribute
{
    public TranslatedDisplayNameAttribute(string displayName)
        : base(displayName)
    {
    }
}
