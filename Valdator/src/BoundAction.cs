/// <summary>
/// Captures a value and a callback at construction, so each later Run invokes the callback with
/// that same stored value.
/// </summary>
public sealed class BoundAction<T> : IUndoable
{
    private T _value;
    private ValueCallback<T> _callback;

    public BoundAction(T value, ValueCallback<T> callback)
    {
        _value = value;
        _callback = callback;
    }

    public void Run()
    {
        _callback.Invoke(_value);
    }
}
