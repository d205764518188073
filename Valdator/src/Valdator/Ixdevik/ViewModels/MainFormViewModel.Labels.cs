/*
 * Provides the localized tab headers, button labels and tooltips of the main window as computed
 * properties that read ResourceStore on each access. Each falls back to an empty string when the
 * store or its text is missing. Because they hold no state, bindings pick up a new language only
 * when RaiseLocalizedLabelChanges fires notifications for all twenty of them. The constructor
 * calls it once, and the text store's change listener calls it through RefreshLabels.
 */
using Valdator.Ixdevik.Model;
using log4net;

namespace Valdator.Ixdevik.ViewModels
{
    public partial class MainFormViewModel
    {
        /// <summary>
        /// Null-conditional plus ?? makes a missing store or a missing text show as empty instead
        /// of null.
        /// </summary>
        public string TabHeaderDocument => this.ResourceStore?.GetString(ResourceKeysMainWindow.TabHeaderDocument) ?? string.Empty;
        public string TabHeaderWireSchema => this.ResourceStore?.GetString(ResourceKeysMainWindow.TabHeaderWireSchema) ?? string.Empty;
        public string TabHeaderFloorPlan => this.ResourceStore?.GetString(ResourceKeysMainWindow.TabHeaderFloorPlan) ?? string.Empty;
        public string TabHeaderBillOfMaterials => this.ResourceStore?.GetString(ResourceKeysMainWindow.TabHeaderBillOfMaterials) ?? string.Empty;
        public string TabHeaderPrint => this.ResourceStore?.GetString(ResourceKeysMainWindow.TabHeaderPrint) ?? string.Empty;
        public string TabHeaderExtra => this.ResourceStore?.GetString(ResourceKeysMainWindow.TabHeaderExtra) ?? string.Empty;

        public string ButtonNewLabel => this.ResourceStore?.GetString(ResourceKeysMainWindow.ButtonNewLabel) ?? string.Empty;
        public string ButtonOpenLabel => this.ResourceStore?.GetString(ResourceKeysMainWindow.ButtonOpenLabel) ?? string.Empty;
        public string ButtonSaveLabel => this.ResourceStore?.GetString(ResourceKeysMainWindow.ButtonSaveLabel) ?? string.Empty;
        public string ButtonSaveAsLabel => this.ResourceStore?.GetString(ResourceKeysMainWindow.ButtonSaveAsLabel) ?? string.Empty;
        public string ButtonExportLabel => this.ResourceStore?.GetString(ResourceKeysMainWindow.ButtonExportLabel) ?? string.Empty;
        public string ButtonCloseLabel => this.ResourceStore?.GetString(ResourceKeysMainWindow.ButtonCloseLabel) ?? string.Empty;

        public string ButtonNewTooltip => this.ResourceStore?.GetString(ResourceKeysMainWindow.ButtonNewTooltip) ?? string.Empty;
        public string ButtonOpenTooltip => this.ResourceStore?.GetString(ResourceKeysMainWindow.ButtonOpenTooltip) ?? string.Empty;
        public string ButtonSaveTooltip => this.ResourceStore?.GetString(ResourceKeysMainWindow.ButtonSaveTooltip) ?? string.Empty;
        public string ButtonSaveAsTooltip => this.ResourceStore?.GetString(ResourceKeysMainWindow.ButtonSaveAsTooltip) ?? string.Empty;
        public string ButtonExportTooltip => this.ResourceStore?.GetString(ResourceKeysMainWindow.ButtonExportTooltip) ?? string.Empty;
        public string ButtonCloseTooltip => this.ResourceStore?.GetString(ResourceKeysMainWindow.ButtonCloseTooltip) ?? string.Empty;

        /// <summary>
        /// Undo and redo have tooltips only; there are no label properties for them.
        /// </summary>
        public string ButtonUndoTooltip => this.ResourceStore?.GetString(ResourceKeysMainWindow.ButtonUndoTooltip) ?? string.Empty;
        public string ButtonRedoTooltip => this.ResourceStore?.GetString(ResourceKeysMainWindow.ButtonRedoTooltip) ?? string.Empty;

        /// <summary>
        /// Raises PropertyChanged for each label property in turn. A new label property must be
        /// added here as well, or its binding keeps the old language.
        /// </summary>
        public void RaiseLocalizedLabelChanges()
        {
            this.OnPropertyChanged(nameof(TabHeaderDocument));
            this.OnPropertyChanged(nameof(TabHeaderWireSchema));
            this.OnPropertyChanged(nameof(TabHeaderFloorPlan));
            this.OnPropertyChanged(nameof(TabHeaderBillOfMaterials));
            this.OnPropertyChanged(nameof(TabHeaderPrint));
            this.OnPropertyChanged(nameof(TabHeaderExtra));
            // Same order as the declarations above: tab headers, then button labels, tooltips, and
            // undo and redo tooltips.
            this.OnPropertyChanged(nameof(ButtonNewLabel));
            this.OnPropertyChanged(nameof(ButtonOpenLabel));
            this.OnPropertyChanged(nameof(ButtonSaveLabel));
            this.OnPropertyChanged(nameof(ButtonSaveAsLabel));
            this.OnPropertyChanged(nameof(ButtonExportLabel));
            this.OnPropertyChanged(nameof(ButtonCloseLabel));
            this.OnPropertyChanged(nameof(ButtonNewTooltip));
            this.OnPropertyChanged(nameof(ButtonOpenTooltip));
            this.OnPropertyChanged(nameof(ButtonSaveTooltip));
            this.OnPropertyChanged(nameof(ButtonSaveAsTooltip));
            this.OnPropertyChanged(nameof(ButtonExportTooltip));
            this.OnPropertyChanged(nameof(ButtonCloseTooltip));
            this.OnPropertyChanged(nameof(ButtonUndoTooltip));
            this.OnPropertyChanged(nameof(ButtonRedoTooltip));
        }
    }
}
