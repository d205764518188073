/*
 * Each public load call goes through ResolveAsync, which merges concurrent requests for the same
 * document kind and version tag and starts RefreshAndCacheAsync. That method gives a download up
 * to three seconds to land in the data-directory cache. It then prefers the cached HTML, then an
 * embedded resource with the same file name, then one for the all-zero tag, and returns an empty
 * label when none exists. BuildCacheFileName gives both the cache file and the embedded resource
 * their names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using log4net;

/// <summary>
/// Haalt de EoN-aanvraaginstructies (HTML) op en doet best-effort herkenning van de
/// aangepaste datum. Valt zo nodig terug op de laatst gecachete versie en uiteindelijk
/// op de in het pakket gebundelde baseline.
/// <para>
/// Een gedateerde cache wint nooit van een strikt nieuwere gebundelde baseline.
/// </para>
/// </summary>
public sealed class DocumentCache : IRemoteLoader
{
    private readonly IWebNavigator _client;
    private readonly ITextStore _textStore;
    private readonly HttpClient _http;

    public DocumentCache(IWebNavigator client, ITextStore textStore)
        : this(client, textStore, null)
    {
    }

    /// <summary>
    /// In-process: concurrente aanvragen voor dezelfde bron+versie delen één taak
    /// zodat er niet parallel meerdere refreshes naar schijf/net lopen.
    /// </summary>
    private readonly Dictionary<string, Task<CableLabel>> _inFlight = [];
    private readonly object _inFlightGate = new();

    internal DocumentCache(IWebNavigator client, ITextStore textStore, HttpMessageHandler? handler)
    {
        _client    = client;
        _textStore = textStore;
        // A supplied handler carries every request; the 30-second client timeout caps a download
        // that keeps running after RefreshBudget has expired.
        _http = handler is null
            ? new HttpClient()
            : new HttpClient(handler);
        _http.Timeout = TimeSpan.FromSeconds(30);
    }

    private static readonly ILog Logger = LogManager.GetLogger(typeof(DocumentCache));

    /// <summary>Bovengrens voor het wachten op een verse download.</summary>
    private static readonly TimeSpan RefreshBudget = TimeSpan.FromSeconds(3);

    private static readonly Regex TitleRegex = new(
        // Ondersteunt letterlijke aanhalingstekens (” of ") en HTML-entities (&#8221; &quot; of &#34;)
        @"<h1[^>]*>\s*De\s+aangepaste\s+EoN\s+Aanvraaginstructies\s+op\s+(?:(?:”|" + "\"" + @"|&#8221;|&quot;|&#34;|&ldquo;|&#8220;)(\d{4}-\d{2}-\d{2})(?:”|" + "\"" + @"|&#8221;|&quot;|&#34;|&rdquo;|&#8221;))",
        RegexOptions.IgnoreCase | RegexOptions.Compiled);

    private static readonly Regex LabelledDateRegex = new(
        @"(?:aangepast|versie\s+op|doorhalen\s+op|laatst\s+gewijzigd)\s*[:\-]?\s*(\d{4}-\d{2}-\d{2})",
        RegexOptions.IgnoreCase | RegexOptions.Compiled);

    /// <summary>
    /// The two loaders differ only in the resource-string kind and the navigator method that
    /// supplies the URL.
    /// </summary>
    public Task<CableLabel> LoadRemoteAsync(string currentVersionTag = null)
        => ResolveAsync(ResourceStrings.GetString(-1794910007), _client.GetUrlToDisclaimerAsync, currentVersionTag);

    public Task<CableLabel> LoadRemoteCachedAsync(string currentVersionTag = null)
        => ResolveAsync(ResourceStrings.GetString(-1794909992), _client.GetUrlToPrivacyConsentsAsync, currentVersionTag);

    /// <summary>
    /// With kind K and tag T the name is K, then the separator resource string, then T, then
    /// ".html".
    /// </summary>
    internal static string BuildCacheFileName(string kind, string vTag)
        => kind + ResourceStrings.GetString(-1794986018) + vTag + ".html";

    internal static string ExtractVersion(string html)
    {
        if (string.IsNullOrEmpty(html))
            return null;

        // The heading pattern is tried first and the labelled-date pattern only when it fails;
        // either way group 1 holds the date, and null is returned for empty input, no match or a
        // blank capture.
        Match match = TitleRegex.Match(html);
        if (!match.Success)
            match = LabelledDateRegex.Match(html);
        if (!match.Success)
            return null;

        string version = match.Groups[1].Value.Trim();
        return string.IsNullOrEmpty(version) ? null : version;
    }

    private static bool TryParseTrailingDate(string version, out DateOnly date)
    {
        date = default;
        if (version == null || version.Length < 10)
            return false;

        // Only the last ten characters are parsed, so a version with a prefix still yields a date,
        // while one shorter than ten characters returns false with date left at its default.
        string tail = version.Substring(version.Length - 10);
        return DateOnly.TryParseExact(tail, ResourceStrings.GetString(-1794910074), CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
    }

    // ------------------------------------------------------------------ Algemeen

    /// <summary>
    /// Geeft de huidige versie van het document <c>kind</c> terug.
    /// </summary>
    private Task<CableLabel> ResolveAsync(
        string kind,
        Func<string, Task<string>> getUrl,
        string               currentVersionTag)
    {
        // A null tag falls back to the text store's value; the unit-separator character in the key
        // keeps kind and tag apart for values that do not contain it themselves.
        string vTag = currentVersionTag ?? FallbackVersionTagForDocument();

        // Dedupe: ligt er al een refresh voor dit doc+versie onderweg,
        // wacht dan daarop i.p.v. een dubbele download te starten.
        string flightKey = kind + "\u001f" + vTag;
        Task<CableLabel> t;
        lock (_inFlightGate)
        {
            if (_inFlight.TryGetValue(flightKey, out Task<CableLabel> pending))
                t = pending;
            else
            {
                Task<CableLabel> started = RefreshAndCacheAsync(kind, getUrl, vTag);
                _inFlight[flightKey] = started;
                t                    = started;
                // The continuation runs however the task ends and removes the entry only if it
                // still points at this task, so a later entry stored under the same key stays in
                // place.
                started.ContinueWith(_ =>
                {
                    lock (_inFlightGate)
                    {
                        if (_inFlight.TryGetValue(flightKey, out Task<CableLabel> current) && current == started)
                            _inFlight.Remove(flightKey);
                    }
                }, TaskScheduler.Default);
            }
        }

        return t;
    }

    /// <summary>
    /// A missing store, blank text or any exception yields the all-zero tag, which ReadEmbedded
    /// also uses for its generic resource.
    /// </summary>
    private string FallbackVersionTagForDocument()
    {
        try
        {
            string version = _textStore?.GetText();
            return string.IsNullOrWhiteSpace(version) ? "0000-00-00" : version;
        }
        catch
        {
            return "0000-00-00";
        }
    }

    // ------------------------------------------------------------------ Refresh & caching

    private async Task<CableLabel> RefreshAndCacheAsync(
        string              kind,
        Func<string, Task<string>> getUrl,
        string              vTag)
    {
        // WhenAny resumes when the download finishes or when RefreshBudget runs out, whichever
        // comes first; a slower download keeps running and can still write the cache for a later
        // call, while this call reads what is on disk now.
        await Task.WhenAny(TryDownloadToCacheAsync(kind, getUrl, vTag), Task.Delay(RefreshBudget));

        string cached = TryReadCachedHtml(kind, vTag);
        if (cached != null)
        {
            // Only the embedded resource for the exact tag is compared, and it replaces the cache
            // only when both versions parse to dates and the embedded date is strictly later;
            // equal or unparsable dates keep the cache.
            string embedded = LoadEmbeddedResource("Valdator.Ixdevik.Model.PrivacyDocuments." + BuildCacheFileName(kind, vTag));
            if (embedded != null
                && TryParseTrailingDate(ExtractVersion(embedded), out DateOnly embeddedDate)
                && TryParseTrailingDate(ExtractVersion(cached), out DateOnly cachedDate)
                && embeddedDate > cachedDate)
                return CreateDocument(embedded, BaselineSource.EmbeddedBaseline);

            return CreateDocument(cached, BaselineSource.Cache);
        }

        // Reached only when no non-blank cache file exists.
        string bundled = ReadEmbedded(kind, vTag);
        if (bundled != null)
            return CreateDocument(bundled, BaselineSource.EmbeddedBaseline);

        Logger.Error($"{ResourceStrings.GetString(-1794909613)}{kind}{ResourceStrings.GetString(-1794909608)}{vTag}{ResourceStrings.GetString(-1794909674)}"
            + ResourceStrings.GetString(-1794909633));
        return CableLabel.GetEmpty();
    }

    private static CableLabel CreateDocument(string html, BaselineSource source)
        => new CableLabel(html, ExtractVersion(html), source);

    private async Task<bool> TryDownloadToCacheAsync(
        string              kind,
        Func<string, Task<string>> getUrl,
        string              vTag)
    {
        string tempPath = null;
        try
        {
            // A blank URL, an unsuccessful status or a blank body returns false without touching
            // the cache file, so an older cached copy stays in use.
            string url = await getUrl(vTag);
            if (string.IsNullOrWhiteSpace(url))
                return false;

            using HttpResponseMessage response = await _http.GetAsync(url);
            if (!response.IsSuccessStatusCode)
            {
                Logger.Warn($"{ResourceStrings.GetString(-1794909441)}{kind}{ResourceStrings.GetString(-1794909568)}{(int)response.StatusCode}{ResourceStrings.GetString(-1795013254)}{response.ReasonPhrase}{ResourceStrings.GetString(-1794909535)}{url}{ResourceStrings.GetString(-1794900441)}");
                return false;
            }

            string html = await response.Content.ReadAsStringAsync();
            if (string.IsNullOrWhiteSpace(html))
            {
                Logger.Warn($"{ResourceStrings.GetString(-1794909441)}{kind}{ResourceStrings.GetString(-1794909517)}{url}{ResourceStrings.GetString(-1794909364)}");
                return false;
            }

            string cachePath = CachedPath(kind, vTag);
            tempPath = cachePath + ResourceStrings.GetString(-1794909425);
            Directory.CreateDirectory(Path.GetDirectoryName(cachePath));
            // The text is written to a temporary file and moved over the cache path with overwrite
            // only after the write completes, keeping a partial write out of the cache path.
            await File.WriteAllTextAsync(tempPath, html);
            File.Move(tempPath, cachePath, true);
            return true;
        }
        catch (Exception e)
        {
            // Any exception, including a client timeout, is logged, and the temporary file is
            // deleted if a path was already chosen.
            Logger.Warn(ResourceStrings.GetString(-1794909420) + kind + ResourceStrings.GetString(-1794909386), e);
            DeleteIfExists(tempPath);
            return false;
        }
    }

    private static string CachedPath(string kind, string vTag)
        => Path.Combine(AppUtilities.GetDataDirectoryPath(), BuildCacheFileName(kind, vTag));

    private static void DeleteIfExists(string path)
    {
        // Deletion failures are swallowed because this runs inside an error path.
        if (!string.IsNullOrEmpty(path) && File.Exists(path))
            try
            {
                File.Delete(path);
            }
            catch { }
    }

    private static string TryReadCachedHtml(string kind, string vTag)
    {
        string cacheFile = CachedPath(kind, vTag);
        if (!File.Exists(cacheFile))
            return null;
        try
        {
            string        html   = File.ReadAllText(cacheFile);
            // A blank file counts as missing, so the caller falls through to the embedded copy.
            return string.IsNullOrWhiteSpace(html) ? null : html;
        }
        catch (Exception e)
        {
            Logger.Warn($"{ResourceStrings.GetString(-1794910059)}{kind}{ResourceStrings.GetString(-1794910029)}{cacheFile}{ResourceStrings.GetString(-1794909877)}", e);
            return null;
        }
    }

    private static string ReadEmbedded(string kind, string vTag)
    {
        // The exact-tag resource is tried first, then the one for the all-zero tag.
        return LoadEmbeddedResource("Valdator.Ixdevik.Model.PrivacyDocuments." + BuildCacheFileName(kind, vTag))
            ?? LoadEmbeddedResource("Valdator.Ixdevik.Model.PrivacyDocuments." + BuildCacheFileName(kind, "0000-00-00"));
    }

    /// <summary>
    /// Resources are looked up in the assembly that defines Instellingen; a missing resource gives
    /// a null stream and a null result, as does blank content, and exceptions are logged and also
    /// return null.
    /// </summary>
    private static string LoadEmbeddedResource(string resourceName)
    {
        try
        {
            using Stream stream = typeof(Valdator.Ixdevik.Model.Instellingen).Assembly.GetManifestResourceStream(resourceName);
            if (stream is null)
                return null;
            using var reader = new StreamReader(stream);
            string        s      = reader.ReadToEnd();
            return string.IsNullOrWhiteSpace(s) ? null : s;
        }
        catch (Exception e)
        {
            Logger.Warn(ResourceStrings.GetString(-1794909829) + resourceName + ResourceStrings.GetString(-1794900441), e);
            return null;
        }
    }
}
