using System.Runtime.Versioning;

using Valdator.Ixdevik;

/// <summary>
/// Used only on Windows.
/// </summary>
[SupportedOSPlatform("windows")]
internal sealed class WindowsSupport : IPathResolver
{
}
