public static partial class WtsSessionNative
{
    /// <summary>
    /// The piece of session information WTSQuerySessionInformation answers (WTS_INFO_CLASS).
    /// </summary>
    public enum SessionInfoClass
    {
        WTSClientName = 10,
    }
}
