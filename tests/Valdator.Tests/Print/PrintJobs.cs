using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Valdator.Tests.Rendering;

namespace Valdator.Tests.Print;

/// <summary>
/// What the print and export jobs take from the running program, set up as its start does: the
/// drawing factory, palette and renderers; the file dialogs answer a path of the test.
/// </summary>
internal static class PrintJobs
{
    public static void RegisterDrawing()
    {
        RenderingFixture.EnsureRegistered();
        // Again after a ServiceHost.Reset (the start's fixture resets it).
        var registry = ServiceHost.GetServiceRegistry();
        registry.AddSingleton<IBrushFactory, PlatformGraphicsFactory>(_ => new PlatformGraphicsFactory());
        registry.AddSingleton<IRenderPalette, PaletteCache>(provider => new PaletteCache((IBrushFactory)provider.GetService(typeof(IBrushFactory))));
    }
}

/// <summary>
/// The save dialogs answer the given path; the file opened afterwards is kept.
/// </summary>
internal sealed class FileDialogs : IFileDialogService
{
    private readonly string path;

    public FileDialogs(string path) => this.path = path;

    public string Opened { get; private set; }

    public Task<(MessageResult, string)> OpenFileDialogAsync(IEnumerable<GroupEntry> filters, string initialPath) => Task.FromResult((MessageResult.Cancel, (string)null));
    public Task<(MessageResult, string, int)> SaveFileDialogAsync(IEnumerable<GroupEntry> filters, string initialPath, int filterIndex) => Task.FromResult((MessageResult.Ok, path, filterIndex));
    public Task<(MessageResult, string)> SavePrintDialogAsync(string initialPath) => Task.FromResult((MessageResult.Ok, path));
    public Task<(MessageResult, string)> PickFolderAsync(string initialPath) => Task.FromResult((MessageResult.Cancel, (string)null));
    public Task<ExportFormat?> MapFileFilterIndexToAssetFileTypeAsync(int filterIndex) => Task.FromResult((ExportFormat?)filterIndex);

    public Task OpenFile(string file)
    {
        Opened = file;
        return Task.CompletedTask;
    }
}

/// <summary>
/// Progress shown nowhere.
/// </summary>
internal sealed class NoProgress : IDialogService2, IProgressReporter
{
    public IProgressReporter Show(string caption, string message) => this;
    public void Report(string message, double? progress) { }
    public void Dispose() { }
}

/// <summary>
/// The signature dialog: it moves the signature it is given 10 mm to the right and answers Answer.
/// </summary>
public class SignatureDialog : DispatchProxy
{
    public MessageResult Answer { get; set; }

    protected override object Invoke(MethodInfo targetMethod, object[] args)
    {
        ((Valdator.Ixdevik.Model.Handtekening)args[1]).OffsetX += 10f;
        return Task.FromResult(Answer);
    }
}
