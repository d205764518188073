/*
 * An exception that carries an integer code alongside its message. GetMessage returns the message
 * exactly as it was passed to the constructor.
 */
using Valdator.Ixdevik;

public sealed class CodedException : Exception
{
    private readonly string message;

    private readonly int code;

    public CodedException(string message, int code) : base(message)
    {
        this.message = message;
        this.code = code;
    }

    public string GetMessage()
    {
        return message;
    }

    public int GetCode()
    {
        return code;
    }
}
