namespace Valdator.Ixdevik.Util;

public interface IFreeObjectStack<T> where T : class, IIsFreeObject {
    /// <summary>
    /// Sets the factory the stack uses to create objects.
    /// </summary>
    void Init(Func<T> factory);

    /// <summary>
    /// Get and remove a free object from a stack
    /// </summary>
    T FreeObject { get; }
    
    /// <summary>
    /// Takes obj out of the stack.
    /// </summary>
    void Remove(T obj);
}
