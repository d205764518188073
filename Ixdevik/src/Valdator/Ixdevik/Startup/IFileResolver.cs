using Valdator.Ixdevik.Cloud.Dto;

namespace Valdator.Ixdevik.Startup;

/// <summary>
/// Resolve returns a nullable string task and reports int progress. Download and CleanupOldFiles
/// take a version.
/// </summary>
public interface IFileResolver
{
    Task<string?> Resolve(VersionInfo version, IProgress<int> progress);
    Task Download(VersionInfo version);
    void CleanupOldFiles(string currentVersion);
}
