using Valdator.Ixdevik.Model;

/// <summary>
/// Hands out pooled renderers for nodes of type T; every pool access is serialized through one
/// lock, including releases triggered later by the renderer itself.
/// </summary>
public sealed class RenderObjectPool<T> : INodeAdapterFactory where T : Node
{
    private IObjectPool<NodeElement<T>> _pool;

    private readonly object _lock = new();

    public RenderObjectPool() : this(new InstancePool<NodeElement<T>>())
    {
    }

    /// <summary>
    /// Constructs a new <see cref="RenderObjectPool{T}"/>.
    /// </summary>
    /// <param name="pool">The pool of renderers to use.</param>
    public RenderObjectPool(IObjectPool<NodeElement<T>> pool)
    {
        _pool = pool;
    }

    public Type GetNodeType() => typeof(T);

    /// <summary>
    /// Registers a type of renderer.
    /// </summary>
    /// <typeparam name="RenderType">The type of renderer to register.</typeparam>
    public void RegisterRenderType<RenderType>() where RenderType : NodeElement<T>, new()
    {
        var factory = () => new RenderType();
        lock (_lock)
        {
            // Replacing the factory under the lock keeps a concurrent GetRenderer from seeing it
            // half set.
            _pool.SetFactory(factory);
        }
    }

    public INodeRenderer GetRenderer(Node node)
    {
        lock (_lock)
        {
            var build = _pool.GetInstance();
            // The owner callback runs outside this lock scope, so it takes the lock again;
            // clearing before release keeps a recycled renderer from carrying the previous node.
            build.SetOwner(b => { lock (_lock) { b.Clear(); _pool.Release(b); } });
            // Throws when the pooled renderer was built for a different node type, before the node
            // is attached to it.
            if (build.GetNodeType() != node.GetType()) throw new ArgumentOutOfRangeException(nameof(node), $"Type of build is {build.GetNodeType().FullName} but node type is {node.GetType().FullName}");

            build.Attach(node);

            return build;
        }
    }
}
