namespace Valdator.Ixdevik.Configuration;

/// <summary>
/// The program's settings, read from the embedded appsettings.json (section AppConfig). Empty
/// directories mean the default data directory.
/// </summary>
public sealed class AppConfig
{
    public string DirectoryLeaseFile { get; set; }

    public string LicenseFileDirectory { get; set; }

    /// <summary>
    /// The address of the admin centre.
    /// </summary>
    public string BackendAPIURL { get; set; }

    public string DirtyIndication { get; set; }
}
