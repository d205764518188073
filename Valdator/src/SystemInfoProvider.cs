/*
 * Builds a Windows fingerprint string from the prefix, the product name read from the registry,
 * and a string returned by a method loaded through reflection. Each part is preceded by the same
 * resource separator. Both readers go through SafeInvoke, so a null value or an exception becomes
 * one of two fixed resource strings, and GetFingerprint does not fail.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Versioning;
using Microsoft.Win32;

[SupportedOSPlatform("windows")]
internal sealed class SystemInfoProvider : FingerprintProvider
{
    /// <summary>
    /// The assembly is loaded and the method found only once. In Lazy's default thread-safe mode,
    /// an exception from LoadProviderMethod is cached and rethrown on every later access.
    /// </summary>
    private static readonly Lazy<MethodInfo> providerMethod = new Lazy<MethodInfo>(LoadProviderMethod);

    public SystemInfoProvider()
    {
    }

    public string GetFingerprint(string prefix)
    {
        return $"{prefix}{ResourceStrings.GetString(-1794986459)}{SafeInvoke(ReadProductName)}{ResourceStrings.GetString(-1794986459)}{SafeInvoke(ReadProvider)}";
    }

    private static string ReadProductName()
    {
        // The view follows the OS bitness rather than the process, so a 32-bit process on 64-bit
        // Windows still reads the 64-bit registry.
        RegistryView view = Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32;
        using (RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view))
        {
            using (RegistryKey key = baseKey.OpenSubKey(ResourceStrings.GetString(-1794902538)))
            {
                // A missing key gives null, and a missing or non-string value falls through to the
                // same fallback string.
                return key?.GetValue(ResourceStrings.GetString(-1794902640), ResourceStrings.GetString(-1794902957)) as string
                    ?? ResourceStrings.GetString(-1794902957);
            }
        }
    }

    private static string ReadProvider()
    {
        return (string)providerMethod.Value.Invoke(null, null);
    }

    private static MethodInfo LoadProviderMethod()
    {
        return Assembly.LoadFrom(Path.Combine(AppContext.BaseDirectory, ResourceStrings.GetString(-1794902610)))
            .GetType(ResourceStrings.GetString(-1794903457), true)
            .GetMethod(ResourceStrings.GetString(-1794903544), BindingFlags.Static | BindingFlags.Public)
            ?? throw new MissingMethodException(ResourceStrings.GetString(-1794903457), ResourceStrings.GetString(-1794903544));
    }

    private static string SafeInvoke(Func<string> reader)
    {
        try
        {
            return reader() ?? ResourceStrings.GetString(-1794902957);
        }
        catch
        {
            // Failures use a different string from the null case, so the two outcomes stay
            // distinguishable.
            return ResourceStrings.GetString(-1794902951);
        }
    }
}
