/// <summary>
/// The identification of this computer for the usage statistics, one source per operating system
/// (PlatformProvider picks it). The prefix, such as the machine name, leads the answer.
/// </summary>
public interface FingerprintProvider
{
    string GetFingerprint(string prefix);
}
