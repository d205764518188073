using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

/// <summary>
/// The Windows counterpart of CodeSignatureVerifier: the program's files must carry an Authenticode
/// signature whose certificate chains to a trusted root and names the expected publisher.
/// </summary>
internal sealed class WindowsProcessVerifier : IDirtyTracker
{
    private readonly IReadOnlyList<string> _paths;
    private readonly string _publisher;

    public WindowsProcessVerifier(IReadOnlyList<string> paths, string publisher)
    {
        _paths = paths;
        _publisher = publisher;
    }

    /// <summary>
    /// Returns true on any non-Windows system, as CodeSignatureVerifier does off macOS. On Windows
    /// a blank publisher, a file without a signature, an untrusted chain or another publisher
    /// returns false.
    /// </summary>
    public bool IsDirty()
    {
        if (!OperatingSystem.IsWindows())
            return true;

        if (string.IsNullOrWhiteSpace(_publisher))
            return false;

        foreach (string path in _paths)
        {
            try
            {
#pragma warning disable SYSLIB0057
                using var certificate = new X509Certificate2(X509Certificate.CreateFromSignedFile(path));
#pragma warning restore SYSLIB0057
                using var chain = new X509Chain();
                if (!chain.Build(certificate) || !certificate.Subject.Contains(_publisher, StringComparison.Ordinal))
                    return false;
            }
            catch (Exception)
            {
                // An unsigned or unreadable file has no signature to check.
                return false;
            }
        }
        return true;
    }
}
