using Valdator.Ixdevik;
using Valdator.Ixdevik.Backups;
using Valdator.Ixdevik.Model;

/// <summary>
/// The document backup as the main view model knows it. It hands every call on to
/// <see cref="Backup"/>, which keeps the timer, the backup thread and the backup files.
/// </summary>
public sealed class BackupScheduler
{
    private readonly Backup backup = new Backup();

    /// <summary>
    /// The extension of a backup file.
    /// </summary>
    public static string GetLabel() => Backup.BackupFileExtension;

    /// <summary>
    /// The document name and the backup date read from a backup file name: first the name,
    /// second the backup information.
    /// </summary>
    public static LabelPair QueryHistoricChangesWithDocument(string fileName, string textAutoBackup)
    {
        DocumentDetails details = Backup.BuildDocumentDetails(fileName, textAutoBackup);
        var result = new LabelPair();
        result.SetFirst(details.DocumentName);
        result.SetSecond(details.BackupInfo);
        return result;
    }

    public void SetSettings(Instellingen instellingen) => backup.Instellingen = instellingen;

    public void SetDocument(Document document) => backup.Document = document;

    public void SetCurrentFilePath(string documentName) => backup.DocumentName = documentName;

    public void SaveBackup() => backup.DoBackup();
}
