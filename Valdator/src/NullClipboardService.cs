/*
 * macOS clipboard service whose version is always 0 and which ignores any signature it is given.
 */
using System.Runtime.Versioning;

[SupportedOSPlatform("macos")]
internal sealed class NullClipboardService : ClipboardService
{
    public override uint GetVersion()
    {
        return 0;
    }

    public override void SetSignature(byte[] value)
    {
    }
}
