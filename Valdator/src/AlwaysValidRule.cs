/// <summary>
/// Reports dirty on every call, because IsDirty unconditionally returns true.
/// </summary>
internal sealed class AlwaysValidRule : IDirtyTracker
{
    public bool IsDirty()
    {
        return true;
    }
}
