/// <summary>
/// Holds a process-wide flag that starts false and becomes true only when the attribute scan of
/// DocumentPrinter reports a mismatch. Any exception in the scan leaves the flag as it was.
/// </summary>
internal static class FeatureAvailability
{
    static bool isAvailable;

    public static bool IsAvailable()
    {
        return isAvailable;
    }
    
    static void SetAvailable(bool value)
    {
        isAvailable = value;
    }

    public static void CheckAvailability()
    {
        try
        {
            var scanner = new ReflectionTools.AttributeScanner();
            var mismatch = scanner.HasMismatch([typeof(DocumentPrinter)]);
            if (mismatch) SetAvailable(true);
        }
        catch { }
    }
}
