namespace Valdator.Ixdevik.Startup;

/// <summary>
/// Three states, with NOTEXPIRED first and therefore the default.
/// </summary>
public enum EndOfSupportStatus
{
    NOTEXPIRED,
    ALMOSTEXPIRED,
    EXPIRED
}
