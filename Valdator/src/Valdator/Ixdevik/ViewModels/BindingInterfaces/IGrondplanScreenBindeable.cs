/*
 * Gathers what the Grondplan screen view binds to: lifecycle hooks, drawing modes set by commands,
 * page navigation and management, toggle commands paired with read-only option flags, drawing
 * defaults, actions on the current selection, scale editing, monitored-element measurements and
 * ResourceKey-tagged labels. Change notification comes from INotifyPropertyChanged. It also
 * exposes three child bindables (the render target and two toolboxes) so sub-controls can bind to
 * their own view models.
 */
using Valdator.Drawing;
using CommunityToolkit.Mvvm.Input;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Valdator.Ixdevik.ViewModels.BindingInterfaces
{
    public interface IGrondplanScreenBindeable : INotifyPropertyChanged
    {
        /// <summary>
        /// LoadedCommand takes no parameter; FileDropCommand is asynchronous and receives the
        /// dropped payload as an untyped object, so the implementation must inspect its runtime
        /// type.
        /// </summary>
        IRelayCommand LoadedCommand { get; }
        IAsyncRelayCommand<object> FileDropCommand { get; }

        /// <summary>
        /// Both widths are settable, so a two-way binding can write layout widths back into the
        /// view model.
        /// </summary>
        double PanelWidth { get; set; }
        double PanelHostWidth { get; set; }
        /// <summary>
        /// A plain method, not a command, so it is called from code rather than through a binding.
        /// </summary>
        void Initialize();

        #region Drawing actions
        /// <summary>
        /// The mode flags are read-only here; through this interface the mode changes only via the
        /// three SetDrawMode commands below.
        /// </summary>
        bool IsModeDraw { get; }
        bool IsModeSelect { get; }
        bool IsModeLooseSymbols { get; }
        bool CanAddLooseNodes { get; }

        IRelayCommand SetDrawModeAddCommand { get; }
        IRelayCommand SetDrawModeLooseSymbolsCommand { get; }
        IRelayCommand SetDrawModeSelectCommand { get; }

        /// <summary>
        /// Commands on the current selection; paste is asynchronous while delete and copy are
        /// synchronous.
        /// </summary>
        IRelayCommand DeleteSelectedCommand { get; }
        IRelayCommand CopySelectedCommand { get; }
        IAsyncRelayCommand PasteSelectedCommand { get; }
        IRelayCommand FindOnWireDiagramCommand { get; }
        IRelayCommand ZoomInCommand { get; }
        IRelayCommand ZoomOutCommand { get; }

        /// <summary>
        /// Carries an ItemEventArgs for the view to open a text editor on; no command for this
        /// exists on the interface.
        /// </summary>
        event EventHandler<ItemEventArgs> RequestOpenTekstEditor;

        #endregion Drawing actions

        #region Drawing properties
        /// <summary>
        /// These limits are integers while CanvasScale is a double, and the render target exposes
        /// its own double-valued page zoom limits.
        /// </summary>
        int MinZoomLevel { get; }
        int MaxZoomLevel { get; }
        double CanvasScale { get; set; }
        #endregion Drawing properties

        #region Drawing commands
        /// <summary>
        /// Deleting and arranging pages are asynchronous; CurrentPageText is the ready-made display
        /// string for the page position.
        /// </summary>
        IRelayCommand PreviousPageCommand { get; }
        IRelayCommand NextPageCommand { get; }
        IRelayCommand AddPageCommand { get; }
        IAsyncRelayCommand DeletePageCommand { get; }
        IAsyncRelayCommand ArrangePagesCommand { get; }
        string CurrentPageText { get; }

        /// <summary>
        /// Each toggle has a matching read-only flag in the options region, so a control reads the
        /// flag and changes it through the command.
        /// </summary>
        IRelayCommand ToggleShowGridCommand { get; }
        IRelayCommand ToggleSnapToGridCommand { get; }
        IRelayCommand ToggleSnapToWallsCommand { get; }
        IRelayCommand ToggleTransparencyModeCommand { get; }
        #endregion Drawing commands

        #region Drawing options
        bool ShowGrid { get; }
        bool SnapToGrid { get; }
        bool SnapToWalls { get; }
        bool IsTransparencyMode { get; }
        #endregion Drawing options

        #region Drawing defaults
        /// <summary>
        /// Defaults are exchanged as strings picked from DefaultWidths and DefaultLineWidths, which
        /// are exposed as mutable List&lt;string&gt; instances.
        /// </summary>
        string DefaultWidth { get; set; }
        string DefaultLineWidth { get; set; }

        List<string> DefaultWidths { get; }
        List<string> DefaultLineWidths { get; }

        /// <summary>
        /// Read-only here; the only way to change it through this interface is the asynchronous
        /// ChangeColorCommand.
        /// </summary>
        Color DefaultColor { get; }

        bool CanEditColor { get; }
        bool CanEditWidth { get; }
        bool CanEditLineWidth { get; }

        IAsyncRelayCommand ChangeColorCommand { get; }
        #endregion Drawing defaults

        #region Selected action options
        /// <summary>
        /// A single flag that gates every selection action control.
        /// </summary>
        bool CanExecuteActionOnSelected { get; }

        #endregion Selected action options

        #region Selected action commands
        /// <summary>
        /// Nullable and untyped, so bindings must handle null and any runtime type.
        /// </summary>
        object? MainSelectedObject { get; }
        IRelayCommand RotateSelectedCommand { get; }
        /// <summary>
        /// The rotation angle is exchanged as text, so parsing and validating it is left to the
        /// implementation.
        /// </summary>
        string RotationAngleInDegrees { get; set; }
        IRelayCommand FlipSelectedHorizontalCommand { get; }
        IRelayCommand FlipSelectedVerticalCommand { get; }
        IAsyncRelayCommand EditEmbeddedFileCommand { get; }
        #endregion Selected action commands

        #region Selected options
        /// <summary>
        /// Locking offers both a settable flag and a toggle command, gated by CanLockSelected.
        /// </summary>
        bool CanLockSelected { get; }
        bool IsSelectedLocked { get; set; }
        #endregion Selected options

        #region Selected commands
        IRelayCommand ToggleLockSelectedCommand { get; }
        #endregion Selected commands

        #region Scale accessor
        /// <summary>
        /// Scale is edited through an asynchronous command and shown through SchaalLabel.
        /// </summary>
        IAsyncRelayCommand EditSchaalCommand { get; }
        string SchaalLabel { get; }
        #endregion Scale accessor

        #region Monitored element properties
        /// <summary>
        /// Measurements are exposed already formatted as strings, so the view does no unit or
        /// number formatting.
        /// </summary>
        string MonitoredElementWidth { get; }
        string MonitoredElementLength { get; }
        string MonitoredElementAngle { get; }
        string MonitoredElementDiameter { get; }
        #endregion Monitored element properties

        #region Tooltips
        /// <summary>
        /// Each label and tooltip carries a ResourceKey attribute naming its resource entry;
        /// Controls.* and Grondplan.Toolbar.* keys are mixed.
        /// </summary>
        [ResourceKey("Controls.m_radioDraw.Text")]
        string ModeDraw { get; }

        [ResourceKey("Controls.m_radioDrawLooseNode.Text")]
        string ModeLooseSymbols { get; }

        [ResourceKey("Controls.m_radioSelect.Text")]
        string ModeSelect { get; }

        [ResourceKey("Controls.m_btnDelete.Text")]
        string ActionDelete { get; }

        [ResourceKey("Controls.m_btnCopy.Text")]
        string ActionCopy { get; }

        [ResourceKey("Controls.m_btnPaste.Text")]
        string ActionPaste { get; }

        [ResourceKey("Controls.m_btnFindOnEendraadschema.Text")]
        string FindOnWireSchema { get; }

        [ResourceKey("Controls.m_comboDefaultWidth.ToolTip")]
        string WallWidthToolTip { get; }

        [ResourceKey("Controls.m_comboDefaultLineWidth.ToolTip")]
        string LineWidthToolTip { get; }

        [ResourceKey("Controls.m_btnDefaultColor1.ToolTip")]
        string ColorToolTip { get; }

        [ResourceKey("Controls.m_btnRotate.ToolTip")]
        string RotateToolTip { get; }

        [ResourceKey("Controls.m_btnMirrorH.ToolTip")]
        string MirrorHorizontalToolTip { get; }

        [ResourceKey("Controls.m_btnMirrorV.ToolTip")]
        string MirrorVerticalToolTip { get; }

        [ResourceKey("Controls.m_btnEdit.ToolTip")]
        string EditToolTip { get; }

        /// <summary>
        /// Separate tooltips for the lock and unlock states of the same control.
        /// </summary>
        [ResourceKey("Controls.m_chkLocked.ToolTip.Lock")]
        string LockToolTip { get; }

        [ResourceKey("Controls.m_chkLocked.ToolTip.Unlock")]
        string UnlockToolTip { get; }

        [ResourceKey("Controls.m_chkShowGrid.Text")]
        string ShowGridLabel { get; }

        [ResourceKey("Controls.m_chkSnapToGrid.Text")]
        string SnapGrid { get; }

        [ResourceKey("Controls.m_chkSnapToElements.Text")]
        string SnapWalls { get; }

        [ResourceKey("Controls.m_chkTransparant.Text")]
        string TransparencyModeLabel { get; }

        [ResourceKey("Controls.m_chkTransparant.ToolTip")]
        string TransparencyModeToolTip { get; }

        [ResourceKey("Grondplan.Toolbar.ZoomOut.ToolTip")]
        string ZoomOutToolTip { get; }

        [ResourceKey("Grondplan.Toolbar.ZoomIn.ToolTip")]
        string ZoomInToolTip { get; }

        [ResourceKey("Controls.m_btnPagePrevious.ToolTip")]
        string PagePreviousToolTip { get; }

        [ResourceKey("Controls.m_btnPageNext.ToolTip")]
        string PageNextToolTip { get; }

        [ResourceKey("Grondplan.Toolbar.PageAdd")]
        string PageAdd { get; }

        [ResourceKey("Grondplan.Toolbar.PageDelete")]
        string PageDelete { get; }

        [ResourceKey("Grondplan.Toolbar.PagesArrange")]
        string PagesArrange { get; }

        [ResourceKey("Controls.m_chkSymbolenBeletteren.Text")]
        string LabelBeletteren { get; }

        [ResourceKey("Controls.m_chkSymbolenNummeren.Text")]
        string LabelNummeren { get; }

        [ResourceKey("Controls.m_lblSymbolen.Text")]
        string LabelOnThisPage { get; }

        /// <summary>
        /// These two settable flags sit in the Tooltips region but hold state, not text, and carry
        /// no ResourceKey.
        /// </summary>
        bool SymbolenBeletteren { get; set; }
        bool SymbolenNummeren { get; set; }
        #endregion Tooltips

        /// <summary>
        /// Child bindables for the render surface and the two toolboxes.
        /// </summary>
        IGrondplanRenderTargetBindeable RenderTargetBindeable { get; }
        IGrondplanToolboxBindeable GrondplanToolboxBindeable { get; }
        IEendraadschemaToolboxBindeable EendraadschemaToolboxBindeable { get; }
    }
}
