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
