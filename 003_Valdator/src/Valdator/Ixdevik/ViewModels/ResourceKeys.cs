namespace Valdator.Ixdevik.ViewModels
{
    /// <summary>
    /// The keys under which the main window's tab headers, button labels and tooltips stand in
    /// the text store (ixdevik.dat).
    /// </summary>
    public static class ResourceKeysMainWindow
    {
        public const string TabHeaderDocument = "MainWindow.TabHeaderDocument";
        public const string TabHeaderWireSchema = "MainWindow.TabHeaderWireSchema";
        public const string TabHeaderFloorPlan = "MainWindow.TabHeaderFloorPlan";
        public const string TabHeaderBillOfMaterials = "MainWindow.TabHeaderBillOfMaterials";
        public const string TabHeaderPrint = "MainWindow.TabHeaderPrint";
        public const string TabHeaderExtra = "MainWindow.TabHeaderExtra";
        public const string ButtonNewLabel = "MainWindow.ButtonNewLabel";
        public const string ButtonOpenLabel = "MainWindow.ButtonOpenLabel";
        public const string ButtonSaveLabel = "MainWindow.ButtonSaveLabel";
        public const string ButtonSaveAsLabel = "MainWindow.ButtonSaveAsLabel";
        public const string ButtonExportLabel = "MainWindow.ButtonExportLabel";
        public const string ButtonCloseLabel = "MainWindow.ButtonCloseLabel";
        public const string ButtonNewTooltip = "MainWindow.ButtonNewTooltip";
        public const string ButtonOpenTooltip = "MainWindow.ButtonOpenTooltip";
        public const string ButtonSaveTooltip = "MainWindow.ButtonSaveTooltip";
        public const string ButtonSaveAsTooltip = "MainWindow.ButtonSaveAsTooltip";
        public const string ButtonExportTooltip = "MainWindow.ButtonExportTooltip";
        public const string ButtonCloseTooltip = "MainWindow.ButtonCloseTooltip";
        public const string ButtonUndoTooltip = "MainWindow.ButtonUndoTooltip";
        public const string ButtonRedoTooltip = "MainWindow.ButtonRedoTooltip";
    }

    /// <summary>
    /// The keys of the document commands' texts in the text store: the file dialogs' filters
    /// ("name|*.ext" pairs), the default installation place of a new document and the question
    /// asked before a historic version is chosen.
    /// </summary>
    public static class ResourceKeysDocument
    {
        public const string DocumentFilesFileTypeExtension = "Document.DocumentFilesFileTypeExtension";
        public const string ExportFilesFileTypeExtension = "Document.ExportFilesFileTypeExtension";
        public const string DefaultPlaatsInstallatie = "Document.DefaultPlaatsInstallatie";
        public const string SaveCurrentDocumentVersionBeforeChoosing = "Document.SaveCurrentDocumentVersionBeforeChoosing";
    }
}
