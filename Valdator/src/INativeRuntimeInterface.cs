/// <summary>
/// The runtime's native interface NativeErrorHelper obtains by class and interface id; each call
/// answers an HRESULT, negative on failure.
/// </summary>
internal interface INativeRuntimeInterface
{
    int CallStringOperation(string name);
    int CallWithHandleOutput(string name, int flags, out nint handle, out int size);
    int CallWithIntOutput(string name, int flags, out int result);
    int CallWithBoolOutput(string name, bool flag, out bool result);
    int CallBytesWithIntOutput(byte[] data, int length, out int result);
    int CallBytesWithHandleOutput(byte[] data, int length, out nint handle, out int size);
    int CallStringBytesWithOutput(string name, byte[] data, int length, out nint handle, out int size);
    int CallStringBytes(string name, byte[] data, int length);
    int CallWithBuffer(string path, string name, byte[] data, int length, nint handle, out int size);
}
