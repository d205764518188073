/*
 * Downloads an update package into a per-version folder under the user's application data and
 * hands the file to an archiver that returns its final local path. ImportAsync runs the export and
 * caches the resulting path, so every later ExportAsync returns that path immediately.
 * DeleteExport prunes the per-version folders using a version comparison.
 */
using log4net;


public sealed class PackageDownloader : IFileExporter
{
	static readonly ILog _log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
	private readonly IDirectoryArchiver _metadataStore;
	private readonly Func<HttpClient> _httpClientFactory;

	public PackageDownloader() : this(PlatformFactory.CreatePlatform())
	{
	}

	internal PackageDownloader(IDirectoryArchiver metadataStore) : this(metadataStore, static () => new HttpClient())
	{
	}

	/// <summary>
	/// Set only by ImportAsync. Once non-empty, it short-circuits every ExportAsync regardless of
	/// the options passed.
	/// </summary>
	string _cachedLocalContentPathBeforeNameParameterAssuredath = string.Empty;

	internal PackageDownloader(IDirectoryArchiver metadataStore, Func<HttpClient> httpClientFactory)
	{
		_metadataStore = metadataStore;
		_httpClientFactory = httpClientFactory;
	}

	public async Task<string> ExportAsync(
		UpdateInfo options,
		IProgress<int>? progress = null)
	{
		if (!string.IsNullOrEmpty(_cachedLocalContentPathBeforeNameParameterAssuredath))
		{
			return _cachedLocalContentPathBeforeNameParameterAssuredath;
		}

		// when there's no download link, the result must be empty, not null.
		if (string.IsNullOrEmpty(options.DownloadLink))
		{
			return string.Empty;
		}

		// A download link is present, so the package is fetched or an existing archive is reused.
		return await GetLocalContentPath(options, progress);
	}

	public async Task ImportAsync(UpdateInfo options)
	{
		_cachedLocalContentPathBeforeNameParameterAssuredath = await ExportAsync(options, null);
	}

	/// <summary>
	/// Errors are logged at debug level and never rethrown, so cleanup cannot mask the original
	/// failure.
	/// </summary>
	private static void DeleteFile(string path)
	{
		try
		{
			if (File.Exists(path))
			{
				File.Delete(path);
				_log.Debug("Deleted temporary download file " + path);
			}
		}
		catch (Exception ex)
		{
			_log.Debug("Failed to delete temporary download file " + path + ": " + ex.Message);
		}
	}

	private async Task<string> GetLocalContentPath(UpdateInfo options, IProgress<int>? progress = null)
	{
		var attachmentsFolder = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            "Ixdevik", "Documents", "PdfUploads");
        // Version becomes a path segment, so it is validated before Path.Combine uses it.
        PathGuard.ValidateOptionalFileName(options.Version, nameof(options.Version));

        var folderName = options.Version ?? string.Empty;
        var folderFullName = Path.Combine(attachmentsFolder, folderName);
        var folder = new DirectoryInfo(folderFullName);

		folder.Create();
        // If the archiver already reports an archive for this folder, that name is returned and no
        // download happens.
        var result = _metadataStore.GetArchiveName(folder);
        if (result is { } local)
        {
            return local;
        }

		// A random name per attempt keeps concurrent or retried downloads from colliding.
		string? localFilePath = Path.Combine(folder.FullName, Guid.NewGuid().ToString("N") + ".tmp");
		var download_succeeded = false;
		try
		{
			// Download with progress reporting; the connection and streams are closed before archiving
			{
				// The inner block disposes the client, response and file stream before archiving
				// reads the file.
				using var downloadClient = _httpClientFactory();
				using var response = await downloadClient.GetAsync(options.DownloadLink, HttpCompletionOption.ResponseHeadersRead);
				response.EnsureSuccessStatusCode();
				var totalBytes = response.Content.Headers.ContentLength;
				using var source = await response.Content.ReadAsStreamAsync();
				using var target = new FileStream(localFilePath, FileMode.Create, FileAccess.Write, FileShare.None);
				var buffer = new byte[81920];
				long totalRead = 0;
				int read;
				while ((read = await source.ReadAsync(buffer, 0, buffer.Length)) > 0)
				{
					await target.WriteAsync(buffer, 0, read);
					totalRead += read;
					// Progress is reported only when Content-Length is known. For example, 50 of
					// 200 bytes reports 25.
					if (totalBytes != null)
					{
						int percent = (int)((totalRead * 100) / totalBytes.Value);
						// A value of 100 is held back here.
						if (progress is not null && percent != 100)
						{
							progress.Report(percent);
						}
					}
				}
			}

			// The success flag is set only after archiving, so a failure in either the download or
			// the archive step deletes the temp file.
			var resolvedLocalPath = await _metadataStore.ArchiveDirectoryAsync(localFilePath, folder, options);
			download_succeeded = true;
			return resolvedLocalPath;
		}
		finally
		{
			if (!download_succeeded)
			{
				DeleteFile(localFilePath);
			}
		}
	}

    public void DeleteExport(string version)
	{ 
		var attachmentsFolder = new DirectoryInfo(Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "Ixdevik", "Documents", "PdfUploads"));

		if (!attachmentsFolder.Exists)
		{
			return;
		}

		foreach (var folder in attachmentsFolder.EnumerateDirectories())
		{
			// Folders are removed entirely when CompareVersions(version, name) is zero or
			// positive.
			if (VersionComparer.CompareVersions(version, folder.Name) >= 0)
				try
				{
					folder.Delete(recursive: true);
				}
				catch (Exception ex)
				{
					_log.Debug("Failed to prune cache folder " + folder.FullName + ": " + ex.Message);
				}
			else
			{
				// Other folders keep their content, but their JSON metadata is deleted and the
				// archiver cleans them.
				DeleteExpiredFilesInFolder(folder);
				_metadataStore.CleanDirectory(folder);
			}
		}
	}

	/// <summary>
	/// Failures are logged per file and per enumeration, so one locked file does not stop the rest.
	/// </summary>
	private static void DeleteExpiredFilesInFolder(DirectoryInfo folder)
	{
		try
		{
			foreach (var file in folder.EnumerateFiles("*.json"))
			{
				try
				{
					file.Delete();
					_log.Debug("Deleted expired extension storage metadata file " + file.FullName);
				}
				catch (Exception ex)
				{
					_log.Debug("Failed to delete expired extension storage metadata file " + file.FullName + ": " + ex.Message);
				}
			}
		}
		catch (Exception ex)
		{
			_log.Debug("Failed to enumerate metadata files in cache folder " + folder.FullName + ": " + ex.Message);
		}
	}
}
