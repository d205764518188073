/*
 * Opens the application's dialogs through an injected presentation service. Each method builds a
 * fresh view model, sometimes initializes it first, then presents it with a chrome style, a
 * localized title and a sizing mode, and waits for the result. On Ok it returns the view model's
 * result or writes the edits back into the object passed in. Other results give null, false,
 * Cancel or the unchanged input. The settings form and the general color picker are forwarded to
 * another dialog service, and print preview runs inside a background task runner.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.ViewModels;
using Valdator.Ixdevik.ViewModels.Settings;

public sealed class DialogService2 : IApplicationDialogService
{
    private readonly IPresentationService presenter;
    /// <summary>
    /// Inner dialog service that receives the calls this class forwards instead of presenting them
    /// itself.
    /// </summary>
    private readonly IApplicationDialogService dialogService;
    private readonly IControlOrganismRepository controleorganismeRepository;
    private readonly ITextStore textStore;
    private readonly IBrushFactory brushFactory;
    /// <summary>
    /// Called once per ShowSettingsDialogAsync call to get the settings view model to edit.
    /// </summary>
    private readonly Func<SettingsScreenViewModel> settingsFactory;
    private readonly IRemoteLoader remoteLoader;
    private readonly BackgroundTaskRunner2 backgroundTaskRunner;

    public DialogService2(IPresentationService presenter, IApplicationDialogService dialogService, IControlOrganismRepository controleorganismeRepository, ITextStore textStore, IBrushFactory brushFactory, Func<SettingsScreenViewModel> settingsFactory, BackgroundTaskRunner2 backgroundTaskRunner, IRemoteLoader remoteLoader)
    {
        this.presenter = presenter;
        this.dialogService = dialogService;
        this.controleorganismeRepository = controleorganismeRepository;
        this.textStore = textStore;
        this.brushFactory = brushFactory;
        this.settingsFactory = settingsFactory;
        this.backgroundTaskRunner = backgroundTaskRunner;
        this.remoteLoader = remoteLoader;
    }

    /// <summary>
    /// Asks the user to select a controleorganisme.
    /// </summary>
    public async Task<Controleorganisme?> ShowControleorganismeSelectionDialog()
    {
        var svm = new ControleorganismeSelectionViewModel(controleorganismeRepository, textStore);
        // Awaited so that initialization has finished before the dialog is presented.
        await svm.InitializeAsync();

        var result = await presenter.PresentAsync(svm, DialogChrome2.Navigate, textStore.GetString(ResourceStrings.GetString(-1794986963)), DialogSizing.Default);

        // Every result other than Ok, Cancel included, makes the method return null.
        if (result != MessageResult.Ok)
            return null;

        return svm.Result;
    }

    /// <summary>
    /// Shows the conductor color editor.
    /// </summary>
    /// <param name="colors">The colors. Use null to start with an empty list.</param>
    /// <returns>An updated list of geleider kleuren on OK, otherwise the list passed. Not null.</returns>
    public async Task<List<GeleiderKleur>> ShowConductorColorEditorAsync(List<GeleiderKleur> colors)
    {
        // A null argument becomes a new empty list, so the view model gets a non-null list. On
        // cancel that empty list is returned, keeping the non-null promise.
        colors ??= new List<GeleiderKleur>();
        // Passes this service so the editor view model can open further dialogs through it.
        var vm = new ConductorColorEditorViewModel(this, textStore);
        vm.Initialize(colors);

        var r = await presenter.PresentAsync(vm, DialogChrome2.Overlay, textStore.GetString(ResourceStrings.GetString(-1794986926)), DialogSizing.Default);

        return r == MessageResult.Ok ? vm.Result : colors;
    }

    /// <summary>
    /// Shows the conductor color picker async.
    /// </summary>
    /// <param name="color">The color.</param>
    public async Task<GeleiderKleur?> ShowConductorColorPickerAsync(GeleiderKleur color)
    {
        var vm = new ConductorColorPickerViewModel(textStore);
        vm.Initialize(color);

        var r = await presenter.PresentAsync(vm, DialogChrome2.Overlay, textStore.GetString(ResourceStrings.GetString(-1794986886)), DialogSizing.Default);

        return r == MessageResult.Ok ? vm.Result : null;
    }

    /// <summary>
    /// Shows the grondplan page schaal dialog.
    /// </summary>
    /// <param name="page">The page.</param>
    public async Task<bool> ShowGrondplanPageSchaalDialogAsync(GrondplanPage page)
    {
        // A null page returns false without showing anything.
        if (page == null)
            return false;

        var vm = new GrondplanPageSchaalViewModel(page, textStore);

        var r = await presenter.PresentAsync(vm, DialogChrome2.Navigate, textStore.GetString(ResourceStrings.GetString(-1794986851)), DialogSizing.Default);

        if (r != MessageResult.Ok)
            return false;

        // Edits reach the page only after Ok. On any other result this method leaves the page
        // untouched.
        vm.ApplyTo(page);

        return true;
    }

    /// <summary>
    /// Shows the import symbol configuration dialog async.
    /// </summary>
    /// <param name="node">The node.</param>
    public async Task<bool> ShowImportSymbolConfigDialogAsync(CustomNode node)
    {
        var vm = new ImportSymbolConfigPageViewModel(node, textStore);

        var r = await presenter.PresentAsync(vm, DialogChrome2.Navigate, textStore.GetString(ResourceStrings.GetString(-1794986532)), DialogSizing.Default);

        if (r != MessageResult.Ok)
            return false;

        // As with pages, the node is changed only after an Ok result.
        vm.ApplyTo(node);

        return true;
    }

    /// <summary>
    /// Shows the grondplan pages editor.
    /// </summary>
    /// <param name="document">The document.</param>
    public async Task<bool> ShowGrondplanPagesEditorAsync(Document document)
    {
        if (document == null)
            return false;
        // The license state and message box service are resolved from the global service locator,
        // not injected through the constructor. Both text arguments are looked up in the text
        // store by key.
        var vm = new GrondplanPagesEditorViewModel(document, new TrapRenderer(), ServiceHost.GetServiceLocator().GetRequiredService<ILicenseState>(), ServiceHost.GetServiceLocator().GetRequiredService<IMessageBoxService>(), textStore.GetString("Text.Titel"), textStore.GetString("Text.Situatieschema"));

        var r = await presenter.PresentAsync(vm, DialogChrome2.Overlay, textStore.GetString(ResourceStrings.GetString(-1794986687)), DialogSizing.Default);
        if (r != MessageResult.Ok)
            return false;

        vm.ApplyTo(document);

        return true;
    }

    /// <summary>
    /// Asynchronously shows a dialog with disclaimer.
    /// </summary>
    /// <param name="disclaimerData">The disclaimer data.</param>
    /// <param name="accept">Passed on to the disclaimer view model.</param>
    /// <returns>The disclaimer result on OK, otherwise null.</returns>
    public async Task<string?> ShowDisclaimerAsync(CableLabel disclaimerData, bool accept = false)
    {
        var disclaimerVm = new DisclaimerViewModel(textStore, disclaimerData, accept);

        // Modal chrome. A non-Ok result returns null, the same value a non-accepted disclaimer
        // would need to be told apart from.
        var result = (await presenter.PresentAsync(disclaimerVm, DialogChrome2.Modal, textStore.GetString(ResourceStrings.GetString(-1794986787)), DialogSizing.Default));

        return result == MessageResult.Ok ? disclaimerVm.Result : null;
    }

    /// <summary>
    /// Asynchronously shows privacy consent requests.
    /// </summary>
    /// <param name="instellingen">The instellingen.</param>
    public async Task<bool> ShowPrivacyConsentsAsync(Instellingen instellingen)
    {
        var privacyVm = new PrivacySettingsViewModel(instellingen, this, remoteLoader);

        // Labels are set before the consent text loads, and both happen before the dialog is
        // presented.
        privacyVm.SetLabels(textStore, textStore.GetText());

        await privacyVm.LoadConsentTextAsync();

        var result = await presenter.PresentAsync(privacyVm, DialogChrome2.Modal, textStore.GetString(ResourceStrings.GetString(-1794986504)), DialogSizing.Default);

        // Only Ok counts as consent. Any other result returns false.
        return result == MessageResult.Ok;
    }

    public MessageResult ShowInstellingenForm(IServiceResolver owner)
    {
        return dialogService.ShowInstellingenForm(owner);
    }

    /// <summary>
    /// Asynchronously shows document settings and stores them if they are accepted.
    /// </summary>
    public async Task ShowSettingsDialogAsync()
    {
        var svm = settingsFactory();

        // BeginEdit runs before presenting. ApplyAndSave runs only after Ok, so a cancelled dialog
        // never applies or saves its edits.
        svm.BeginEdit();

        var r = await presenter.PresentAsync(svm, DialogChrome2.Navigate, textStore.GetString(ResourceStrings.GetString(-1794986589)), DialogSizing.Default);

        if (r != MessageResult.Ok)
            return;

        svm.ApplyAndSave();
    }

    /// <summary>
    /// Shows the print preview async.
    /// </summary>
    /// <param name="document">The document.</param>
    /// <param name="documentName">Optional name.</param>
    public Task<MessageResult> ShowPrintPreviewAsync(Document document, string? documentName = null)
    {
        // A null name becomes an empty string for the view model. The title below still gets the
        // original value, and JoinNonEmpty treats null and blank alike.
        var ppvm = new PrintPreviewPageViewModel() { Document = document, DocumentName = documentName ?? String.Empty };

        // Initialization and presentation both run inside the runner's delegate. The returned task
        // therefore finishes with the presenter's result once the dialog closes. The two resource
        // strings are passed to the runner unchanged.
        return backgroundTaskRunner.RunAsync<MessageResult>(ResourceStrings.GetString(-1794987442), ResourceStrings.GetString(-1794987416), async () =>
        {
            await ppvm.InitializeAsync();

            return await presenter.PresentAsync(ppvm, DialogChrome2.Modal, JoinNonEmpty(documentName, textStore.GetString(ResourceStrings.GetString(-1794986057))), DialogSizing.Maximized);
        });
    }

    /// <summary>
    /// Joins two strings with a separator when the first one is not blank; otherwise returns the second one.
    /// </summary>
    /// <param name="s1">The leading string.</param>
    /// <param name="s2">The trailing string.</param>
    public static String JoinNonEmpty(String? s1, string s2)
    {
        // Example: s1 = "Plan", s2 = "Preview" gives "Plan", then the resource separator, then
        // "Preview". s1 = null or "  " gives "Preview" alone.
        return String.IsNullOrWhiteSpace(s1) ? s2 : s1 + ResourceStrings.GetString(-1794986332) + s2;
    }

    /// <summary>
    /// Adds a new signature item to a document.
    /// </summary>
    /// <param name="document">The document.</param>
    /// <param name="ondertekenaar">The ondertekenaar.</param>
    /// <param name="start">The start.</param>
    /// <returns>The dialog result.</returns>
    public async Task<MessageResult> ShowHandtekening(Document document, Handtekening ondertekenaar, Valdator.Math.Vector2D start)
    {
        // The start vector becomes the view model's default offset. Whatever is added to the
        // document is up to the view model, because this method only returns the presenter's
        // result.
        var vm = new SignaturePageViewModel() { Document = document, Handtekening = ondertekenaar, DefaultOffset = start };

        return await presenter.PresentAsync(vm, DialogChrome2.Navigate, textStore.GetString(ResourceStrings.GetString(-1794986646)), DialogSizing.Default);
    }

    public async Task<MessageResult> ShowImportFileDialog(EmbeddedFile? file, bool isNew)
    {
        // A null file returns Cancel without presenting the dialog.
        if (file == null)
            return MessageResult.Cancel;

        var vm = new ImportFileDialogViewModel(textStore);
        vm.Initialize(file, isNew); 

        var r = await presenter.PresentAsync(vm, DialogChrome2.Overlay, textStore.GetString(ResourceStrings.GetString(-1794986742)), DialogSizing.Default);

        // Non-Ok results are passed back to the caller unchanged. Only Ok writes the view model's
        // values into the file.
        if (r != MessageResult.Ok)
            return r;

        vm.ApplyTo(file);

        return r;
    }
    public Task<Valdator.Drawing.Color?> ShowColorPickerAsync(Valdator.Drawing.Color color)
    {
        // Forwarded unchanged to the inner dialog service.
        return dialogService.ShowColorPickerAsync(color);
    }
    public async Task<Handtekening> ShowImportPictureSelectionDialog(SourceImage? o)
    {
        var vm = new ImportPictureSelectionPageViewModel();
        vm.Init(o);
        var r = await presenter.PresentAsync(vm, DialogChrome2.Navigate, textStore.GetString(ResourceStrings.GetString(-1794986699)), DialogSizing.Default);
        // On any result other than Ok, p is null.
        var p = r == MessageResult.Ok ? vm.Result : null;

        return p;
    }
    public async Task<Handtekening?> ShowDrawSignatureDialog()
    {
        // This is the only method that uses the brush factory.
        var strokeViewModel = new StrokeDrawingPageViewModel(brushFactory, textStore);

        var result = await presenter.PresentAsync(strokeViewModel, DialogChrome2.Navigate, textStore.GetString(ResourceStrings.GetString(-1794986755)), DialogSizing.Default);

        return result == MessageResult.Ok ? strokeViewModel.Result : null;
    }
    public async Task<bool?> ShowUpdateForm(UpdateInfo info, bool onShutdown)
    {
        var updateViewModel = new UpdateViewModel();
        // Version info and the shutdown flag are set before presenting. The title on the next call
        // is read from the view model after they are set.
        updateViewModel.VersionInfo = info;
        updateViewModel.OnShutdown = onShutdown;

        var result = await presenter.PresentAsync(updateViewModel, DialogChrome2.Overlay, updateViewModel.Title, DialogSizing.Default);

        // Returns null when the dialog is not confirmed. Note that vm.Result is itself nullable,
        // so a null return does not by itself mean the dialog was cancelled.
        return result == MessageResult.Ok ? updateViewModel.Result : null;

    }
    public void ShowExceptionForm(IServiceResolver owner, String message)
    {
    }

}
