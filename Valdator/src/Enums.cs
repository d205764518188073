public enum EditMode : int
{
    Select = 0,
    Add = 1,
}

internal enum ModeKind : int
{
    Primary = 0,
    Secondary = 1,
}

/// <summary>
/// None is 0, so a default-initialised value means no baseline source.
/// </summary>
public enum BaselineSource : int
{
    None = 0,
    Cache = 1,
    EmbeddedBaseline = 2,
}

/// <summary>
/// None is 0 and means no result. Ok through No cover the remaining button outcomes.
/// </summary>
public enum MessageResult : int
{
    None = 0,
    Ok = 1,
    Cancel = 2,
    Abort = 3,
    Retry = 4,
    Ignore = 5,
    Yes = 6,
    No = 7,
}

/// <summary>
/// The buttons a message dialog offers; each choice answers with a MessageResult.
/// </summary>
public enum MessageButtons : int
{
    OK = 0,
    OKCancel = 1,
    AbortRetryIgnore = 2,
    YesNoCancel = 3,
    YesNo = 4,
    RetryCancel = 5,
}

/// <summary>
/// The symbol a message dialog shows beside its text.
/// </summary>
public enum MessageIcon : int
{
    None = 0,
    Error = 16,
    Warning = 48,
    Exclamation = 48,
    Information = 64,
}

/// <summary>
/// Where a dragged selection may go. The blocking values lie from FirstBlocking to LastBlocking.
/// </summary>
public enum DragMode : int
{
    None = 0,
    Free = 1,
    Clipped = 2,
    FirstBlocking = 3,
    LastBlocking = 3,
}

/// <summary>
/// The kind of text block a line of formatted text belongs to.
/// </summary>
public enum BlockKind : int
{
    None = 0,
    Heading1 = 1,
    Heading2 = 2,
    Heading3 = 3,
    ListItem = 4,
}
