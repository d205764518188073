/// <summary>
/// The buttons of a message dialog, numbered as the system's message box numbers them. Ok is the
/// same value as OK.
/// </summary>
public enum MessageButtons
{
    OK = 0,
    Ok = OK,
    OKCancel = 1,
    AbortRetryIgnore = 2,
    YesNoCancel = 3,
    YesNo = 4,
    RetryCancel = 5,
}

/// <summary>
/// The icon of a message dialog, numbered as the system's message box numbers it; Exclamation is
/// the same value as Warning.
/// </summary>
public enum MessageIcon
{
    None = 0,
    Error = 16,
    Warning = 48,
    Exclamation = Warning,
    Information = 64,
}
