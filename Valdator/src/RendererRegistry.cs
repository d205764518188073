using Valdator.Ixdevik.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

/// <summary>
/// A singleton that you can manage all your node types from. Node types are C# objects that represent instances of elements that are saved.
/// <para>
/// You can also use this singleton to set up the correct render types for elements, that represent how the object should look in a drawing editor.
/// </para>
/// </summary>
public sealed class RendererRegistry
{
    /// <summary>
    /// Created lazily without locking, so two threads calling GetInstance at the same time may each
    /// build one.
    /// </summary>
    private static RendererRegistry sharedController;
    private Dictionary<Type, INodeAdapterFactory> objectRenderTypes = new Dictionary<Type, INodeAdapterFactory>();
    private Dictionary<Type, INodeEditorFactory> grondplanelementRenderTypes = new Dictionary<Type, INodeEditorFactory>();

    private RendererRegistry()
    {
    }

    /// <summary>
    /// Return the shared instance
    /// </summary>
    public static RendererRegistry GetInstance()
    {
        if (sharedController == null)
        {
            sharedController = new RendererRegistry();
        }
        return sharedController;
    }

    /// <summary>
    /// Create a new RendererRegistry, not shared, so you can create a private test space.
    /// </summary>
    /// <returns></returns>
    public static RendererRegistry CreateRegistry()
    {
        return new RendererRegistry();
    }

    /// <summary>
    /// Clear out all connected render types for elements and node objects
    /// </summary>
    public void Clear()
    {
        objectRenderTypes.Clear();
        grondplanelementRenderTypes.Clear();
    }

    /// <summary>
    /// Register the render types found in the assembly for Node types and return how many were registered
    /// </summary>
    /// <param name="assembly"></param>
    public int RegisterNodeRenderers(System.Reflection.Assembly assembly)
    {
        // Only concrete Node types are matched; a renderer that targets an abstract base is never
        // registered through this scan.
        IEnumerable<Type> classesToMatch = assembly.GetTypes().Where(a => typeof(Node).IsAssignableFrom(a) && !a.IsAbstract);
        IEnumerable<Type> possibleRenderTypes = assembly.GetTypes().Where(a => typeof(INodeRenderer).IsAssignableFrom(a) && a.GetCustomAttributes<TargetTypeAttribute2>().Any());
        int numberOfRenderTypesRegistered = 0;
        foreach (Type type in classesToMatch)
        {
            // Matching is on the exact target type, so a renderer for a base class does not cover
            // its subclasses.
            IEnumerable<Type> foundRenderTypes = possibleRenderTypes.Where((a) => a.GetCustomAttribute<TargetTypeAttribute2>()?.GetTargetType() == type);
            // Two renderers for one type stop the whole scan with an exception; types scanned
            // earlier remain registered.
            if (foundRenderTypes.Count() > 1)
            {
                throw new Exception("Found more than 1 render type for " + type.FullName + " (" + string.Join(", ", foundRenderTypes.Select(n => n.FullName)));
            }
            if (foundRenderTypes.Count() == 0)
            {
                continue;
            }
            Type firstRenderType = foundRenderTypes.First();
            RegisterNodeRenderer(type, firstRenderType);
            // Counted even when RegisterNodeRenderer returns false for an already registered type,
            // so the result can exceed the number of new entries.
            ++numberOfRenderTypesRegistered;
        }
        return numberOfRenderTypesRegistered;
    }

    /// <summary>
    /// Set the right render type for any subsequent instances of this node type (C# class).
    /// </summary>
    /// <param name="nodeType">The node type described in a C# class.</param>
    /// <param name="renderType">The type of the render type, also a C# class</param>
    /// <returns>false if the node type was already registered.</returns>
    public bool RegisterNodeRenderer(Type nodeType, Type renderType)
    {
        if (nodeType == null)
        {
            throw new ArgumentNullException("nodeType");
        }
        if (renderType == null)
        {
            throw new ArgumentNullException("renderType is null");
        }
        if (!typeof(Node).IsAssignableFrom(nodeType))
        {
            throw new ArgumentException(ResourceStrings.GetString(-1794906329) + nodeType.FullName + " is not assignable to " + typeof(Node).FullName);
        }
        if (!typeof(INodeRenderer).IsAssignableFrom(renderType))
        {
            throw new ArgumentException(ResourceStrings.GetString(-1794906152) + renderType.FullName + " is not assignable to " + typeof(INodeRenderer).FullName);
        }
        if (nodeType == renderType)
        {
            throw new Exception("Node types can't have the same render type as themselves. " + renderType.GetType() + " for " + nodeType.GetType() + ResourceStrings.GetString(-1794907047));
        }
        // The first registration for a type wins; later calls do not replace it.
        if (objectRenderTypes.ContainsKey(nodeType))
        {
            return false;
        }
        objectRenderTypes.Add(nodeType, CreateObjectRenderType(nodeType, renderType));
        return true;
    }

    /// <summary>
    /// Register the render types found in the assembly for GrondplanElements and return how many were registered
    /// </summary>
    /// <param name="assembly"></param>
    public int RegisterElementRenderers(System.Reflection.Assembly assembly)
    {
        IEnumerable<Type> classesToMatch = assembly.GetTypes().Where(a => typeof(GrondplanElement).IsAssignableFrom(a) && !a.IsAbstract);
        // Element renderers must implement IRenderSession and carry the target attribute; other
        // classes in the assembly are ignored.
        IEnumerable<Type> possibleRenderTypes = assembly.GetTypes().Where(a => typeof(IRenderSession).IsAssignableFrom(a) && a.GetCustomAttributes<TargetTypeAttribute2>().Any());
        int numberOfRenderTypesRegistered = 0;
        foreach (Type type in classesToMatch)
        {
            IEnumerable<Type> foundRenderTypes = possibleRenderTypes.Where((a) => a.GetCustomAttribute<TargetTypeAttribute2>()?.GetTargetType() == type);
            if (foundRenderTypes.Count() > 1)
            {
                throw new Exception("Found more than 1 grondplan element render type for " + type.FullName + " (" + string.Join(", ", foundRenderTypes.Select(n => n.FullName)));
            }
            if (foundRenderTypes.Count() == 0)
            {
                continue;
            }
            Type firstRenderType = foundRenderTypes.First();
            RegisterElementRenderer(type, firstRenderType);
            // Counted regardless of whether the type was already registered.
            ++numberOfRenderTypesRegistered;
        }
        return numberOfRenderTypesRegistered;
    }

    /// <summary>
    /// Set the right render type for any subsequent instances of the GrondplanElement type (C# class).
    /// </summary>
    /// <param name="elementType">The type you are describing what to render in your C# class.</param>
    /// <param name="renderType">The type of the render type of the object you are going to render with this render type</param>
    /// <returns>false if the element type was already registered.</returns>
    public bool RegisterElementRenderer(Type elementType, Type renderType)
    {
        if (elementType == null)
        {
            throw new ArgumentNullException("elementType is null");
        }
        if (renderType == null)
        {
            throw new ArgumentNullException("renderType is null");
        }
        if (!typeof(GrondplanElement).IsAssignableFrom(elementType))
        {
            throw new ArgumentException(ResourceStrings.GetString(-1794906329) + elementType.FullName + " is not assignable to " + typeof(GrondplanElement).FullName);
        }
        if (!typeof(IRenderSession).IsAssignableFrom(renderType))
        {
            throw new ArgumentException(ResourceStrings.GetString(-1794906152) + renderType.FullName + " is not assignable to " + typeof(IRenderSession).FullName);
        }
        if (elementType == renderType)
        {
            throw new Exception("Node types can't have the same render type as themselves. " + renderType.GetType() + " for " + elementType.GetType() + ResourceStrings.GetString(-1794907047));
        }
        // An existing registration is kept and false is returned instead of overwriting.
        if (grondplanelementRenderTypes.ContainsKey(elementType))
        {
            return false;
        }
        grondplanelementRenderTypes.Add(elementType, CreateGrondplanElementRenderType(elementType, renderType));
        return true;
    }

    /// <summary>
    /// Return the <see cref="INodeRenderer"/> that was set for this node type (C# class)
    /// </summary>
    /// <param name="node">The node type</param>
    public INodeRenderer GetNodeRenderer(Node node)
    {
        Type nodeType = node.GetType();
        // Throws KeyNotFoundException for a node type with no registered renderer; no lookup by
        // base type is made.
        return objectRenderTypes[nodeType].GetRenderer(node);
    }

    /// <summary>
    /// Return a <see cref="IRenderSession"/> for a <see cref="GrondplanElement"/> that you can draw with.
    /// </summary>
    /// <param name="grondplanelement"></param>
    public IRenderSession GetElementRenderer(GrondplanElement grondplanelement)
    {
        Type type = grondplanelement.GetType();
        // Like GetNodeRenderer, only the exact runtime type is looked up.
        return grondplanelementRenderTypes[type].GetRenderer(grondplanelement);
    }

    INodeAdapterFactory CreateObjectRenderType(Type a, Type b)
    {
        // The pool type is closed over the node type at runtime, and the generic
        // RegisterRenderType is invoked by reflection because both types are only known as Type
        // values.
        Type genericClass = typeof(RenderObjectPool<>).MakeGenericType(a);
        var method = genericClass.GetMethod("RegisterRenderType").MakeGenericMethod(b);
        object instance = Activator.CreateInstance(genericClass);
        method.Invoke(instance, null);
        return instance as INodeAdapterFactory;
    }

    INodeEditorFactory CreateGrondplanElementRenderType(Type a, Type b)
    {
        Type genericClass = typeof(ElementRenderPool<>).MakeGenericType(a);
        var method = genericClass.GetMethod("RegisterRenderType").MakeGenericMethod(b);
        object instance = Activator.CreateInstance(genericClass);
        method.Invoke(instance, null);
        return instance as INodeEditorFactory;
    }
}
