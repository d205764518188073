using System;
using System.IO;
using System.Linq;
using System.Threading;
using Valdator.Ixdevik.Model;
using Xunit;

namespace Valdator.Tests.Model;

[Collection(ModelCollection.Name)]
public class BackupTests : IDisposable
{
    private readonly string m_folder = Directory.CreateTempSubdirectory("valdator-backup-").FullName;

    public void Dispose() => Directory.Delete(m_folder, true);

    [Fact]
    public void AChangedDocumentIsBackedUpInTheBackupFolderUnderItsName()
    {
        var settings = new Instellingen();
        settings.Backup.Map = m_folder;
        var backup = new BackupScheduler();
        backup.SetSettings(settings);
        var document = new Document();
        document.AddStandardNodes();
        document.Klant.Naam = "Jansen";
        backup.SetDocument(document);
        backup.SetCurrentFilePath("woning");

        backup.SaveBackup();

        // The backup thread writes the file; it is read once it is complete.
        Document saved = null;
        string file = null;
        for (int i = 0; i < 100 && saved == null; i++)
        {
            Thread.Sleep(50);
            file = Directory.GetFiles(m_folder, "*" + BackupScheduler.GetLabel()).SingleOrDefault();
            try { saved = file == null ? null : Document.Load(file); } catch (InvalidOperationException) { }
        }
        Assert.Equal("Jansen", saved?.Klant.Naam);
        Assert.Equal("woning", BackupScheduler.QueryHistoricChangesWithDocument(file, "auto").GetFirst());
    }
}
