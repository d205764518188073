/// <summary>
/// Holds one byte array; the getter returns the stored array itself.
/// </summary>
public sealed class BinaryPayload
{
    private byte[] _payload = null!;

    public byte[] GetPayload()
    {
        return _payload;
    }

    public void SetPayload(byte[] payload)
    {
        _payload = payload;
    }
}
