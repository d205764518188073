/*
 * Describes what a print screen view binds to: localized captions, the Document being printed,
 * print and signature commands, the paper format choice, which parts to print, and the date,
 * StroomType, net system, version and extra-info fields. Each caption property carries a
 * ResourceKey attribute naming its Controls.* localization entry, while the rest are plain values
 * and commands. The interface extends INotifyPropertyChanged, so a view can follow get-only
 * members such as IsOwnerSignatureEnabled or SignatureRedrawToken as they change.
 */
namespace Valdator.Ixdevik.ViewModels.BindingInterfaces;

public interface IPrintScreenBindeable : System.ComponentModel.INotifyPropertyChanged
{
    // ---- Knoplabels (vanuit Controls.* localization) ----
    [ResourceKey("Controls.m_btnPrint.Text")]
    string ButtonPrint { get; }

    [ResourceKey("Controls.m_btnPrintPreview.Text")]
    string ButtonPreview { get; }

    /// <summary>
    /// ButtonChange and ButtonNoSignature read keys of the m_btnHandtekeningEigenaar control
    /// family, the same family as LabelSignatureOwner, so they caption the owner-signature buttons
    /// and not the installer ones.
    /// </summary>
    [ResourceKey("Controls.m_btnHandtekeningEigenaar.Text")]
    string ButtonChange { get; }

    [ResourceKey("Controls.m_bntHandtekeningEigenaarClear.Text")]
    string ButtonNoSignature { get; }

    [ResourceKey("Controls.m_btnPagePrevious.Text")]
    string ButtonPreviousPage { get; }

    /// <summary>
    /// Uses the same m_btnPagePrevious control as ButtonPreviousPage but takes its ToolTip entry
    /// instead of its Text; ButtonNextPageTooltip pairs with ButtonNextPage the same way.
    /// </summary>
    [ResourceKey("Controls.m_btnPagePrevious.ToolTip")]
    string ButtonPreviousPageTooltip { get; }

    [ResourceKey("Controls.m_btnPageNext.Text")]
    string ButtonNextPage { get; }

    [ResourceKey("Controls.m_btnPageNext.ToolTip")]
    string ButtonNextPageTooltip { get; }

    // ---- Scherm-titels ----
    [ResourceKey("Controls.m_grpPaperFormat.Text")]
    string TitlePaperFormat { get; }

    [ResourceKey("Controls.m_grpOpties.Text")]
    string TitleOptions { get; }

    [ResourceKey("Controls.m_grpHandtekening.Text")]
    string TitleSignatures { get; }

    [ResourceKey("Controls.m_grpInfo.Text")]
    string TitleInfo { get; }

    // ---- Printoptie-CheckBoxes ----
    [ResourceKey("Controls.m_chkPrintEendraadschema.Text")]
    string CheckPrintWireSchema { get; }

    [ResourceKey("Controls.m_radEendraadschemaPaginaAuto.Text")]
    string RadioAutoDistribute { get; }

    [ResourceKey("Controls.m_radEendraadschemaPaginaManueel.Text")]
    string RadioManualDistribute { get; }

    [ResourceKey("Controls.m_chkPrintSituatieschema.Text")]
    string CheckPrintSituationPlan { get; }

    [ResourceKey("Controls.m_chkPrintLijstKringen.Text")]
    string CheckPrintKringsList { get; }

    [ResourceKey("Controls.m_radioLijstKringenSorteerMethodeVolgordeSchema.Text")]
    string RadioOrderBySchema { get; }

    [ResourceKey("Controls.m_radioLijstKringenSorteerMethodeAlfabetisch.Text")]
    string RadioOrderByAlphabet { get; }

    [ResourceKey("Controls.m_chkPrintBom.Text")]
    string CheckPrintMaterialsList { get; }

    [ResourceKey("Controls.m_lblHandtekeningEigenaar.Text")]
    string LabelSignatureOwner { get; }

    [ResourceKey("Controls.m_lblHandtekeningInstallateur.Text")]
    string LabelSignatureInstaller { get; }

    [ResourceKey("Controls.m_chkPrintDatum.Text")]
    string CheckPrintDate { get; }

    [ResourceKey("Controls.m_chkPrintStroomtype.Text")]
    string CheckShowStroomType { get; }

    [ResourceKey("Controls.m_chkPrintNetSystem.Text")]
    string CheckShowNetSystem { get; }

    [ResourceKey("Controls.m_radioPrintVersieManueel.Text")]
    string RadioManualVersion { get; }

    [ResourceKey("Controls.m_radioPrintVersieAutomatisch.Text")]
    string RadioAutoVersion { get; }

    [ResourceKey("Controls.m_lblExtraInfo.Text")]
    string LabelExtraInfo { get; }

    // ---- Document-binding ----
    Valdator.Ixdevik.Model.Document Document { get; set; }

    bool IsOwnerSignatureEnabled { get; }

    // ---- Commands ----
    CommunityToolkit.Mvvm.Input.IAsyncRelayCommand PrintDocumentCommand { get; }
    /// <summary>
    /// Print, preview and both signature changes are IAsyncRelayCommand, so a view can await or
    /// track their running task. The two Remove commands are plain synchronous IRelayCommand.
    /// </summary>
    CommunityToolkit.Mvvm.Input.IAsyncRelayCommand PreviewDocumentCommand { get; }
    CommunityToolkit.Mvvm.Input.IAsyncRelayCommand ChangeSignatureOwnerCommand { get; }
    CommunityToolkit.Mvvm.Input.IRelayCommand RemoveSignatureOwnerCommand { get; }
    CommunityToolkit.Mvvm.Input.IAsyncRelayCommand ChangeSignatureInstallerCommand { get; }
    CommunityToolkit.Mvvm.Input.IRelayCommand RemoveSignatureInstallerCommand { get; }

    // ---- Paper format ----
    System.Collections.Generic.List<Valdator.Ixdevik.Model.Papierformaat> PaperFormats { get; }
    /// <summary>
    /// Nullable, so the binding can hold no selection at all; PaperFormats is the companion list of
    /// Papierformaat values to choose from.
    /// </summary>
    System.Nullable<Valdator.Ixdevik.Model.Papierformaat> PaperFormat { get; set; }

    // ---- Opties ----
    bool PrintWireSchema { get; set; }
    /// <summary>
    /// AutoDistribute with ManualDistribute, KringOrderBySchema with KringOrderByAlphabet, and
    /// ManualVersion with AutoVersion are each separate settable bools behind a pair of radio
    /// captions. The interface itself does not tie the two members of a pair together.
    /// </summary>
    bool AutoDistribute { get; set; }
    bool ManualDistribute { get; set; }
    bool PrintSituationPlan { get; set; }
    bool PrintKringsList { get; set; }
    bool KringOrderBySchema { get; set; }
    bool KringOrderByAlphabet { get; set; }
    bool PrintMaterialsList { get; set; }

    string? SignatureOwner { get; }
    string? SignatureInstaller { get; }

    // ---- Handtekening-tekening-canvas ----
    Valdator.Math.Vector2D SignatureOffset { get; }

    /// <summary>
    /// Typed as object, so the interface gives nothing to read from it. A view can only compare it
    /// or react to its PropertyChanged notification, alongside SignatureOffset, when drawing the
    /// signature.
    /// </summary>
    object SignatureRedrawToken { get; }

    // ---- Printinfo-velden ----
    bool PrintDate { get; set; }
    System.DateTimeOffset Date { get; set; }
    bool ShowStroomType { get; set; }
    string? StroomType { get; set; }
    System.Collections.Generic.List<string> StroomTypes { get; }
    bool ShowNetSystem { get; set; }
    string? NetSystem { get; set; }
    System.Collections.Generic.List<string> NetSystems { get; }
    bool ManualVersion { get; set; }
    bool AutoVersion { get; set; }
    string? ManualVersionText { get; set; }
    string? AutoVersionText { get; set; }
    string? ExtraInfo { get; set; }

}
