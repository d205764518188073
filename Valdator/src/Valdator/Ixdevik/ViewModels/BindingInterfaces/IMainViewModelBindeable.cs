/*
 * Defines the top-level surface of the main window: title, selected tab index, an identifier per
 * tab, and asynchronous document commands for new, open, save, save as, export and close. It also
 * holds undo and redo, a key-down command and a tab-changed command. Tab headers and button texts
 * carry ResourceKey attributes, and the child screen bindables and the activation screen are
 * exposed so each tab's content binds to its own view model.
 */
using CommunityToolkit.Mvvm.Input;

namespace Valdator.Ixdevik.ViewModels.BindingInterfaces
{
    public interface IMainViewModelBindeable
    {
        string Title { get; }

        int SelectedTabIndex { get; set; }

        /// <summary>
        /// One identifier string per tab, matching the six tab headers below.
        /// </summary>
        string DocumentId { get; }
        string WireschemeId { get; }
        string SituationPlanId { get; }
        string BillOfMaterialsId { get; }
        string PrintId { get; }
        string ExtraId { get; }

        IAsyncRelayCommand NewDocumentCommand { get; }
        IAsyncRelayCommand OpenDocumentCommand { get; }
        IAsyncRelayCommand SaveDocumentCommand { get; }
        IAsyncRelayCommand SaveDocumentAsCommand { get; }
        IAsyncRelayCommand CloseApplicationCommand { get; }
        IAsyncRelayCommand ExportDocumentCommand { get; }
        IRelayCommand ShowLicenseScreenCommand { get; }

        /// <summary>
        /// Asynchronous, unlike the synchronous KeyDownCommand on the render target.
        /// </summary>
        IAsyncRelayCommand<RenderContext> KeyDownCommand { get; }

        /// <summary>
        /// Takes its parameter as an ObjectHolder rather than a tab item type.
        /// </summary>
        IRelayCommand<ObjectHolder> TabItemChangedCommand { get; }

        [ResourceKey("Controls.m_tabGegevens.Text")]
        string TabHeaderDocument { get; }

        [ResourceKey("Controls.m_tabEendraadschema.Text")]
        string TabHeaderWireSchema { get; }

        [ResourceKey("Controls.m_tabGrondplan.Text")]
        string TabHeaderFloorPlan { get; }
        
        [ResourceKey("Controls.m_tabBom.Text")]
        string TabHeaderBillOfMaterials { get; }

        [ResourceKey("Controls.m_tabPrint.Text")]
        string TabHeaderPrint { get; }

        [ResourceKey("Controls.m_tabExtra.Text")]
        string TabHeaderExtra { get; }

        IActivationScreenBindeable ActivationScreenBindeable { get; }

        /// <summary>
        /// Button labels; the tooltips after them use the same control keys with .ToolTip in place
        /// of .Text.
        /// </summary>
        [ResourceKey("Controls.m_btnNew.Text")]
        string ButtonNewLabel { get; }

        [ResourceKey("Controls.m_btnOpen.Text")]
        string ButtonOpenLabel { get; }

        [ResourceKey("Controls.m_btnSave.Text")]
        string ButtonSaveLabel { get; }

        [ResourceKey("Controls.m_btnSaveAs.Text")]
        string ButtonSaveAsLabel { get; }

        [ResourceKey("Controls.m_btnFileExport.Text")]
        string ButtonExportLabel { get; }

        [ResourceKey("Controls.m_btnClose.Text")] 
        string ButtonCloseLabel { get; }

        [ResourceKey("Controls.m_btnNew.ToolTip")]
        string ButtonNewTooltip { get; }

        [ResourceKey("Controls.m_btnOpen.ToolTip")]
        string ButtonOpenTooltip { get; }

        [ResourceKey("Controls.m_btnSave.ToolTip")]
        string ButtonSaveTooltip { get; }

        [ResourceKey("Controls.m_btnSaveAs.ToolTip")]
        string ButtonSaveAsTooltip { get; }

        [ResourceKey("Controls.m_btnFileExport.ToolTip")]
        string ButtonExportTooltip { get; }

        [ResourceKey("Controls.m_btnClose.ToolTip")]
        string ButtonCloseTooltip { get; }

        /// <summary>
        /// Undo and redo have tooltips but no label entries.
        /// </summary>
        [ResourceKey("Controls.m_btnUndo.ToolTip")]
        string ButtonUndoTooltip { get; }

        [ResourceKey("Controls.m_btnRedo.ToolTip")]
        string ButtonRedoTooltip { get; }

        /// <summary>
        /// Synchronous, unlike the asynchronous document commands.
        /// </summary>
        IRelayCommand UndoCommand { get; }
        IRelayCommand RedoCommand { get; }    

        /// <summary>
        /// Child bindables for the tab screens; the Gegevens, Eendraadschema and Bom interfaces
        /// declare no members.
        /// </summary>
        IGegevensScreenBindeable GegevensScreenBindeable { get; }
        IEendraadschemaScreenBindeable EendraadschemaScreenBindeable { get; }
        IGrondplanScreenBindeable GrondplanScreenBindeable { get; }
        IPrintScreenBindeable PrintScreenBindeable { get; }
        IBomScreenBindeable BomScreenBindeable { get; }
    }
}
