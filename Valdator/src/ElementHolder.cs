/*
 * Holds one GrondplanElement of type T0 for a renderer subclass that overrides RenderElement; the
 * base version draws nothing. An element can be assigned only once until ClearElement resets it.
 * Dispose clears the element and then notifies the owner callback, passing this holder.
 */
using System;
using Valdator.Drawing;
using Valdator.Ixdevik.Model;

public class ElementHolder<T0> : IRenderSession, IDisposable where T0 : GrondplanElement
{
    private ValueCallback<ElementHolder<T0>> owner;
    private T0 element;

    public ValueCallback<ElementHolder<T0>> GetOwner()
    {
        return owner;
    }

    public void SetOwner(ValueCallback<ElementHolder<T0>> value)
    {
        owner = value;
    }

    public virtual void RenderElement(int layer, IDrawingContext context, Color color, bool selected, bool highlighted, RenderOptions options, IRenderPalette palette)
    {
    }

    /// <summary>
    /// Throws if an element is already held, if value is null, or if value is not a T0, checked in
    /// that order, so a second call fails even when its argument is valid.
    /// </summary>
    public void AssignElement(GrondplanElement value)
    {
        if (GetElement() != null)
        {
            throw new Exception(ResourceStrings.GetString(-1794905536));
        }

        if (value == null)
        {
            throw new ArgumentNullException(ResourceStrings.GetString(-1794905403));
        }

        if (value is T0 typedElement)
        {
            SetElement(typedElement);
            return;
        }

        throw new ArgumentOutOfRangeException(
            ResourceStrings.GetString(-1794905398),
            ResourceStrings.GetString(-1794905377) + typeof(T0).FullName + ResourceStrings.GetString(-1794905368) + value.GetType());
    }

    public void ClearElement()
    {
        SetElement(default(T0));
    }

    public void Dispose()
    {
        ClearElement();
        // The owner callback, if set, runs after the element has been cleared, so it sees the
        // default value from GetElement().
        GetOwner()?.Invoke(this);
    }

    public Type GetElementType()
    {
        return typeof(T0);
    }

    public T0 GetElement()
    {
        return element;
    }

    private void SetElement(T0 value)
    {
        element = value;
    }
}
