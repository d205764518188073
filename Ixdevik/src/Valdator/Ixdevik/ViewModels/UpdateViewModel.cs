/*
 * Backs an update prompt. It fetches version information for the current user and derives the
 * button texts, the No button's visibility and the description from it. It offers three commands:
 * open the release notes, apply the update now while reporting progress, or start a background
 * download and close. DownloadStarted drives the text, and both update commands name
 * DownloadNotStarted as their CanExecute condition. The window closes itself when progress reaches
 * 100.
 */
using Valdator.Globalization;
using Valdator.Ixdevik.Cloud;
using Valdator.Ixdevik.Cloud.Dto;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.Startup;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using log4net;
using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Valdator.Ixdevik.ViewModels;

public partial class UpdateViewModel : ObservableObject
{
	private static readonly ILog logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod()!.DeclaringType);

	private readonly IWindowService windowService;

	/// <summary>
	/// Generated VersionInfo property; setting it also raises change notices for Description,
	/// ShowNo and YesText, which all read from it.
	/// </summary>
	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(Description))]
	[NotifyPropertyChangedFor(nameof(ShowNo))]
	[NotifyPropertyChangedFor(nameof(YesText))]
	private VersionInfo versionInfo;

	/// <summary>
	/// Field initializers run before either constructor body, so adminCenter and fileCenter are
	/// already resolved when the second constructor uses them.
	/// </summary>
	private IResourceStore resourceStore = DIContainer.Instance.Get<IResourceStore>();

	private ILicenseFileCenter fileCenter = DIContainer.Instance.Get<ILicenseFileCenter>();

	private IAdminCenter adminCenter = AdminCenterFactory.GetAdminCenter();

	/// <summary>
	/// Leaves windowService null and sets a new VersionInfo. The text properties therefore have an
	/// object to read; with Required unset, ShowNo is true.
	/// </summary>
	public UpdateViewModel()
	{
		VersionInfo = new VersionInfo();
	}

	public UpdateViewModel(IWindowService windowService, bool onShutdown)
	{
		// Blocks the calling thread until the version request finishes. If the task faults, Wait
		// throws and construction fails.
		Task<Response<VersionInfo>> task = adminCenter.GetVersionAsync(fileCenter.GetUser());
		task.Wait();
		VersionInfo = task.Result.Result;
		OnShutdown = onShutdown;
		this.windowService = windowService;
	}

	/// <summary>
	/// A null Required counts as false, so the No button shows unless Required is true.
	/// </summary>
	public bool ShowNo => !VersionInfo.Required.GetValueOrDefault();

	public string Title => resourceStore.GetSafe("Update");

	public string ReleaseInformation => resourceStore.GetSafe("Release note");

	public string YesText
	{
		get
		{
			if (!VersionInfo.Required.GetValueOrDefault())
			{
				return resourceStore.GetSafe("Ja, update en open het nieuwe update scherm");
			}
			return resourceStore.GetSafe("Update het Ixdevik systeem");
		}
	}

	public string NoText => resourceStore.GetSafe("Nee, ga verder zonder update");

	[ObservableProperty]
	private bool onShutdown;

	[ObservableProperty]
	private int progressValue;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(Description))]
	[NotifyPropertyChangedFor(nameof(DownloadNotStarted))]
	private bool downloadStarted;

	/// <summary>
	/// Checked in this order: an active download wins, then a non-empty CustomMessage replaces both
	/// standard texts, then Required picks between the mandatory and the optional wording.
	/// </summary>
	public string Description
	{
		get
		{
			if (DownloadStarted)
			{
				return resourceStore.GetSafe("Update wordt gedownload en toegepast. Wacht tot het mogelijk is om deze toepassing te sluiten. Open de toepassing daarna opnieuw om Ixdevik te gebruiken.");
			}
			if (!string.IsNullOrEmpty(VersionInfo.CustomMessage))
			{
				return VersionInfo.CustomMessage;
			}
			if (VersionInfo.Required.GetValueOrDefault())
			{
				return resourceStore.GetSafe("Er is een nieuwere versie van Ixdevik beschikbaar. Om Ixdevik te kunnen gebruiken, dient deze nieuwere versie eerst gedownload en toegepast te worden.");
			}
			return resourceStore.GetSafe("Er is een nieuwere versie van Ixdevik beschikbaar. Wil je de nieuwere versie van Ixdevik downloaden en toepassen?");
		}
	}

	public bool DownloadNotStarted => !DownloadStarted;

	[RelayCommand]
	private void OpenReleaseLink()
	{
		// UseShellExecute lets the system's default handler open the release notes link.
		Process.Start(new ProcessStartInfo
		{
			FileName = VersionInfo.ReleaseNotesLink,
			UseShellExecute = true
		});
	}

	[RelayCommand(CanExecute = "DownloadNotStarted")]
	private async Task StartUpdateProcess()
	{
		// Set before any work starts, which flips DownloadNotStarted and switches Description to
		// the in-progress text.
		DownloadStarted = true;
		// Progress<int> posts each report to the synchronization context captured here and updates
		// ProgressValue. A report of exactly 100 closes the window with close: true.
		Progress<int> progess = new Progress<int>(delegate(int x)
		{
			ProgressValue = x;
			if (x == 100)
			{
				windowService.Close(close: true);
			}
		});
		try
		{
			// Runs the update off the calling thread; awaiting it lets any exception from Update
			// reach the catch below.
			await Task.Run(async () => await StartupChecks.Update(VersionInfo, DIContainer.Instance.Get<IFileResolver>(), progess));
		}
		catch (Exception ex)
		{
			// Clearing the flag restores DownloadNotStarted and the normal Description, so the
			// prompt returns to its pre-update state before the error is shown.
			DownloadStarted = false;
			logger.Error("Error while applying the update: " + ex.ToString());
			DIContainer.Instance.Get<IUserInterfaceService>().ShowMessage(resourceStore.GetSafe("De update is mislukt."), resourceStore.GetSafe("Update"), UserInterfaceButtons.OK, UserInterfaceIcon.Error);
		}
	}

	[RelayCommand(CanExecute = "DownloadNotStarted")]
	private void StartDownload()
	{
		// On shutdown no download starts. Otherwise the download runs fire-and-forget, and nothing
		// awaits it, so its errors are only logged. Either way the window closes at once with
		// close: false.
		if (!OnShutdown)
		{
			_ = Task.Run(async () =>
			{
				try
				{
					await StartupChecks.Download(VersionInfo, DIContainer.Instance.Get<IFileResolver>());
				}
				catch (Exception ex)
				{
					logger.Error("Error while downloading the update: " + ex.ToString());
				}
			});
		}
		windowService.Close(close: false);
	}
}
