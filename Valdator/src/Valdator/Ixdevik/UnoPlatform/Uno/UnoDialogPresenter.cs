/*
 * Builds the page for a dialog view-model and shows it through DialogService in one of three frame
 * styles. The constructor fills a lookup of page factories once, keyed by view-model type.
 * PresentAsync looks up the view-model's runtime type and builds the page. It then treats the
 * view-model as an ICommandSource so the dialog can react to confirm and cancel, and chooses the
 * DialogService call from the chrome value. Most factories hand the view-model to the page
 * constructor through a binding interface. Two factories set it as DataContext instead.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Valdator.Ixdevik.UnoPlatform.Presentation;
using Valdator.Ixdevik.UnoPlatform.Presentation.Dialogs;
using Valdator.Ixdevik.ViewModels;
using Valdator.Ixdevik.ViewModels.BindingInterfaces;
using Valdator.Ixdevik.ViewModels.Settings;
using Microsoft.UI.Xaml.Controls;

namespace Valdator.Ixdevik.UnoPlatform.Uno;

/// <summary>
/// Resolves the presentation page for each dialog view-model and delegates to DialogService.
/// </summary>
public sealed class UnoDialogPresenter : IPresentationService
{
    // Maps each dialog view-model type to the page that presents it.
    private readonly Dictionary<Type, Func<object, Page>> _pageFactories;

    public UnoDialogPresenter()
    {
        // Keys are matched against the exact runtime type in PresentAsync, so a view-model derived
        // from a registered type is not found and needs its own entry.
        _pageFactories = new Dictionary<Type, Func<object, Page>>
        {
            [typeof(ControleorganismeSelectionViewModel)] = vm =>
                new ControleorganismeSelectionPage((IControleorganismeSelectionBindeable)vm),
            [typeof(ConductorColorPickerViewModel)] = vm =>
                new ConductorColorPickerPage((IConductorColorPickerBindeable)vm),
            [typeof(ConductorColorEditorViewModel)] = vm =>
                new ConductorColorEditorPage((IConductorColorEditorBindeable)vm),
            [typeof(GrondplanPageSchaalViewModel)] = vm =>
                new GrondplanPageSchaalPage((IGrondplanPageSchaalBindeable)vm),
            [typeof(ImportSymbolConfigPageViewModel)] = vm =>
                new ImportSymbolConfigPage { DataContext = vm },
            [typeof(GrondplanPagesEditorViewModel)] = vm =>
                new GrondplanPagesEditorPage((IGrondplanPagesEditorBindeable)vm),
            [typeof(StrokeDrawingPageViewModel)] = vm =>
                new StrokeDrawingPage { DataContext = vm },
            [typeof(ImportPictureSelectionPageViewModel)] = vm =>
                new ImportPictureSelectionPage((IImportPictureSelectionBindeable)vm),
            [typeof(ExportFormatSelectionViewModel)] = vm =>
                new ExportFormatSelectionPage((IExportFormatSelectionBindeable)vm),
            [typeof(ImportFileDialogViewModel)] = vm =>
                new ImportFileDialogPage((ImportFileDialogViewModel)vm),
            [typeof(SettingsScreenViewModel)] = vm =>
                new SettingsScreen((ISettingsScreenBindeable)vm),
            [typeof(PrintPreviewPageViewModel)] = vm =>
                new PrintPreviewPage((IPrintPreviewPageBindeable)vm),
            [typeof(SignaturePageViewModel)] = vm =>
                new SignaturePage((ISignaturePageBindeable)vm),
            [typeof(UpdateViewModel)] = vm =>
                new UpdatePage((IUpdateBindeable)vm),
            [typeof(DisclaimerViewModel)] = vm =>
                new DisclaimerPage((IDisclaimerBindeable)vm),
            [typeof(PrivacySettingsViewModel)] = vm =>
                new PrivacyConsentsPage((IPrivacySettingsBindeable)vm),
        };
    }

    /// <summary>
    /// Returns DialogService's task, which completes with the dialog's result. A null viewModel
    /// fails at GetType with a NullReferenceException before any lookup.
    /// </summary>
    public Task<MessageResult> PresentAsync(object viewModel, DialogChrome2 chrome, string? title, DialogSizing sizing)
    {
        // For example, a SettingsScreenViewModel resolves to a factory that builds a
        // SettingsScreen, while a view-model type missing from the table throws here.
        if (!_pageFactories.TryGetValue(viewModel.GetType(), out var factory))
        {
            throw new InvalidOperationException(
                $"UnoDialogPresenter: no presentation page is registered for '{viewModel.GetType().FullName}'.");
        }

        var page = factory(viewModel);
        // The page is already built at this point, so a view-model that does not implement
        // ICommandSource fails this cast with an InvalidCastException after the page exists.
        var closable = (ICommandSource)viewModel;

        // Overlay pages carry their own confirm and cancel buttons, Modal pages their own actions
        // under a close button; any other chrome (Navigate) gets the standard OK/Cancel footer.
        return chrome switch
        {
            DialogChrome2.Chromeless or DialogChrome2.Overlay => DialogService.ShowChromelessDialogAsync(page, closable, title, sizing, false),
            DialogChrome2.CloseButton or DialogChrome2.Modal => DialogService.ShowCloseButtonDialogAsync(page, closable, title, sizing),
            _ => DialogService.ShowDialogAsync(page, closable, title, sizing),
        };
    }
}
