using Valdator.Ixdevik;

/// <summary>
/// Exception that carries its own message and an integer code in readonly fields.
/// </summary>
public sealed class CodedException : Exception
{
    private readonly string message;

    private readonly int code;

    /// <summary>
    /// This is a separate field from Exception.Message, and nothing shown assigns it.
    /// </summary>
    public string GetMessage()
    {
        return message;
    }

    public int GetCode()
    {
        return code;
    }
}
