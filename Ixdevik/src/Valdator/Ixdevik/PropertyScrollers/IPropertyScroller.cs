namespace Valdator.Ixdevik.PropertyScrollers;

/// <summary>
/// Moves one property of a target forward or back through its values. The Peek properties show the
/// current, next and previous values.
/// </summary>
public interface IPropertyScroller
{
    void SetNextValue();
    
    void SetPreviousValue();
    
    object PeekCurrentValue { get; }
    
    object PeekNextValue { get; }
    
    object PeekPreviousValue { get; }
    
    String PropertyName { get; }
}
