namespace Valdator.Ixdevik.ViewModels
{
    /// <summary>
    /// Keys of the texts the document commands read from the text store: the file dialog filters
    /// and the texts shown around opening a file.
    /// </summary>
    internal static class ResourceKeysDocument
    {
        public const string DocumentFilesFileTypeExtension = "Text.Document.DocumentFilesFileTypeExtension";
        public const string ExportFilesFileTypeExtension = "Text.Document.ExportFilesFileTypeExtension";
        public const string DefaultPlaatsInstallatie = "Text.Document.DefaultPlaatsInstallatie";
        public const string SaveCurrentDocumentVersionBeforeChoosing = "Text.Document.SaveCurrentDocumentVersionBeforeChoosing";
    }
}
