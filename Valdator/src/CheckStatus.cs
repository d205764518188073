/// <summary>
/// The outcome of the end-of-support check (StartupChecks.CheckLicense).
/// </summary>
public enum CheckStatus
{
    Valid,
    ExpiringSoon,
    Expired,
}
