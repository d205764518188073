/*
 * Startup helpers that check the application against a fixed end-of-support cutoff and drive the
 * self-update flow. CheckEndOfSupport compares the date source's UTC time with the cutoff and
 * returns a status, plus dialog data when the cutoff has passed or is near. IsUpdateAvailable asks
 * the admin center for the latest version, prunes old download folders, and returns the version
 * info only when it is newer than the running assembly. Download and Update pass that result to
 * the file resolver: Download prefetches it, and Update resolves the file and launches it.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Valdator.Ixdevik.Cloud;
using Valdator.Ixdevik.Cloud.Dto;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.Time;

namespace Valdator.Ixdevik.Startup {
	public static class StartupChecks {
		public static EndOfSupportResult CheckEndOfSupport(IDateSource dateSource, Valdator.Globalization.IResourceStore resourceStore) {
			DateTime dateTime = new DateTime(2029, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			if (dateSource.UtcNow > dateTime) {
				return new EndOfSupportResult {
					Status = EndOfSupportStatus.EXPIRED,
					DialogInfo = new DialogInfo {
						MessageID = ResourceStringLoader.GetString(12646715),
						CaptionID = ResourceStringLoader.GetString(12646685),
						Buttons = UserInterfaceButtons.OK,
						Icon = UserInterfaceIcon.Error
					}
				};
			}
			// Within the last 30 days before the cutoff, a warning is returned with the cutoff as
			// a format argument. For example, at 10 days before the cutoff, now plus 30 days is
			// already past it.
			if (dateSource.UtcNow + TimeSpan.FromDays(30.0) > dateTime) {
				return new EndOfSupportResult {
					Status = EndOfSupportStatus.ALMOSTEXPIRED,
					DialogInfo = new DialogInfo {
						MessageID = ResourceStringLoader.GetString(12646599),
						MessageFormatArguments = new String[] {
							dateTime.ToString()
						},
						CaptionID = ResourceStringLoader.GetString(12646685),
						Buttons = UserInterfaceButtons.OK,
						Icon = UserInterfaceIcon.Error
					}
				};
			}
			return new EndOfSupportResult {
				Status = EndOfSupportStatus.NOTEXPIRED
			};
		}

		public static async Task<VersionInfo> IsUpdateAvailable(IAdminCenter adminCenter, IFileResolver fileResolver) {
			ILicenseFileCenter user = Valdator.DIContainer.Instance.Get<ILicenseFileCenter>();
			// The query runs only when this is the only process with this name, so a second
			// instance neither checks for updates nor cleans up.
			if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length == 1) {
				Response<VersionInfo> response = await adminCenter.GetVersionAsync(user.GetUser());
				String version = VersionHelper.ExecutingAssemblyVersion;
				if (response.IsSuccess) {
					String str = response.Result.Version;
					if (str != null) {
						// Cleanup runs whenever a version string comes back, even when no update
						// follows.
						fileResolver.CleanupOldFiles(version);
						// Version info is returned only when the running version compares lower
						// than the one reported.
						if (VersionHelper.Compare(version, str) < 0) {
							return response.Result;
						}
					}
				}
			}
			return null;
		}

		public static async Task<bool> Download(VersionInfo version, IFileResolver fileResolver) {
			if (version != null) {
				await fileResolver.Download(version);
			}
			// Returns true whether or not a version was given.
			return true;
		}

		public static async Task<bool> Update(VersionInfo version, IFileResolver fileResolver, IProgress<int> progress) {
			if (version != null) {
				String file = await fileResolver.Resolve(version, progress);
				Process.Start(new ProcessStartInfo {
					UseShellExecute = true,
					FileName = file
				});
				// Reports 100 only after the process has started, completing the progress the
				// download loop held back.
				progress.Report(100);
			}
			return true;
		}
	}
}
