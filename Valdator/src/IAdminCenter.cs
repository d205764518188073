using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Valdator.Ixdevik.Rendering.Printing;

/// <summary>
/// The admin centre's print service: it renders the document sent to it into a PDF and reports
/// its progress while it does.
/// </summary>
public interface IAdminCenter
{
    Task<ResourceHandle<FilePayload>> RenderAsync(string documentXml, PrintSettings settings, string licenseSummary, IEnumerable<string> labels, bool canActivate, IProgress<ProgressSnapshot> progress, CancellationToken cancellationToken);
    Task<ResourceHandle<FilePayload>> GenerateProtectedPdfAsync(string documentXml, PrintSettings settings, string licenseSummary, string ownerPassword, bool canActivate, CancellationToken cancellationToken);
}
