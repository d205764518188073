/*
 * Implements the Uno user-interface service: file, folder and save pickers, message boxes,
 * background work and a set of modal editors. Message boxes and background work go straight to the
 * injected services. The pickers use the WinRT pickers bound to the main window's handle, and fall
 * back to a path typed in a text box when HasFilePicker is false. Init must run before a picker or
 * the presenter-based message box is used, because it supplies the window and the presenter's
 * navigator. Most editors build a view model, show its page through DialogService, and copy the
 * result back only on Ok.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Valdator.Drawing;
using Valdator.Math;
using Microsoft.UI.Xaml;
using Valdator.Ixdevik.UnoPlatform.Platform;
using Valdator.Ixdevik.UnoPlatform.Presentation;
using Valdator.Ixdevik.ViewModels;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Uno.Extensions;
using Uno.Extensions.Navigation;
using Microsoft.UI.Xaml.Controls;
using WinRT.Interop;
using Windows.Storage.Pickers;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.UnoPlatform.Controls;

namespace Valdator.Ixdevik.UnoPlatform.Uno;

internal class UserInterfaceService : IUnoUserInterfaceService, IMessageBoxService, IFileDialogService, IStringCollectionEditor, IApplicationDialogService, BackgroundTaskRunner2
{
  private readonly ITextStore m_resourceStore;
  private readonly IControlOrganismRepository m_controleorganismenCatalog;
  private readonly IDesktopPlatformService m_desktopPlatformService;
  private readonly IMessageBoxService m_messageDialogService;
  private readonly MessageBoxPresenter m_messageBoxPresenter;
  private readonly BackgroundTaskRunner2 m_backgroundTask;
  /// <summary>
  /// Set only by Init and null until then; every picker path dereferences it with the
  /// null-forgiving operator, so Init has to come first.
  /// </summary>
  private Window? m_mainWindow;

  /// <summary>
  /// Every dependency is required: a null argument throws ArgumentNullException naming that
  /// parameter, so a half-built service never exists.
  /// </summary>
  public UserInterfaceService(ITextStore resourceStore, IControlOrganismRepository controleorganismenCatalog, IDesktopPlatformService desktopPlatformService, IMessageBoxService messageDialogService, MessageBoxPresenter messageBoxPresenter, BackgroundTaskRunner2 backgroundTask)
  {
    m_resourceStore = resourceStore ?? throw new ArgumentNullException(nameof(resourceStore));
    m_controleorganismenCatalog = controleorganismenCatalog ?? throw new ArgumentNullException(nameof(controleorganismenCatalog));
    m_desktopPlatformService = desktopPlatformService ?? throw new ArgumentNullException(nameof(desktopPlatformService));
    m_messageDialogService = messageDialogService ?? throw new ArgumentNullException(nameof(messageDialogService));
    m_messageBoxPresenter = messageBoxPresenter ?? throw new ArgumentNullException(nameof(messageBoxPresenter));
    m_backgroundTask = backgroundTask ?? throw new ArgumentNullException(nameof(backgroundTask));
  }

  /// <summary>
  /// The presenter gets the navigator before the window is checked, so a null mainWindow throws
  /// after the presenter has already been initialised and leaves m_mainWindow unchanged.
  /// </summary>
  public void Init(INavigator navigationService, Window mainWindow)
  {
    m_messageBoxPresenter.Init(navigationService);
    m_mainWindow = mainWindow ?? throw new ArgumentNullException(nameof(mainWindow));
  }

  /// <summary>
  /// The background-work members add nothing of their own: each overload passes its keys and
  /// delegate unchanged to m_backgroundTask and returns its result.
  /// </summary>
  public RunWorkerCompletedEventArgs DoBackgroundTask(string messageId, string captionId, DoWorkEventHandler task) => m_backgroundTask.DoBackgroundTask(messageId, captionId, task);
  public Task RunAsync(string messageKey, string captionKey, Action work) => m_backgroundTask.RunAsync(messageKey, captionKey, work);

  public Task<T> RunAsync<T>(string messageKey, string captionKey, Func<Task<T>> work) => m_backgroundTask.RunAsync(messageKey, captionKey, work);

  public Task<T> RunAsync<T>(string messageKey, string captionKey, Func<IProgress<string>?, IProgress<double?>?, Task<T>> work) => m_backgroundTask.RunAsync(messageKey, captionKey, work);
  /// <summary>
  /// Returns (Ok, path) for a chosen file and (Cancel, empty string) when nothing is chosen, in
  /// both the typed and the picker path.
  /// </summary>
  public async Task<(MessageResult, string)> OpenFileDialogAsync(IEnumerable<GroupEntry> filters, string initialFolder)
  {
    if (!HasFilePicker)
    {
      // The typed suggestion is the initial folder, or the start folder with a trailing separator
      // so that a file name can be typed straight after it.
      var typedPath = await AskPathAsync(ResourceKeysMainWindow.ButtonOpenLabel, initialFolder ?? StartFolder + Path.DirectorySeparatorChar);
      return typedPath is null ? (MessageResult.Cancel, string.Empty) : (MessageResult.Ok, typedPath);
    }
    var openPicker = new FileOpenPicker();
    // The values of all groups are merged into one flat filter list; group names are dropped here,
    // unlike in the save picker.
    foreach (var filter in filters)
    {
      // Each "*.*" value becomes "*", the picker's entry for any file type; other values pass
      // through as they are, e.g. {"*.pdf", "*.*"} becomes {"*.pdf", "*"}.
      var exts = filter.GetValues().Select(ext => ext != "*.*" ? ext : "*");
      foreach (var ext in exts)
      {
        openPicker.FileTypeFilter.Add(ext);
      }
    }

    // The picker is tied to the main window's native handle through InitializeWithWindow before it
    // is shown, as desktop WinUI pickers require.
    var windowHandle = WindowNative.GetWindowHandle(this.m_mainWindow!);
    InitializeWithWindow.Initialize(openPicker, windowHandle);

    var file = await openPicker.PickSingleFileAsync();
    if (file is null)
    {
      return (MessageResult.Cancel, string.Empty);
    }

    return (MessageResult.Ok, file.Path);
  }

  /// <summary>
  /// Hands the path to the desktop platform service, then on Windows re-activates the main window;
  /// nothing is awaited, so the task is already complete when returned.
  /// </summary>
  public async Task OpenFile(string path)
  {
    m_desktopPlatformService.OpenFile(path);
    if (OperatingSystem.IsWindows())
    {
      this.m_mainWindow?.Activate();
    }
  }

  /// <summary>
  /// Returns the path and the index of the matching filter; a cancel gives a null path and index 0.
  /// </summary>
  public async Task<(MessageResult, string, int)> SaveFileDialogAsync(IEnumerable<GroupEntry> filters, string initialFilename, int initialFilterIndex = 0)
  {
    if (!HasFilePicker)
    {
      // The suggestion ends in the extension of the initial filter; without filters (their texts are
      // absent) in the program's document extension, which its settings name.
      var choices = filters.ToList();
      // An extension is appended only when the name has none. With filters, the index is capped at
      // the last filter and that filter's first value without '*' is used: name "Plan", index 5,
      // two filters whose last holds {"*", ".png"} gives "Plan.png". Without filters the program's
      // document path from IFileInfo is appended.
      var extension = Path.HasExtension(initialFilename) ? string.Empty
        : choices.Count > 0 ? choices[System.Math.Min(initialFilterIndex, choices.Count - 1)].GetValues().FirstOrDefault(ext => !ext.Contains('*')) ?? string.Empty
        : ServiceHost.GetServiceLocator().GetRequiredService<IFileInfo>().GetFilePath();
      var typedPath = await AskPathAsync(ResourceKeysMainWindow.ButtonSaveAsLabel, Path.Combine(StartFolder, (initialFilename ?? string.Empty) + extension));
      if (typedPath is null)
      {
        return (MessageResult.Cancel, null!, 0);
      }
      // The typed extension is compared case-insensitively with every filter's values: "Plan.PNG"
      // matches ".png" in filter 1 and gives 1; with no match the caller's initial index is kept.
      var typedIndex = choices.FindIndex(f => f.GetValues().Any(ext => ext.Equals(Path.GetExtension(typedPath), StringComparison.OrdinalIgnoreCase)));
      return (MessageResult.Ok, typedPath, typedIndex >= 0 ? typedIndex : initialFilterIndex);
    }
    FileSavePicker savePicker = new FileSavePicker();
    // The picker always starts in the documents library; a suggested name is set only when one is
    // given.
    savePicker.SuggestedStartLocation = PickerLocationId.DocumentsLibrary;
    if (!string.IsNullOrEmpty(initialFilename))
    {
      savePicker.SuggestedFileName = initialFilename;
    }

    var filterCollection = filters.ToList();
    foreach (var filter in filterCollection)
    {
      // Each group becomes a named choice holding its own value list, so the picker shows the
      // groups separately.
      savePicker.FileTypeChoices.Add(filter.GetName(), filter.GetValues().ToList());
    }

    var windowHandle = WindowNative.GetWindowHandle(this.m_mainWindow!);
    InitializeWithWindow.Initialize(savePicker, windowHandle);
    var saveFile = await savePicker.PickSaveFileAsync();
    if (saveFile is not null)
    {
      // Map the chosen FileType back to the originating filter index.
      var filterIndex = filterCollection.FindIndex(f =>
        f.GetValues().Any(ext => ext.Equals(saveFile.FileType, StringComparison.OrdinalIgnoreCase)));
      return (MessageResult.Ok, saveFile.Path, filterIndex >= 0 ? filterIndex : 0);
    }

    return (MessageResult.Cancel, null!, 0);
  }

  /// <summary>
  /// The picker's file type does not tell the formats apart (both background-image formats write
  /// the same type), so the format is chosen in the export format dialog; null when it is cancelled.
  /// </summary>
  public Task<ExportFormat?> MapFileFilterIndexToAssetFileTypeAsync(int filterIndex)
    => ServiceHost.GetServiceLocator().GetRequiredService<IDrawingStore>().SelectExportFormatAsync();

  /// <summary>
  /// Offers only the PDF filter group and suggests documentName plus ".pdf", e.g. "Plan" gives
  /// "Plan.pdf", or "Specification.pdf" when the name is blank; because the suggestion already has
  /// an extension, the typed path adds none, and the filter index is dropped from the result.
  /// </summary>
  public async Task<(MessageResult, string)> SavePrintDialogAsync(string documentName)
  {
    var result = await SaveFileDialogAsync(
      GroupEntry.ParseGroups("UW_SpecificationFileFilterPdf"),
      string.IsNullOrWhiteSpace(documentName) ? "Specification.pdf" : documentName + ".pdf");
    return (result.Item1, result.Item2);
  }

  /// <summary>
  /// Returns (Ok, folder) or (Cancel, null); unlike the open dialog, the typed suggestion has no
  /// trailing separator.
  /// </summary>
  public async Task<(MessageResult, string)> PickFolderAsync(string initialFolder)
  {
    if (!HasFilePicker)
    {
      var typedFolder = await AskPathAsync(ResourceKeysMainWindow.ButtonOpenLabel, initialFolder ?? StartFolder);
      return typedFolder is null ? (MessageResult.Cancel, null!) : (MessageResult.Ok, typedFolder);
    }
    var folderPicker = new FolderPicker
    {
      SuggestedStartLocation = PickerLocationId.DocumentsLibrary
    };

    folderPicker.FileTypeFilter.Add("*");

    var windowHandle = WindowNative.GetWindowHandle(this.m_mainWindow!);
    InitializeWithWindow.Initialize(folderPicker, windowHandle);

    var folder = await folderPicker.PickSingleFolderAsync();
    if (folder is null)
    {
      return (MessageResult.Cancel, null!);
    }

    return (MessageResult.Ok, folder.Path);
  }
  /// <summary>
  /// The X11 host's pickers ask the desktop portal over the DBus session bus; where there is no session
  /// bus they answer nothing, and the path is typed instead.
  /// </summary>
  private static bool HasFilePicker => !OperatingSystem.IsLinux() || Tmds.DBus.Protocol.Address.Session is not null;

  /// <summary>The folder the pickers start in: the documents library, or the home folder where there is none.</summary>
  private static string StartFolder => Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) is { Length: > 0 } documents ? documents : Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);

  /// <summary>
  /// Asks for a path in a text box; null when cancelled or left empty.
  /// </summary>
  private async Task<string?> AskPathAsync(string titleKey, string suggestedPath)
  {
    var pathBox = new TextBox { Text = suggestedPath, MinWidth = 480, VerticalAlignment = VerticalAlignment.Top };
    // The title key is resolved through the resource store. The answer is trimmed, so "
    // /home/a.pdf " gives "/home/a.pdf", and an empty or whitespace-only box counts as a cancel
    // even after OK.
    var result = await DialogService.ShowDialogAsync(dialogContent: pathBox, title: m_resourceStore.GetString(titleKey));
    return result == MessageResult.Ok && !string.IsNullOrWhiteSpace(pathBox.Text) ? pathBox.Text.Trim() : null;
  }

  /// <summary>
  /// The message overloads from here on forward to the injected message service, with their
  /// arguments unchanged.
  /// </summary>
  public MessageResult ShowMessage(string messageId, string captionId, MessageButtons buttons, MessageIcon icon)
    => m_messageDialogService.ShowMessage(messageId, captionId, buttons, icon);

  public Task<MessageResult> ShowMessageAsync(string messageId, string captionId, MessageButtons buttons, MessageIcon icon)
    => m_messageDialogService.ShowMessageAsync(messageId, captionId, buttons, icon);

  public MessageResult ShowMessage(ItemRecord dialog) => m_messageDialogService.ShowMessage(dialog);

  public MessageResult ShowMessage(string messageId, string captionId, string linkTextId, string linkUrlId, MessageButtons buttons, MessageIcon icon)
    => m_messageDialogService.ShowMessage(messageId, captionId, linkTextId, linkUrlId, buttons, icon);

  public Task<MessageResult> ShowMessageAsync(string messageId, string captionId, string linkTextId, string linkUrlId, MessageButtons buttons, MessageIcon icon)
    => m_messageDialogService.ShowMessageAsync(messageId, captionId, linkTextId, linkUrlId, buttons, icon);

  public MessageResult ShowMessage(string messageId, string[] messageFormatArguments, string captionId, MessageButtons buttons, MessageIcon icon)
    => m_messageDialogService.ShowMessage(messageId, messageFormatArguments, captionId, buttons, icon);

  public Task<MessageResult> ShowMessageAsync(string messageId, string[] messageFormatArguments, string captionId, MessageButtons buttons, MessageIcon icon)
    => m_messageDialogService.ShowMessageAsync(messageId, messageFormatArguments, captionId, buttons, icon);

  /// <summary>
  /// Unlike the other overloads, this one goes through the presenter: it resolves both texts here,
  /// passes no format arguments and reports Ok whatever the user does.
  /// </summary>
  public async Task<MessageResult> ShowMessageAsync(string messageId, string captionId)
  {
    var caption = m_resourceStore.GetString(captionId);
    var message = m_resourceStore.GetString(messageId);
    await m_messageBoxPresenter.ShowMessageDialogAsync(messageId, captionId, caption, message, Array.Empty<string>());
    return MessageResult.Ok;
  }
  public MessageResult ShowInstellingenForm(IServiceResolver ixdevikServiceProvider)
  {
    return MessageResult.Ok;
  }
  /// <summary>
  /// The settings dialog is the program's dialog service's (DialogService2): it edits a draft and saves it
  /// on OK.
  /// </summary>
  public Task ShowSettingsDialogAsync()
    => ProgramDialogs?.ShowSettingsDialogAsync() ?? Task.CompletedTask;

  /// <summary>
  /// The print preview is the program's dialog service's (DialogService2), which prepares it in the
  /// background and presents it maximised.
  /// </summary>
  public Task<MessageResult> ShowPrintPreviewAsync(Document document, string documentName = null)
    => ProgramDialogs is { } dialogs ? dialogs.ShowPrintPreviewAsync(document, documentName) : Task.FromResult(MessageResult.Cancel);

  /// <summary>The registered IApplicationDialogService when it is another object than this one (it wraps this).</summary>
  private static IApplicationDialogService? ProgramDialogs
  {
    get
    {
      // The service is looked up on every access. The check is on the type, not the instance, so
      // any UserInterfaceService gives null; the callers then complete without a dialog, or report
      // Cancel for the print preview, instead of calling back into this class.
      var dialogs = ServiceHost.GetServiceLocator().GetRequiredService<IApplicationDialogService>();
      return dialogs is UserInterfaceService ? null : dialogs;
    }
  }

  /// <summary>
  /// Builds the signature page from the document, the signature and the default offset, and returns
  /// the dialog result; nothing is copied back in this method.
  /// </summary>
  public async Task<MessageResult> ShowHandtekening(Document document, Handtekening handtekening, Vector2D defaultOffset)
  {
    var page = new SignaturePage(new SignaturePageViewModel
    {
      Document = document,
      Handtekening = handtekening,
      DefaultOffset = defaultOffset
    });

    var result = await DialogService.ShowDialogAsync(dialogContent: page,
      title: m_resourceStore.GetString("UW_AddSignatureTitle"));

    return result;
  }

  public async Task<Handtekening?> ShowDrawSignatureDialog()
  {
    // The view model gets the brush factory from the service locator; its Result is returned only
    // after OK, and a cancel gives null.
    var vm = new StrokeDrawingPageViewModel(ServiceHost.GetServiceLocator().GetRequiredService<IBrushFactory>(), m_resourceStore);
    var page = new StrokeDrawingPage { DataContext = vm };

    var dialogResult = await DialogService.ShowDialogAsync(dialogContent: page,
      title: m_resourceStore.GetString("UW_AddSignatureTitle"));
    if (dialogResult != MessageResult.Ok)
    {
      return null;
    }

    return vm.Result;
  }

  public async Task<Handtekening?> ShowImportPictureSelectionDialog(SourceImage source)
  {
    var vm = new ImportPictureSelectionPageViewModel();
    // The view model is initialised with the source before the page is built around it; a cancel
    // gives null.
    vm.Init(source);
    var page = new ImportPictureSelectionPage(vm);

    var result = await DialogService.ShowDialogAsync(dialogContent: page,
      title: m_resourceStore.GetString("UW_AddSignatureTitle"));

    if (result != MessageResult.Ok)
    {
      return null;
    }

    return vm.Result;
  }

  /// <summary>
  /// Shown chromeless with its view model; the settings are applied to embeddedFile only on OK, so
  /// a cancel leaves it as this method received it.
  /// </summary>
  public async Task<MessageResult> ShowImportFileDialog(EmbeddedFile embeddedFile, bool initialImport)
  {
    var vm = new ImportFileDialogViewModel(m_resourceStore);
    vm.Initialize(embeddedFile, initialImport);
    var page = new ImportFileDialogPage(vm);

    var result = await DialogService.ShowChromelessDialogAsync(dialogPage: page,
      vm: vm,
      title: m_resourceStore.GetString("UW_ImportFileDialogTitle"));

    if (result == MessageResult.Ok)
    {
      vm.ApplyTo(embeddedFile);
    }

    return result;
  }

  public async Task<Controleorganisme?> ShowControleorganismeSelectionDialog()
  {
    var viewModel = new ControleorganismeSelectionViewModel(m_controleorganismenCatalog, m_resourceStore);
    // The catalog is loaded and awaited before the page is created, so the page receives a view
    // model that is already filled.
    await viewModel.InitializeAsync();

    var page = new ControleorganismeSelectionPage(viewModel);
    var result = await DialogService.ShowDialogAsync(dialogContent: page,
      title: m_resourceStore.GetString("UW_InspectionOrganization_SelectionDialog_Title"));

    if (result != MessageResult.Ok)
    {
      return null;
    }

    return viewModel.SelectedItem;
  }

#pragma warning disable 1998
  /// <summary>
  /// Changes go into the view model's own copy of the current colour; vm.Result is returned only on
  /// OK, and a cancel gives null.
  /// </summary>
  public async Task<GeleiderKleur?> ShowConductorColorPickerAsync(GeleiderKleur current)
  {
    var vm = new ConductorColorPickerViewModel(m_resourceStore);
    vm.Initialize(current);
    var page = new ConductorColorPickerPage(vm);
    var result = await DialogService.ShowChromelessDialogAsync(
      dialogPage: page,
      vm: vm,
      title: m_resourceStore.GetString("UW_ConductorColorPicker_Title"));

    return result == MessageResult.Ok ? vm.Result : null;
  }

  public async Task<Color?> ShowColorPickerAsync(Color current)
  {
    // Opacity is turned off, so only the colour channels can be edited; the edited Color is read
    // back from the control after OK.
    var colorPicker = new IxdevikColorPicker
    {
      Color = current,
      AllowOpacity = false,
      UseWideLayout = true,
    };

    // Trailing dots, ellipses and spaces are trimmed from the title, e.g. "Pick colour... "
    // becomes "Pick colour".
    var result = await DialogService.ShowDialogAsync(
      dialogContent: colorPicker,
      title: m_resourceStore.GetString("UW_ColorPicker_Title").TrimEnd('.', '…', ' '));   // Title on Dialog should not contain an ending '...'

    return result == MessageResult.Ok ? colorPicker.Color : null;
  }

  public async Task<List<GeleiderKleur>?> ShowConductorColorEditorAsync(List<GeleiderKleur> conductorColors)
  {
    // A null list is replaced by an empty one. Unlike the other editors, a cancel returns this
    // original list rather than null, and the view model also receives this service.
    var original = conductorColors ?? new List<GeleiderKleur>();

    var vm = new ConductorColorEditorViewModel(this, m_resourceStore);
    vm.Initialize(original);

    var page = new ConductorColorEditorPage(vm);
    var result = await DialogService.ShowChromelessDialogAsync(
      dialogPage: page,
      vm: vm,
      title: m_resourceStore.GetString("UW_ConductorColorEditorTitle"));

    return result == MessageResult.Ok ? vm.Result : original;
  }

  public async Task<string[]?> ShowStringCollectionEditorAsync(string[] current, string title)
  {
    var vm = new StringCollectionEditorViewModel();
    // A null array is edited as an empty one; a cancel gives null.
    vm.Initialize(current ?? Array.Empty<string>());

    var page = new StringCollectionEditorPage(vm);
    var result = await DialogService.ShowDialogAsync(
      dialogPage: page,
      vm: vm,
      title: title);

    return result == MessageResult.Ok ? vm.Result : null;
  }

  /// <summary>
  /// A null document returns false without a dialog. The view model gets a new TrapRenderer, the
  /// license state and the message service from the locator, and two resource texts; the pages are
  /// written back only on OK.
  /// </summary>
  public async Task<bool> ShowGrondplanPagesEditorAsync(Document document)
  {
    if (document is null)
    {
      return false;
    }

    var vm = new GrondplanPagesEditorViewModel(document, new TrapRenderer(), ServiceHost.GetServiceLocator().GetRequiredService<ILicenseState>(), ServiceHost.GetServiceLocator().GetRequiredService<IMessageBoxService>(), m_resourceStore.GetString("Text.Titel"), m_resourceStore.GetString("Text.Situatieschema"));
    var page = new GrondplanPagesEditorPage(vm);
    var result = await DialogService.ShowChromelessDialogAsync(page, vm, title: null);
    if (result != MessageResult.Ok)
    {
      return false;
    }

    vm.ApplyTo(document);
    return true;
  }

  /// <summary>
  /// The node's settings change only when the dialog ends with OK, and the returned bool says
  /// whether they did.
  /// </summary>
  public async Task<bool> ShowImportSymbolConfigDialogAsync(CustomNode customNode)
  {
    var node = customNode;
    var vm = new ImportSymbolConfigPageViewModel(node, m_resourceStore);
    var page = new Ixdevik.UnoPlatform.Presentation.Dialogs.ImportSymbolConfigPage { DataContext = vm };

    var result = await DialogService.ShowDialogAsync(dialogContent: page,
      title: m_resourceStore.GetString("UW_ImportSymbolAddedTitle"));

    if (result != MessageResult.Ok)
    {
      return false;
    }

    vm.ApplyTo(node);
    return true;
  }

  /// <summary>
  /// A null page returns false without a dialog; otherwise the scale is written back to the same
  /// page object only on OK.
  /// </summary>
  public async Task<bool> ShowGrondplanPageSchaalDialogAsync(GrondplanPage grondplanPage)
  {
    var livePage = grondplanPage;
    if (livePage is null)
    {
      return false;
    }

    var vm = new GrondplanPageSchaalViewModel(livePage, m_resourceStore);
    var page = new GrondplanPageSchaalPage(vm);

    var result = await DialogService.ShowDialogAsync(dialogContent: page,
      title: m_resourceStore.GetString("UW_PaginaSchaalPrefixLabel"));

    if (result != MessageResult.Ok)
    {
      return false;
    }

    vm.ApplyTo(livePage);
    return true;
  }
#pragma warning restore 1998
  public void ShowExceptionForm(IServiceResolver ixdevikServiceProvider, string filename)
  {
  }

  public Task<bool?> ShowUpdateForm(UpdateInfo versionInfo, bool onShutdown) => Task.FromResult<bool?>(null);

  public Task<string?> ShowDisclaimerAsync(CableLabel document, bool alreadyAcknowledged = false) => Task.FromResult<string?>(null);

  public Task<bool> ShowPrivacyConsentsAsync(Instellingen settings) => Task.FromResult(false);
}
