using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Valdator.Ixdevik.Cloud;
using Valdator.Ixdevik.Rendering.Printing;
using Valdator.Ixdevik.Cloud.Dto;

/// <summary>
/// The calls to the admin centre: device activation and lease renewal, the website addresses,
/// update information, news, usage events, and the print jobs the server renders into a PDF.
/// A call that times out or throws comes back as a problem with a negative status.
/// </summary>
internal sealed partial class PrintServiceClient
{
    /// <summary>
    /// Activates this device with an activation key and answers the signed lease.
    /// </summary>
    public Task<ResourceHandle<LeaseRecord>> ExportPdfAsync(string activationKey, string fingerprint, string friendlyName)
    {
        ActivationInfo request = new ActivationInfo() { ActivationKey = activationKey, Device = new KeyInfo() { Fingerprint = fingerprint, FriendlyName = friendlyName } };
        return WithTimeoutAsync(apiClient.PostAsync<LeaseRecord>("/v1/devices/activated", request, null, textStore.GetText()), shortTimeout);
    }

    /// <summary>
    /// Renews the lease; the ticket of the stored lease is the bearer token.
    /// </summary>
    public Task<ResourceHandle<LeaseRecord>> ExportPdfSimpleAsync(string ticket)
    {
        return WithTimeoutAsync(apiClient.GetAsync<LeaseRecord>("/v1/devices/lease", ticket, textStore.GetText()), shortTimeout);
    }

    /// <summary>
    /// The website addresses (shop, licences, manual, disclaimer, ...) in the given language.
    /// </summary>
    public Task<ResourceHandle<StatusInfo>> LoadDocumentAsync(string language)
    {
        return WithTimeoutAsync(apiClient.GetAsync<StatusInfo>("/v1/urls", null, language), shortTimeout);
    }

    /// <summary>
    /// The newest version of the program for this user.
    /// </summary>
    public Task<ResourceHandle<UpdateInfo>> LoadLicenseAsync(User details)
    {
        return WithTimeoutAsync(apiClient.PostAsync<UpdateInfo>("/v1/version", details, null, textStore.GetText()), shortTimeout);
    }

    /// <summary>
    /// The partner's news for this user.
    /// </summary>
    public async Task<ResourceHandle<ItemHolder>> LoadSettingsAsync(User details)
    {
        ResourceHandle<NewsPayload> news = await WithTimeoutAsync(apiClient.PostAsync<NewsPayload>("/v1/partner/getnews", details, null, textStore.GetText()), shortTimeout);
        if (!news.HasTarget())
        {
            return new ResourceHandle<ItemHolder>(news.GetSource(), news.GetKind());
        }

        ItemHolder holder = new ItemHolder();
        holder.SetItems(news.GetTarget().Data ?? new List<NewsItem>());
        return new ResourceHandle<ItemHolder>(holder, news.GetKind());
    }

    public Task<ResourceHandle<string>> ReadClipboardAsync()
    {
        return WithTimeoutAsync(apiClient.GetAsync<string>("/v1/events/ping", null, textStore.GetText()), shortTimeout);
    }

    /// <summary>
    /// Sends a usage event; no answer body is read.
    /// </summary>
    public Task<ResourceHandle<string>> ReadSelectionAsync(JsonPayload payload)
    {
        return WithTimeoutAsync(apiClient.PostRawAsync("/v1/events/log", payload, null, textStore.GetText()), shortTimeout);
    }

    public Task<ResourceHandle<DataPayload>> ReadPreviewAsync(JsonPayload payload)
    {
        return WithTimeoutAsync(apiClient.PostAsync<DataPayload>("/v1/events/log2", payload, null, textStore.GetText()), shortTimeout);
    }

    public Task<ResourceHandle<FilePayload>> PrintAsync(string path, PrintSettings settings, string title, bool preview, bool landscape, CancellationToken cancellationToken)
    {
        return PrintWithProgressAsync(path, settings, title, preview, landscape, null, cancellationToken);
    }

    /// <summary>
    /// Prints the document file at path.
    /// </summary>
    public Task<ResourceHandle<FilePayload>> PrintWithProgressAsync(string path, PrintSettings settings, string title, bool preview, bool landscape, IProgress<ProgressSnapshot> progress, CancellationToken cancellationToken)
    {
        RenderRequest request = new RenderRequest() { Document = File.ReadAllText(path), Settings = settings, Title = title, Preview = preview, Landscape = landscape };
        return RenderCoreAsync(request, null, progress, cancellationToken);
    }

    public Task<ResourceHandle<FilePayload>> RenderAsync(string documentXml, PrintSettings settings, string licenseSummary, IEnumerable<string> labels, bool canActivate, IProgress<ProgressSnapshot> progress, CancellationToken cancellationToken)
    {
        RenderRequest request = new RenderRequest() { Document = documentXml, Settings = settings, Labels = labels, CanActivate = canActivate };
        return RenderCoreAsync(request, licenseSummary, progress, cancellationToken);
    }

    /// <summary>
    /// Renders a PDF that the owner password protects.
    /// </summary>
    public Task<ResourceHandle<FilePayload>> GenerateProtectedPdfAsync(string documentXml, PrintSettings settings, string licenseSummary, string ownerPassword, bool canActivate, CancellationToken cancellationToken)
    {
        RenderRequest request = new RenderRequest() { Document = documentXml, Settings = settings, OwnerPassword = ownerPassword, CanActivate = canActivate };
        return RenderCoreAsync(request, licenseSummary, null, cancellationToken);
    }

    /// <summary>
    /// The server streams progress notifications while it renders and ends with the result, which
    /// ParsePrintResult reads. The licence summary goes as the bearer token.
    /// </summary>
    private async Task<ResourceHandle<FilePayload>> RenderCoreAsync(RenderRequest request, string licenseSummary, IProgress<ProgressSnapshot> progress, CancellationToken cancellationToken)
    {
        Task<ResourceHandle<string>> render = apiClient.PostWithHandlerAsync("/v1/print/render", request, (notification, token) =>
        {
            ReportProgress(progress, notification);
            return Task.CompletedTask;
        }, licenseSummary, textStore.GetText(), cancellationToken);
        ResourceHandle<string> result = await WithTimeoutAsync(render, requestTimeout);
        if (!result.HasTarget())
        {
            return new ResourceHandle<FilePayload>(result.GetSource(), result.GetKind());
        }

        return ParsePrintResult(result.GetTarget(), result.GetKind());
    }

    /// <summary>
    /// The request keeps running after a timeout; its answer is then ignored.
    /// </summary>
    private async Task<ResourceHandle<T>> WithTimeoutAsync<T>(Task<ResourceHandle<T>> request, TimeSpan timeout) where T : class
    {
        try
        {
            if (await Task.WhenAny(request, Task.Delay(timeout)) != request)
            {
                return CreateError<T>(textStore.GetString("Text.AdminCenter.Timeout.Detail"), textStore.GetString("Text.AdminCenter.Timeout.Title"), textStore.GetString("Text.AdminCenter.Timeout.Type"), ResponseStatusCodes.Client.Problem.TIMEOUT_WHILE_CONTACTING_SERVER);
            }

            return await request;
        }
        catch (Exception ex)
        {
            mLog.Warn("Admin centre call failed", ex);
            return CreateError<T>(textStore.GetString("Text.AdminCenter.Exception.Detail"), textStore.GetString("Text.AdminCenter.Exception.Title"), textStore.GetString("Text.AdminCenter.Exception.Type"), ResponseStatusCodes.Client.Problem.EXCEPTION_WHILE_CONTACTING_SERVER);
        }
    }

    private sealed class NewsPayload
    {
        [JsonPropertyName("data")]
        public List<NewsItem> Data { get; set; }
    }

    private sealed class RenderRequest
    {
        public string Document { get; set; }
        public PrintSettings Settings { get; set; }
        public string Title { get; set; }
        public bool Preview { get; set; }
        public bool Landscape { get; set; }
        public IEnumerable<string> Labels { get; set; }
        public bool CanActivate { get; set; }
        public string OwnerPassword { get; set; }
    }
}
