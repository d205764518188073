using System.Collections.Generic;
using System.Threading.Tasks;
using Valdator.Ixdevik.Model;

/// <summary>
/// The program's dialogs. DialogService2 shows them through the presenter and hands the settings
/// form and the colour picker on to the user-interface service it wraps.
/// </summary>
public interface IApplicationDialogService
{
    Task<Controleorganisme> ShowControleorganismeSelectionDialog();
    Task<GeleiderKleur> ShowConductorColorPickerAsync(GeleiderKleur color);
    Task<List<GeleiderKleur>> ShowConductorColorEditorAsync(List<GeleiderKleur> colors);
    Task<Valdator.Drawing.Color?> ShowColorPickerAsync(Valdator.Drawing.Color color);
    Task<bool> ShowGrondplanPageSchaalDialogAsync(GrondplanPage page);
    Task<bool> ShowGrondplanPagesEditorAsync(Document document);
    Task<bool> ShowImportSymbolConfigDialogAsync(CustomNode node);
    Task<MessageResult> ShowImportFileDialog(EmbeddedFile file, bool isNew);
    Task<Handtekening> ShowImportPictureSelectionDialog(SourceImage image);
    Task<Handtekening> ShowDrawSignatureDialog();
    Task<string> ShowDisclaimerAsync(CableLabel disclaimerData, bool accept = false);
    Task<bool> ShowPrivacyConsentsAsync(Instellingen instellingen);
    Task<MessageResult> ShowPrintPreviewAsync(Document document, string documentName = null);
    MessageResult ShowInstellingenForm(IServiceResolver owner);
    Task ShowSettingsDialogAsync();
    Task<MessageResult> ShowHandtekening(Document document, Handtekening handtekening, Valdator.Math.Vector2D defaultOffset);
    Task<bool?> ShowUpdateForm(UpdateInfo info, bool onShutdown);
}
