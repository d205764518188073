/*
 * Collects the service contracts the application works through: message boxes and dialogs, text
 * lookup, clipboard, file dialogs, loading, printing and export, web navigation, and queries on
 * the open document and the selection. IServiceLocator and IServiceResolver hand these services
 * out by type. Most slow operations return a Task, and several dialog results come as tuples led
 * by a MessageResult, which the caller checks before using the rest.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Rendering.Printing;
using Valdator.Ixdevik.ViewModels;
using Valdator.Ixdevik.Cloud.Dto;

public interface IRemoteLoader
{
    Task<CableLabel> LoadRemoteAsync(string key);
    Task<CableLabel> LoadRemoteCachedAsync(string key);
}

/// <summary>
/// Each button is its own bool rather than one flags value, with None as a separate property.
/// </summary>
public interface IMouseButtons
{
    bool None { get; }
    bool RightButton { get; }
    bool MiddleButton { get; }
    bool LeftButton { get; }
}

public interface ICommandSource
{
    ICommand EnableCommand { get; }
    ICommand DisableCommand { get; }
    event EventHandler Confirmed;
    event EventHandler Cancelled;
}

/// <summary>
/// Offers three message shapes: plain text, text with details and footer, and text with a string
/// array of lines. The last two have both a sync and an async form; the ItemRecord overload has
/// only the sync form.
/// </summary>
public interface IMessageBoxService
{
    MessageResult ShowMessage(ItemRecord message);
    MessageResult ShowMessage(string message, string caption, MessageButtons buttons, MessageIcon icon);
    Task<MessageResult> ShowMessageAsync(string message, string caption, MessageButtons buttons, MessageIcon icon);
    MessageResult ShowMessage(string message, string details, string caption, string footer, MessageButtons buttons, MessageIcon icon);
    Task<MessageResult> ShowMessageAsync(string message, string details, string caption, string footer, MessageButtons buttons, MessageIcon icon);
    MessageResult ShowMessage(string message, string[] lines, string caption, MessageButtons buttons, MessageIcon icon);
    Task<MessageResult> ShowMessageAsync(string message, string[] lines, string caption, MessageButtons buttons, MessageIcon icon);
}

/// <summary>
/// Change notification uses add and remove methods, not a C# event. GetText and SetText read and
/// set the language; FindString answers null for an unknown key, GetString the key itself. The
/// GetString overload takes a language, and FormatTextArgs takes its arguments as an object array.
/// </summary>
public interface ITextStore
{
    void AddTextChangedListener(EventHandler handler);
    void RemoveTextChangedListener(EventHandler handler);
    string GetText();
    void SetText(string text);
    string FindString(string key);
    string GetString(string key);
    string GetString(string key, string language);
    string FormatTextArgs(string format, object[] args);
}

public interface IViewEvents
{
    event EventHandler<BringWorldAreaIntoViewEventArgs> BringWorldAreaIntoView;
    event EventHandler<FindRequest> BringWorldLocationIntoView;
    event EventHandler<Vector2EventArgs> GetScreenCenterInWorldCoordinates;
    event EventHandler<EventArgs> NeedInvalidate;
}

/// <summary>
/// T is limited to reference types; IServiceResolver's GetRequiredService has no such constraint.
/// </summary>
public interface IServiceLocator
{
    T GetService<T>() where T : class;
}

internal interface IStringComparer
{
    bool AreEqualIgnoreCase(string first, string second);
}

public interface IPresentationService
{
    Task<MessageResult> PresentAsync(object content, DialogChrome2 chrome, string title, DialogSizing sizing);
}

/// <summary>
/// ConfirmAction and ConfirmActionAsync give the answer as a bool, not as a MessageResult.
/// </summary>
public interface IDialogService
{
    bool ConfirmAction(string message);
    Task<bool> ConfirmActionAsync(string message);
    void ShowMainForm(MainFormViewModel viewModel);
    Task CloseDialogAsync();
}

public interface ILogSink
{
    void WriteMessage(string message);
    void WriteError(string message);
}

/// <summary>
/// TryGetData follows the Try pattern with an out parameter limited to reference types;
/// ContainsData checks a format string before reading.
/// </summary>
public interface IClipboardService
{
    bool ContainsData(string format);
    void SetData(string format, object data);
    bool TryGetData<T>(string format, out T data) where T : class;
    void SetText(string text);
    string GetText();
}

/// <summary>
/// The page enumerations here include the current item; ISelectionQueries gives the variant that
/// excludes it.
/// </summary>
public interface IDocumentContext
{
    Document Document { get; }
    IEnumerable<GrondplanNode> IterateAllGrondplanNodesOnCurrentPageIncludingCurrent { get; }
    Node LooseNodeToAdd { get; }
    Grondplan Grondplan { get; }
    GrondplanPage CurrentPage { get; }
    SnapMode2 Mode { get; }
    IEnumerable<GrondplanElement> IterateAllElementsOnCurrentPageIncludingCurrent { get; }
    IEnumerable<Designable> IterateAllDesignablesOnCurrentPage { get; }
    Rectangle2D SelectionArea { get; }
    Guid CurrentLooseNodeHighlightId { get; }
}

public interface IServiceResolver : IServiceProvider
{
    T GetRequiredService<T>();
}

/// <summary>
/// RootNodes is exposed as a List, so callers can change the collection in place.
/// </summary>
public interface ISelectionContext
{
    Node SelectedNode { get; }
    IEnumerable<Node> SelectedNodesIterator { get; }
    Node NodeTemplateToAdd { get; }
    IEnumerable<Node> CutNodesIterator { get; }
    INodeLayouter Layouter { get; }
    List<Node> RootNodes { get; }
    EditMode Mode { get; }
    void IterateCheck();
    IEnumerable<NodePlacement> IteratePossibleInsertPoints(Node node);
    bool RenderNaamKring { get; }
}

/// <summary>
/// Every result comes wrapped in a ResourceHandle. The two print methods take a CancellationToken,
/// and the second one also reports ProgressSnapshot values.
/// </summary>
public interface IAsyncLoader
{
    Task<ResourceHandle<StatusInfo>> LoadDocumentAsync(string path);
    Task<ResourceHandle<UpdateInfo>> LoadLicenseAsync(User details);
    Task<ResourceHandle<string>> ReadClipboardAsync();
    Task<ResourceHandle<string>> ReadSelectionAsync(JsonPayload payload);
    Task<ResourceHandle<DataPayload>> ReadPreviewAsync(JsonPayload payload);
    Task<ResourceHandle<ItemHolder>> LoadSettingsAsync(User details);
    Task<ResourceHandle<FilePayload>> PrintAsync(string path, PrintSettings settings, string title, bool preview, bool landscape, CancellationToken cancellationToken);
    Task<ResourceHandle<FilePayload>> PrintWithProgressAsync(string path, PrintSettings settings, string title, bool preview, bool landscape, IProgress<ProgressSnapshot> progress, CancellationToken cancellationToken);
}

/// <summary>
/// The progress value is nullable, so a message can be reported without any amount.
/// </summary>
public interface IProgressReporter : IDisposable
{
    void Report(string message, double? progress);
}

/// <summary>
/// ExportAsync reports progress as whole numbers through IProgress of int and returns a string.
/// </summary>
public interface IFileExporter
{
    Task<string> ExportAsync(UpdateInfo info, IProgress<int> progress);
    Task ImportAsync(UpdateInfo info);
    void DeleteExport(string path);
}

public interface IClock
{
    DateTime GetNow();
}

/// <summary>
/// Both the sender type and the value type are generic parameters.
/// </summary>
public delegate void ValueChangedHandler<T0, T1>(T0 sender, T1 value);

public interface IPageNavigator
{
    void NavigateToPage<TPage>(object parameter) where TPage : class;
}

public interface IStringCollectionEditor
{
    Task<string[]> ShowStringCollectionEditorAsync(string[] values, string title);
}

/// <summary>
/// Version is unsigned; signature bytes are set and read separately from the text, and IsSigned and
/// IsValid are separate checks.
/// </summary>
public interface IPackageInfo
{
    uint GetVersion();
    void SetSignature(byte[] signature);
    void SetText(string text);
    string GetName();
    bool IsSigned();
    bool IsValid();
    byte[] GetSignature();
    IReadOnlyList<string> GetFeatures();
}

/// <summary>
/// The result tuple pairs a bool with an object.
/// </summary>
public interface IPropertyEditor
{
    Task<(bool, object)> EditAsync(object instance, PropertyDescriptor property);
}

internal interface INamedValue
{
    string GetName();
    bool MatchesName(string name);
}

public interface IWebNavigator
{
    Task NavigateToWebshopAsync();
    Task NavigateToLicenseManagementAsync(string licenseKey);
    Task NavigateToManualAsync();
    Task NavigateToLicenseeDetailsAsync();
    Task<string> GetUrlToControleOrganismenAsync();
    Task<string> GetUrlToDisclaimerAsync(string language);
    Task<string> GetUrlToPrivacyConsentsAsync(string language);
}

public interface IHasAbbreviation
{
    [PropertyMarker]
    string Abbreviation { get; set; }
}

/// <summary>
/// Each dialog result starts with a MessageResult. SaveFileDialogAsync also returns a filter index,
/// and MapFileFilterIndexToAssetFileTypeAsync maps such an index to a nullable ExportFormat, so its
/// callers must handle null.
/// </summary>
public interface IFileDialogService
{
    Task<(MessageResult, string)> OpenFileDialogAsync(IEnumerable<GroupEntry> filters, string initialPath);
    Task<(MessageResult, string, int)> SaveFileDialogAsync(IEnumerable<GroupEntry> filters, string initialPath, int filterIndex);
    Task<(MessageResult, string)> SavePrintDialogAsync(string initialPath);
    Task<(MessageResult, string)> PickFolderAsync(string initialPath);
    Task OpenFile(string path);
    Task<ExportFormat?> MapFileFilterIndexToAssetFileTypeAsync(int filterIndex);
}

public interface IControlOrganismRepository
{
    Task<IReadOnlyList<Controleorganisme>> GetControlOrganismenAsync();
}

public interface IRemoteSessionInfo
{
    bool IsRemoteSession { get; }
}

/// <summary>
/// Unlike IDocumentContext, its element enumeration excludes the current item.
/// </summary>
public interface ISelectionQueries
{
    IEnumerable<Designable> IterateAllSelectedDesignablesOnCurrentPage { get; }
    IEnumerable<GrondplanElement> IterateAllElementsOnCurrentPageExcludingCurrent { get; }
}

public interface IPdfExporter
{
    Task<ResourceHandle<LeaseRecord>> ExportPdfAsync(string path, string title, string author);
    Task<ResourceHandle<LeaseRecord>> ExportPdfSimpleAsync(string path);
}

public interface IDirtyTracker
{
    bool IsDirty();
}

public interface IPoempBakFactory
{
    IPoempBak CreatePoempBak();
}

public interface IDocumentExporter
{
    void ExportDocument(string path, Document document, string title, ExportFormat format);
}

public interface IFileInfo
{
    string GetFileName();
    string GetFilePath();
    long GetFileSize();
    int GetFileVersion();
    bool IsReadOnly();
}

public interface IPathResolver
{
    string ResolvePath(string path);
}

/// <summary>
/// ArchiveDirectoryAsync takes a name next to the directory, and GetArchiveName produces a name
/// from a DirectoryInfo.
/// </summary>
internal interface IDirectoryArchiver
{
    string GetArchiveName(DirectoryInfo directory);
    Task<string> ArchiveDirectoryAsync(string name, DirectoryInfo directory, UpdateInfo info);
    void CleanDirectory(DirectoryInfo directory);
}
