/*
 * Builds a macOS device fingerprint from the platform serial number with the DeviceId library. It
 * tries a serial-based id first. If the serial is missing or blank, or reading it throws, the
 * result becomes the prefix, then a resource string, then a second build attempt. SafeInvoke
 * replaces a null or failed second attempt with a resource string.
 */
using DeviceId;

/// <summary>Stabiel apparaat-id op macOS: DeviceId met het serienummer van het platform.</summary>
[global::System.Runtime.Versioning.SupportedOSPlatform("macos")]
internal sealed class MacDeviceIdProvider : FingerprintProvider
{
    public string GetFingerprint(string prefix)
    {
        return TryBuildSerialId() ?? prefix + ResourceStrings.GetString(-1794986459) + SafeInvoke(() => BuildDefaultId());
    }

    static string? TryBuildSerialId()
    {
        try
        {
            var builder = new DeviceId.DeviceIdBuilder()
                .OnMac(mac => mac.AddPlatformSerialNumber());
            // A missing serial component or a blank value returns null, which makes the caller
            // take the fallback path.
            if (!builder.Components.TryGetValue(ResourceStrings.GetString(-1794902096), out var component)) return null;
            var value = component.GetValue();
            if (string.IsNullOrWhiteSpace(value)) return null;
            // The key is registered again with the value already read and checked, so the id is
            // built from that value.
            builder.AddComponent(ResourceStrings.GetString(-1794902096), new DeviceId.Components.DeviceIdComponent(value));
            return builder.ToString();
        }
        catch
        {
            return null;
        }
    }

    static string BuildDefaultId()
    {
        return new DeviceId.DeviceIdBuilder()
            .OnMac(mac => mac.AddPlatformSerialNumber())
            .ToString();
    }

    static string SafeInvoke(global::System.Func<string> factory)
    {
        try
        {
            // This never throws: a null result and an exception each map to their own resource
            // string.
            return factory() ?? ResourceStrings.GetString(-1794902957);
        }
        catch
        {
            return ResourceStrings.GetString(-1794902951);
        }
    }
}
