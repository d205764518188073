/*
 * Downloads a version's zip archive over HTTP into a per-version folder under the roaming
 * application data directory, extracts it, and returns the path of a file inside the extracted
 * tree. Resolve is the entry point: it returns the path cached by an earlier Download call if
 * there is one, and otherwise downloads. Download stores Resolve's result in lastDownload, so
 * later Resolve calls skip the network. DownloadVersion first checks existing subfolders for a
 * file that was already extracted. CleanupOldFiles removes version folders by comparing their
 * names with a given version.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using Valdator.Ixdevik.Cloud.Dto;
using log4net;

namespace Valdator.Ixdevik.Startup {
	public class FileResolver : IFileResolver {
		private static readonly ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		/// <summary>
		/// Holds the path from the last Download call; once it is non-empty, Resolve returns it for
		/// any version passed in.
		/// </summary>
		private string lastDownload = string.Empty;

		public async Task<string> Resolve(VersionInfo version, IProgress<int> progress) {
			if (!string.IsNullOrEmpty(this.lastDownload)) {
				return this.lastDownload;
			}
			// With no link there is nothing to fetch, so an empty string is returned instead of
			// throwing.
			if (string.IsNullOrEmpty(version.DownloadLink)) {
				return string.Empty;
			}
			return await this.DownloadVersion(version, progress);
		}

		public async Task Download(VersionInfo version) {
			this.lastDownload = await this.Resolve(version, null);
		}

		private async Task<string> DownloadVersion(VersionInfo version, IProgress<int> progress) {
			string versionPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + ResourceStringLoader.GetString(12646841), version.Version ?? string.Empty);
			DirectoryInfo versionDir = new DirectoryInfo(versionPath);
			versionDir.Create();
			// Only files directly inside each immediate subfolder are checked, and the first name
			// match ends the method with no download.
			foreach (DirectoryInfo directory in versionDir.EnumerateDirectories()) {
				foreach (FileInfo file in directory.EnumerateFiles()) {
					if (file.Name == ResourceStringLoader.GetString(12646809)) {
						return file.FullName;
					}
				}
			}
			// A fresh GUID names each archive, so repeated downloads into the same version folder
			// do not overwrite one another.
			string zipPath = Path.Combine(versionDir.FullName, Guid.NewGuid().ToString() + ResourceStringLoader.GetString(12646761));
			string extractPath = versionPath + ResourceStringLoader.GetString(12646780) + Path.GetFileNameWithoutExtension(zipPath);
			using (HttpClient httpClient = new HttpClient()) {
				using (HttpResponseMessage response = await httpClient.GetAsync(version.DownloadLink, HttpCompletionOption.ResponseHeadersRead)) {
					response.EnsureSuccessStatusCode();
					// The server may omit ContentLength, and then no progress is reported during
					// the download.
					long? totalLength = response.Content.Headers.ContentLength;
					using (Stream downloadStream = await response.Content.ReadAsStreamAsync()) {
						using (FileStream fileStream = new FileStream(zipPath, FileMode.Create, FileAccess.Write, FileShare.None)) {
							byte[] buffer = new byte[81920];
							long totalRead = 0L;
							int bytesRead;
							while ((bytesRead = await downloadStream.ReadAsync(buffer, 0, buffer.Length)) > 0) {
								await fileStream.WriteAsync(buffer, 0, bytesRead);
								totalRead += bytesRead;
								if (totalLength.HasValue) {
									// For example, 40960 bytes read of 81920 gives 50. A value of
									// 100 is held back here and reported by the caller after the
									// launch.
									int pct = (int)(totalRead * 100L / totalLength.Value);
									if (progress != null && pct != 100) {
										progress.Report(pct);
									}
								}
							}
						}
					}
				}
			}
			Directory.CreateDirectory(extractPath);
			// The trailing separator makes the prefix check reject sibling folders whose names
			// only begin with the same text.
			string extractRoot = Path.GetFullPath(extractPath) + Path.DirectorySeparatorChar;
			string str;
			using (ZipArchive archive = new ZipArchive(File.OpenRead(zipPath), ZipArchiveMode.Read)) {
				foreach (ZipArchiveEntry entry in archive.Entries) {
					str = Path.GetFullPath(Path.Combine(extractPath, entry.FullName));
					// Entries that resolve outside the extraction root, for example through "..",
					// are skipped.
					if (!str.StartsWith(extractRoot, StringComparison.OrdinalIgnoreCase)) {
						continue;
					}
					// An empty Name marks a directory entry such as "lib/", so only the folder is
					// created.
					if (string.IsNullOrEmpty(entry.Name)) {
						Directory.CreateDirectory(str);
					} else {
						Directory.CreateDirectory(Path.GetDirectoryName(str));
						using (Stream stream = entry.Open()) {
							using (FileStream entryDestination = new FileStream(str, FileMode.Create, FileAccess.Write, FileShare.None)) {
								await stream.CopyToAsync(entryDestination);
							}
						}
					}
				}
			}
			return extractPath + ResourceStringLoader.GetString(12646724);
		}

		public void CleanupOldFiles(string currentVersion) {
			DirectoryInfo parentDir = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + ResourceStringLoader.GetString(12646841));
			if (!parentDir.Exists) {
				return;
			}
			foreach (DirectoryInfo directory in parentDir.EnumerateDirectories()) {
				// Each version folder for which the comparison with currentVersion returns zero or
				// more is removed along with all its contents.
				if (VersionComparer.CompareVersions(currentVersion, directory.Name) >= 0) {
					try {
						directory.Delete(true);
					} catch (Exception ex) {
						Log.Debug(ResourceStringLoader.GetString(12646741) + directory.FullName + ResourceStringLoader.GetString(12649822) + ex.Message);
					}
				}
			}
		}
	}
}
