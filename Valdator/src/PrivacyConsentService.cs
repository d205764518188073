/*
 * Gates activation on the user acknowledging a remotely loaded notice, then offers the privacy
 * consents and stores the choices in the shared Instellingen. Both the acknowledgement and the
 * consent prompt write to that settings object, save it through TrySave, and restore the prior
 * values if the save fails. Remote loads and dialogs are wrapped so that any exception is logged
 * and turned into an empty label, null or false. Callers treat those results as no acknowledgement
 * or no change. The IActivationService members forward to these methods and to the two consent
 * flags.
 */
using System;
using System.Threading.Tasks;
using Valdator.Ixdevik.Model;

public sealed class PrivacyConsentService : IActivationService
{
    private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(PrivacyConsentService));
    /// <summary>
    /// Shared, mutable settings; a non-null AcknowledgedNoticeVersion or ConsentsOfferedForVersion
    /// marks the notice or the consent prompt as done.
    /// </summary>
    private readonly Instellingen settings;

    private readonly IApplicationDialogService dialogService;

    private readonly IMessageBoxService messageBoxService;

    private readonly IRemoteLoader remoteLoader;



    public PrivacyConsentService(
        Instellingen settings,
        IApplicationDialogService dialogService,
        IMessageBoxService messageBoxService,
        IRemoteLoader remoteLoader)
    {
        this.settings = settings;
        this.dialogService = dialogService;
        this.messageBoxService = messageBoxService;
        this.remoteLoader = remoteLoader;

    }

    public async Task<bool> RequireNoticeAsync()
    {
     
        if (await AcknowledgeNoticeAsync())
        {
            return true;
        }

        await ShowNoticeRequiredMessageAsync();

        return false;

    }

    public async Task EnsureConsentsAsync()
    {
        // Consents are offered only after the notice is acknowledged, which may show the
        // disclaimer first, and only while no prompt has been recorded.
        if (!(await AcknowledgeNoticeAsync()) || this.settings.ConsentsOfferedForVersion != null)
        {
            return;
        }

        await PromptConsentsAsync();

    }


private Task ShowNoticeRequiredMessageAsync()
{
    return messageBoxService.ShowMessageAsync(ResourceStrings.GetString(-1794910761), ResourceStrings.GetString(-1794910727), MessageButtons.OK, MessageIcon.Information);
}

private Task<CableLabel> LoadNoticeAsync()
{
    return remoteLoader.LoadRemoteAsync(null);
}
private Task<CableLabel> LoadCachedNoticeAsync()
{
    return remoteLoader.LoadRemoteCachedAsync(null);
}

private async Task<bool> AcknowledgeNoticeAsync()
{
    if (settings.AcknowledgedNoticeVersion != null)
    {
        return true;
    }

    CableLabel notice = await InvokeSafelyAsync(LoadNoticeAsync);
    // A null result, including one from a caught exception, leaves the notice unacknowledged.
    string text = await ShowDisclaimerSafelyAsync(notice);
    if (text == null)
    {
        return false;
    }

    // Keep the prior value so that a failed save can also undo the change in memory.
    string text2 = settings.AcknowledgedNoticeVersion;
    settings.AcknowledgedNoticeVersion = text;
    if (settings.TrySave())
    {
        return true;
    }

    settings.AcknowledgedNoticeVersion = text2;
    Log.Warn(ResourceStrings.GetString(-1794911138));
    return false;
}

private async Task PromptConsentsAsync()
{
    CableLabel notice = await InvokeSafelyAsync(LoadCachedNoticeAsync);

    // The dialog edits this copy, so the live settings change only if it returns true.
    Instellingen consents = new Instellingen
    {
        AcknowledgedNoticeVersion = settings.AcknowledgedNoticeVersion,
        AllowUsageAnalysis = settings.AllowUsageAnalysis,
        AllowAiTraining = settings.AllowAiTraining,
    };

  
    bool r =await ShowPrivacyConsentsSafelyAsync(consents);



   
    string? text = settings.ConsentsOfferedForVersion;
    bool value = settings.AllowUsageAnalysis;
    bool value2 = settings.AllowAiTraining;

    // This is recorded whether or not the user confirmed; even an empty Description is non-null,
    // so EnsureConsentsAsync will not prompt again after a successful save.
    settings.ConsentsOfferedForVersion = notice.Description ?? string.Empty;


    if (r)
    {
        settings.AllowUsageAnalysis = consents.AllowUsageAnalysis;
        settings.AllowAiTraining = consents.AllowAiTraining;
    }
     
    if (!settings.TrySave())
    {
        settings.ConsentsOfferedForVersion = text;
        settings.AllowUsageAnalysis = value;
        settings.AllowAiTraining = value2;
        Log.Warn(ResourceStrings.GetString(-1794911198));
    }
}

private async Task<CableLabel> InvokeSafelyAsync(Func<Task<CableLabel>> func)
{
    try
    {
        return await func();
    }
    catch (Exception ex)
    {
        Log.Error(ResourceStrings.GetString(-1794910990), ex);
        // Callers go on with an empty label rather than fail.
        return CableLabel.GetEmpty();
    }
}

private async Task<string?> ShowDisclaimerSafelyAsync(CableLabel notice)
{
    try
    {
        return await  dialogService.ShowDisclaimerAsync(notice, false);
    }
    catch (Exception ex)
    {
        Log.Error(ResourceStrings.GetString(-1794910854), ex);
        return null;
    }
}

private async Task<bool> ShowPrivacyConsentsSafelyAsync(Instellingen consents)
{
    try
    {
        return await dialogService.ShowPrivacyConsentsAsync(consents);
    }
    catch (Exception ex)
    {
        Log.Error(ResourceStrings.GetString(-1794911055), ex);
        // Treated like a cancelled dialog, so the consent choices are not applied.
        return false;
    }
}

public bool IsUsageAnalysisAllowed()
{
    return settings.AllowUsageAnalysis;
}

public bool IsAiTrainingAllowed()
{
    return settings.AllowAiTraining;
}

Task<bool> IActivationService.ActivateAsync()
{
    // Activation means the notice is acknowledged.
    return RequireNoticeAsync();
}

bool IActivationService.IsActive()
{
    return IsUsageAnalysisAllowed();
}

bool IActivationService.CanActivate()
{
    return IsAiTrainingAllowed();
}

Task IActivationService.DeactivateAsync()
{
    return EnsureConsentsAsync();
}

/// <summary>
/// The consents the user gave, by name, sent with a document to the print service.
/// </summary>
IEnumerable<string> IActivationService.GetSituatieLabels()
{
    var labels = new List<string>();
    if (IsUsageAnalysisAllowed())
    {
        // Labels use the property names and come in this fixed order; with neither flag set, the
        // list is empty.
        labels.Add(nameof(Instellingen.AllowUsageAnalysis));
    }
    if (IsAiTrainingAllowed())
    {
        labels.Add(nameof(Instellingen.AllowAiTraining));
    }
    return labels;
}

/// <summary>
/// A fresh owner password for each protected PDF, so nobody can lift its protection.
/// </summary>
string IActivationService.GetEncryptionOwnerPassword()
{
    // 16 random bytes become a 32-character uppercase hex string; each call draws new bytes, and
    // nothing here keeps the value.
    return Convert.ToHexString(System.Security.Cryptography.RandomNumberGenerator.GetBytes(16));
}
}
