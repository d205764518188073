/*
 * Hands out renderers for elements of type T0 from a growing pool. RegisterRenderType sets the
 * factory and seeds the pool with one renderer. GetRenderer reuses a renderer that has no element,
 * or creates and adds a new one. Each renderer receives RemoveHandlerAfterUse through SetOwner so
 * it can later drop itself from the pool. All three methods lock the same list.
 */
using System;
using System.Collections.Generic;
using Valdator.Ixdevik.Model;
using System.Linq;

/// <summary>
/// Keeps a pool of element renderers for one type of GrondplanElement and hands out a free one for an element.
/// </summary>
/// <typeparam name="T0"></typeparam>
public sealed class ElementRenderPool<T0> : INodeEditorFactory where T0 : GrondplanElement
{
    /// <summary>
    /// Factory set once by RegisterRenderType; GetRenderer calls it only when no pooled renderer is
    /// free.
    /// </summary>
    Func<ElementHolder<T0>> renderTypeFunc;
    /// <summary>
    /// The pool, which is also the lock object; a renderer whose GetElement() returns null counts
    /// as free.
    /// </summary>
    List<ElementHolder<T0>> objectRenderTypes = new List<ElementHolder<T0>>();
    public Type GetElementType() => typeof(T0);
    public void RegisterRenderType<RenderType>() where RenderType : ElementHolder<T0>, new()
    {
        lock (objectRenderTypes)
        {
            // Only the first registration counts, so later calls keep the first factory and leave
            // the pool unchanged.
            if (objectRenderTypes.Count > 0)
            {
                return;
            }
            renderTypeFunc = () => new RenderType();
            ElementHolder<T0> renderType = renderTypeFunc();
            renderType.SetOwner(RemoveHandlerAfterUse);
            objectRenderTypes.Add(renderType);
        }
    }
    public IRenderSession GetRenderer(GrondplanElement node)
    {
        lock (objectRenderTypes)
        {
            ElementHolder<T0> freeRenderer;
            if (objectRenderTypes.Count == 0)
            {
                // Reached only if RegisterRenderType was never called, because the pool otherwise
                // keeps at least one renderer.
                throw new Exception("Cannot return a NodeRenderType with zero known types");
            }
            // Free renderers are reused in list order before the pool grows.
            ElementHolder<T0> matchingRenderer = objectRenderTypes.FirstOrDefault(a => a.GetElement() is null);
            if (matchingRenderer != null)
            {
                if (matchingRenderer.GetElementType() != node.GetType())
                {
                    throw new ArgumentOutOfRangeException(ResourceStrings.GetString(-1794904616), "Incompitable node to object render types: " + matchingRenderer.GetElementType().FullName + " <> " + node.GetType().FullName);
                }
                matchingRenderer.AssignElement(node);
                return matchingRenderer;
            }
            // Every pooled renderer is busy, so the pool grows by one. For example, with two busy
            // renderers the list holds three after this call.
            freeRenderer = renderTypeFunc();
            freeRenderer.SetOwner(RemoveHandlerAfterUse);
            if (freeRenderer.GetElementType() != node.GetType())
            {
                throw new ArgumentOutOfRangeException(ResourceStrings.GetString(-1794904645), "Incompitable node to object render types: " + freeRenderer.GetElementType().FullName + " <> " + node.GetType().FullName);
            }
            freeRenderer.AssignElement(node);
            objectRenderTypes.Add(freeRenderer);
            return freeRenderer;
        }
    }
    /// <summary>
    /// Callback handed to each renderer through SetOwner. Removing a renderer that is not in the
    /// list changes nothing.
    /// </summary>
    void RemoveHandlerAfterUse(ElementHolder<T0> objectRenderType)
    {
        lock (objectRenderTypes)
        {
            // At least one renderer always stays in the pool, so GetRenderer never sees an
            // empty pool after registration.
            if (objectRenderTypes.Count <= 1)
            {
                return;
            }
            objectRenderTypes.Remove(objectRenderType);
        }
    }
}
