namespace Valdator.Ixdevik.ViewModels;

/// <summary>
/// A single Close call that passes a bool result.
/// </summary>
public interface IWindowService
{
    void Close(bool result);
}
