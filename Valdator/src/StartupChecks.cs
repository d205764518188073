/*
 * Runs start-up checks that each return a record to show as a message, or null when all is well: a
 * fixed licence expiry, assembly load failures from an action or an exception tree, and a minimum
 * Windows version with a hint from an environment variable. Records carry description and name
 * keys, OK buttons and an icon, the shape MessageDialogService.ShowMessage(ItemRecord) displays.
 * Update helpers find a newer version for a user, import it and export it with progress.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

public static class StartupChecks
{
	private static readonly log4net.ILog Log;

	private static readonly Version MinimumWindowsVersion;

	/// <summary>
	/// Expired once the clock passes the expiry; within 30 days of it the state is ExpiringSoon and
	/// the record passes the expiry text as a tag, which the dialog formats into the message;
	/// otherwise Valid with no record.
	/// </summary>
	public static EditorState CheckLicense(IClock clock, ITextStore textStore)
	{
		DateTime expiry = new DateTime(2029, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		if (clock.GetNow() > expiry)
		{
			EditorState expiredState = new EditorState();
			expiredState.SetSelectedItem(CheckStatus.Expired);
			ItemRecord expiredRecord = new ItemRecord();
			expiredRecord.SetDescription(ResourceStrings.GetString(-1794912573));
			expiredRecord.SetName(ResourceStrings.GetString(-1794912539));
			expiredRecord.SetCategory(MessageButtons.OK);
			expiredRecord.SetStatus(MessageIcon.Warning);
			expiredState.SetActiveTool(expiredRecord);
			return expiredState;
		}
		if (clock.GetNow() + TimeSpan.FromDays(30.0) > expiry)
		{
			EditorState warningState = new EditorState();
			warningState.SetSelectedItem(CheckStatus.ExpiringSoon);
			ItemRecord warningRecord = new ItemRecord();
			warningRecord.SetDescription(ResourceStrings.GetString(-1794912625));
			warningRecord.SetTags(new string[] { expiry.ToString() });
			warningRecord.SetName(ResourceStrings.GetString(-1794912539));
			warningRecord.SetCategory(MessageButtons.OK);
			warningRecord.SetStatus(MessageIcon.Warning);
			warningState.SetActiveTool(warningRecord);
			return warningState;
		}
		EditorState validState = new EditorState();
		validState.SetSelectedItem(CheckStatus.Valid);
		return validState;
	}

	/// <summary>
	/// Returns null when the action completes; only load failures are caught and logged with the
	/// failing file name or a fallback text, and any other exception reaches the caller.
	/// </summary>
	public static ItemRecord? RunGuarded(Action action)
	{
		try
		{
			action();
			return null;
		}
		catch (Exception ex) when (IsLoadFailure(ex))
		{
			string text = (ex as FileLoadException)?.FileName ?? (ex as FileNotFoundException)?.FileName ?? (ex as BadImageFormatException)?.FileName ?? ResourceStrings.GetString(-1794912597);
			Log.Error($"{ResourceStrings.GetString(-1794912447)}{text}{ResourceStrings.GetString(-1794912409)}{ex}");
			return CreateLoadFailureRecord();
		}
	}

	/// <summary>
	/// Searches the whole exception tree, every inner of an AggregateException and the
	/// InnerException chain of others, so a load failure wrapped in a task exception maps to the
	/// same record.
	/// </summary>
	public static ItemRecord? MapException(Exception exception)
	{
		if (!ContainsLoadFailure(exception))
		{
			return null;
		}
		return CreateLoadFailureRecord();
	}

	public static ItemRecord? CheckWindowsVersion()
	{
		if (!OperatingSystem.IsWindows())
		{
			return null;
		}
		return CheckVersionAndEnvironment(Environment.OSVersion.Version, Environment.GetEnvironmentVariable(ResourceStrings.GetString(-1794912391)));
	}

	/// <summary>
	/// A version at or above the minimum passes. Below it, the variable is split on spaces, and a
	/// token starting with a known prefix selects a compatibility record; otherwise a version
	/// record is returned. A null variable counts as empty.
	/// </summary>
	public static ItemRecord? CheckVersionAndEnvironment(Version version, string? environment)
	{
		if (version >= MinimumWindowsVersion)
		{
			return null;
		}
		string[] array = (environment ?? string.Empty).Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string? item = array.FirstOrDefault(HasKnownPrefix);
		if (item != null)
		{
			Log.Error($"{ResourceStrings.GetString(-1794912492)}{version}{ResourceStrings.GetString(-1794912459)}{item}{ResourceStrings.GetString(-1794912303)}{environment}{ResourceStrings.GetString(-1794912272)}");
			ItemRecord compatibilityRecord = new ItemRecord();
			compatibilityRecord.SetDescription(ResourceStrings.GetString(-1794912365));
			compatibilityRecord.SetName(ResourceStrings.GetString(-1794913209));
			compatibilityRecord.SetCategory(MessageButtons.OK);
			compatibilityRecord.SetStatus(MessageIcon.Error);
			return compatibilityRecord;
		}
		Log.Error($"{ResourceStrings.GetString(-1794912492)}{version}{ResourceStrings.GetString(-1794913173)}{MinimumWindowsVersion}{ResourceStrings.GetString(-1794913273)}{environment}{ResourceStrings.GetString(-1794912272)}");
		ItemRecord versionRecord = new ItemRecord();
		versionRecord.SetDescription(ResourceStrings.GetString(-1794913250));
		versionRecord.SetName(ResourceStrings.GetString(-1794913087));
		versionRecord.SetCategory(MessageButtons.OK);
		versionRecord.SetStatus(MessageIcon.Error);
		return versionRecord;
	}

	private static bool HasKnownPrefix(string token)
	{
		return token.StartsWith(ResourceStrings.GetString(-1794913036), StringComparison.OrdinalIgnoreCase) || token.StartsWith(ResourceStrings.GetString(-1794913030), StringComparison.OrdinalIgnoreCase) || token.StartsWith(ResourceStrings.GetString(-1794913138), StringComparison.OrdinalIgnoreCase);
	}

	private static bool ContainsLoadFailure(Exception? exception)
	{
		if (exception == null)
		{
			return false;
		}
		if (IsLoadFailure(exception))
		{
			return true;
		}
		if (exception is AggregateException ex)
		{
			return ex.InnerExceptions.Any(ContainsLoadFailure);
		}
		return ContainsLoadFailure(exception.InnerException);
	}

	private static bool IsLoadFailure(Exception exception)
	{
		return exception is FileLoadException || exception is FileNotFoundException || exception is BadImageFormatException || exception is TypeLoadException;
	}

	private static ItemRecord CreateLoadFailureRecord()
	{
		ItemRecord record = new ItemRecord();
		record.SetDescription(ResourceStrings.GetString(-1794913132));
		record.SetName(ResourceStrings.GetString(-1794913096));
		record.SetCategory(MessageButtons.OK);
		record.SetStatus(MessageIcon.Error);
		return record;
	}

	/// <summary>
	/// Answers the newest version the admin centre offers this user, or null when the running
	/// version is as new.
	/// </summary>
	public static async Task<UpdateInfo> ExecuteAsync(IAsyncLoader source, Valdator.Ixdevik.Cloud.Dto.User user)
	{
		UpdateInfo info = (await source.LoadLicenseAsync(user)).GetTarget();
		// A negative comparison means the running version is older than the offered one; a missing
		// target or version gives null.
		return info?.Version != null && VersionComparer.CompareVersions(VersionComparer.GetEntryVersion(), info.Version) < 0 ? info : null;
	}

	/// <summary>
	/// Always answers true; the import runs only for a non-null update, and its exceptions reach
	/// the caller.
	/// </summary>
	public static async Task<bool> ValidateAsync(UpdateInfo? input, IFileExporter exporter)
	{
		if (input != null)
		{
			await exporter.ImportAsync(input);
		}
		return true;
	}

	/// <summary>
	/// Null input returns true without work; an export failure is logged and returns false instead
	/// of throwing, and progress reaches 100 only after a successful export, whose text goes to the
	/// given sink or the shell's default.
	/// </summary>
	public static async Task<bool> ApplyWithProgressAsync(UpdateInfo? document, IFileExporter exporter, IProgress<int> progress, ILogSink? logger)
	{
		if (document != null)
		{
			try
			{
				string text = await exporter.ExportAsync(document, progress);
				(logger ?? ShellLauncher.GetLogSink()).WriteError(text);
				progress.Report(100);
			}
			catch (Exception ex)
			{
				Log.Error((object)ResourceStrings.GetString(-1794912765), ex);
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Version(10, 0, 10240) leaves the revision undefined, so an OS version of 10.0.10240.0
	/// compares as higher and passes.
	/// </summary>
	static StartupChecks()
	{
		Log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
		MinimumWindowsVersion = new Version(10, 0, 10240);
	}
}
