namespace Valdator.Ixdevik.ViewModels
{
    /// <summary>
    /// The keys under which the main window's tab headers, button labels and tooltips stand in
    /// the text store (ixdevik.dat).
    /// </summary>
    public static class ResourceKeysMainWindow
    {
        public const string TabHeaderDocument = "Text.MainWindow.TabHeaderDocument";
        public const string TabHeaderWireSchema = "Text.MainWindow.TabHeaderWireSchema";
        public const string TabHeaderFloorPlan = "Text.MainWindow.TabHeaderFloorPlan";
        public const string TabHeaderBillOfMaterials = "Text.MainWindow.TabHeaderBillOfMaterials";
        public const string TabHeaderPrint = "Text.MainWindow.TabHeaderPrint";
        public const string TabHeaderExtra = "Text.MainWindow.TabHeaderExtra";
        public const string ButtonNewLabel = "Text.MainWindow.ButtonNewLabel";
        public const string ButtonOpenLabel = "Text.MainWindow.ButtonOpenLabel";
        public const string ButtonSaveLabel = "Text.MainWindow.ButtonSaveLabel";
        public const string ButtonSaveAsLabel = "Text.MainWindow.ButtonSaveAsLabel";
        public const string ButtonExportLabel = "Text.MainWindow.ButtonExportLabel";
        public const string ButtonCloseLabel = "Text.MainWindow.ButtonCloseLabel";
        public const string ButtonNewTooltip = "Text.MainWindow.ButtonNewTooltip";
        public const string ButtonOpenTooltip = "Text.MainWindow.ButtonOpenTooltip";
        public const string ButtonSaveTooltip = "Text.MainWindow.ButtonSaveTooltip";
        public const string ButtonSaveAsTooltip = "Text.MainWindow.ButtonSaveAsTooltip";
        public const string ButtonExportTooltip = "Text.MainWindow.ButtonExportTooltip";
        public const string ButtonCloseTooltip = "Text.MainWindow.ButtonCloseTooltip";
        public const string ButtonUndoTooltip = "Text.MainWindow.ButtonUndoTooltip";
        public const string ButtonRedoTooltip = "Text.MainWindow.ButtonRedoTooltip";
    }
}
