/*
 * Keeps the API client, text store and three timeouts used for print, PDF and admin requests, and
 * turns raw print-service JSON into results. Progress notifications are parsed into
 * ProgressSnapshot reports, and filtered or malformed messages are dropped without a report. Print
 * results become a ResourceHandle that holds either a FilePayload or a ProblemDetails with a
 * status code, so callers branch on the handle instead of catching exceptions.
 */
using System;
using System.Collections.Concurrent;
using System.Text.Json;
using Valdator.Ixdevik.Rendering.Printing;

/// <summary>
/// Client for print jobs, PDF export and document requests. Expected failures in print
/// responses are mapped to result objects rather than exceptions.
/// </summary>
internal sealed partial class PrintServiceClient : IAdminCenter, IAsyncLoader, IPdfExporter
{
    private readonly ApiClientBase apiClient;
    private readonly ITextStore textStore;
    private readonly TimeSpan shortTimeout = TimeSpan.FromSeconds(5L);
    internal readonly TimeSpan requestTimeout = TimeSpan.FromSeconds(300L);
    internal readonly TimeSpan sessionTimeout = TimeSpan.FromSeconds(1800L);

    public PrintServiceClient(ApiClientBase apiClient, ITextStore textStore)
    {
        // Null dependencies fail at construction rather than on the first request.
        this.apiClient = apiClient ?? throw new ArgumentNullException(ResourceStrings.GetString(-1795009646));
        this.textStore = textStore ?? throw new ArgumentNullException(ResourceStrings.GetString(-1795009625));
    }

    private static readonly log4net.ILog mLog = log4net.LogManager.GetLogger(typeof(PrintServiceClient));

    internal static string BuildUserAgent()
    {
        // The assembly version can be null; in that case a fixed string without a version is
        // returned.
        Version? version = typeof(PrintServiceClient).Assembly.GetName().Version;
        if (version != null)
        {
            // Only the first three version components are used, dropping the revision, and they
            // are escaped for use in a header or URL.
            return ResourceStrings.GetString(-1795009620) + Uri.EscapeDataString(version.ToString(3));
        }

        return ResourceStrings.GetString(-1795010492);
    }

    /// <summary>
    /// The same status code goes into both the problem body and the handle.
    /// </summary>
    private ResourceHandle<T> CreateError<T>(string detail, string title, string type, int statusCode) where T : class
    {
        ProblemDetails problem = new ProblemDetails() { Detail = detail, Status = statusCode, Title = title, Type = type };
        return new ResourceHandle<T>(problem, statusCode);
    }

    private static void ReportProgress(IProgress<ProgressSnapshot> progress, string notification)
    {
        // A null progress sink skips parsing entirely.
        if (progress == null)
        {
            return;
        }

        // A JSON parse failure is swallowed, so a bad notification does not reach the caller.
        try
        {
            using JsonDocument doc = JsonDocument.Parse(notification);
            JsonElement root = doc.RootElement;
            // A message without the type property produces no report.
            if (!root.TryGetProperty(ResourceStrings.GetString(-1795010383), out JsonElement typeNode))
            {
                return;
            }

            string? type = typeNode.GetString();
            // A null type and two specific type values are filtered out and produce no report.
            if (type == null || type == ResourceStrings.GetString(-1795010235) || type == ResourceStrings.GetString(-1795010230))
            {
                return;
            }

            // Missing page or total fields default to 0.
            int page = root.TryGetProperty(ResourceStrings.GetString(-1795010235), out JsonElement pageNode) ? pageNode.GetInt32() : 0;
            int totalPages = root.TryGetProperty(ResourceStrings.GetString(-1795010210), out JsonElement totalNode) ? totalNode.GetInt32() : 0;
            progress.Report(new ProgressSnapshot(type, page, totalPages));
        }
        catch (JsonException)
        {
        }
    }

    private static ResourceHandle<FilePayload> ParsePrintResult(string payload, int statusCode)
    {
        // A null or empty body becomes a problem result carrying the passed status code.
        if (string.IsNullOrEmpty(payload))
        {
            ProblemDetails problem = new ProblemDetails() { Title = ResourceStrings.GetString(-1795010206), Detail = ResourceStrings.GetString(-1795010298) };
            return new ResourceHandle<FilePayload>(problem, statusCode);
        }

        try
        {
            using JsonDocument doc = JsonDocument.Parse(payload);
            JsonElement root = doc.RootElement;
            // Success depends only on the status property matching one expected value; anything
            // else, including a missing property, takes the failure path.
            if ((root.TryGetProperty(ResourceStrings.GetString(-1795010383), out JsonElement statusNode) ? statusNode.GetString() : null) == ResourceStrings.GetString(-1795010235))
            {
                // The file bytes are decoded from a base64 property; if it is absent, Data stays
                // null and the result still counts as a success.
                FilePayload result = new FilePayload() { Data = root.TryGetProperty(ResourceStrings.GetString(-1795010243), out JsonElement previewNode) ? previewNode.GetBytesFromBase64() : null };
                return new ResourceHandle<FilePayload>(result, statusCode);
            }

            // A numeric code in the body takes precedence over the passed status; body code 422
            // with a passed 200 yields 422.
            int failureStatus = root.TryGetProperty(ResourceStrings.GetString(-1795010110), out JsonElement statusCodeNode) && statusCodeNode.ValueKind == JsonValueKind.Number ? statusCodeNode.GetInt32() : statusCode;
            // The message may be null when the body has none, leaving Detail empty.
            string? message = root.TryGetProperty(ResourceStrings.GetString(-1795010091), out JsonElement messageNode) ? messageNode.GetString() : null;
            ProblemDetails problem = new ProblemDetails() { Title = ResourceStrings.GetString(-1795010088), Detail = message };
            return new ResourceHandle<FilePayload>(problem, failureStatus);
        }
        catch (JsonException)
        {
            // Unparseable JSON becomes a problem result with the passed status instead of an
            // exception.
            ProblemDetails problem = new ProblemDetails() { Title = ResourceStrings.GetString(-1795010052), Detail = ResourceStrings.GetString(-1795010160) };
            return new ResourceHandle<FilePayload>(problem, statusCode);
        }
    }
}
