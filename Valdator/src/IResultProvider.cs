/// <summary>
/// A dialog view model's outcome, read by the one who presented it once the dialog closed.
/// </summary>
public interface IResultProvider<T>
{
    T Result { get; }
}
