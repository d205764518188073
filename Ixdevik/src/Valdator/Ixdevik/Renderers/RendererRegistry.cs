/*
 * Maps concrete model types to render pools in two separate tables, one for Node types and one for
 * GrondplanElement types. Registration happens either pair by pair or by scanning an assembly,
 * where each concrete model type is paired with the one renderer class whose RendersAttribute
 * names exactly that type. For every pair a generic pool is built by reflection and stored under
 * the model type. GetRenderer later looks the pool up by an object's runtime type and asks it for
 * a renderer, so a type must be registered before GetRenderer is called for it.
 */
using Valdator.Math;
using Valdator.Ixdevik.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Valdator.Ixdevik.Renderers
{
    public class RendererRegistry
    {
        /// <summary>
        /// Stays null until Instance is first read; Clear empties the tables but keeps this
        /// instance.
        /// </summary>
        private static RendererRegistry? _instance; 
        public static RendererRegistry Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new RendererRegistry();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Each read builds a new, empty registry, separate from Instance and from every earlier
        /// read, so registrations made on it are seen nowhere else.
        /// </summary>
        public static RendererRegistry InstanceForTesting
        {
            get
            {
                return new RendererRegistry();
            }
        }

        /// <summary>
        /// Keyed by the exact concrete model type, with at most one pool per type because
        /// RegisterNode refuses a key that is already present.
        /// </summary>
        private Dictionary<Type, INodeRenderPool> _nodeRenderPools = new Dictionary<Type, INodeRenderPool>();
        private Dictionary<Type, IGrondplanElementRenderPool> _grondplanElementRenderPools = new Dictionary<Type, IGrondplanElementRenderPool>();

        private RendererRegistry()
        {
        }

        public void Clear()
        {
            _nodeRenderPools.Clear();
            _grondplanElementRenderPools.Clear();
        }

        /// <summary>
        /// Returns how many node types found a renderer. A node type with no renderer is skipped
        /// silently, and the count also includes types that RegisterNode turned down because a pool
        /// for them already existed.
        /// </summary>
        public int RegisterAllNodesInAssembly(Assembly assembly)
        {
            var nodeTypes = assembly.GetTypes().Where(a => typeof(Node).IsAssignableFrom(a) && !a.IsAbstract);
            // Only renderers that carry RendersAttribute take part; one that implements
            // INodeRenderer without the attribute has to be passed to RegisterNode directly.
            var rendererTypes = assembly.GetTypes().Where(a => typeof(INodeRenderer).IsAssignableFrom(a) && a.GetCustomAttributes<RendersAttribute>().Any());

            int registered = 0;
            foreach (var nodeType in nodeTypes)
            {
                // Matching uses exact type equality, so a renderer for a base node type does not
                // cover derived types, and one naming an abstract type is never used here.
                // Example: if WallRenderer and WallRenderer2 both carry [Renders(typeof(Wall))],
                // the scan throws and lists both full names.
                var mathcingRendererTypes = rendererTypes.Where(a => a.GetCustomAttribute<RendersAttribute>()?.NodeType == nodeType);

                if (mathcingRendererTypes.Count() > 1)
                {
                    throw new Exception("Meerdere renderers voor nodetype " + nodeType.FullName + ": " + string.Join(", ", mathcingRendererTypes.Select(a => a.FullName)));
                }
                else if (mathcingRendererTypes.Count() == 0)
                {
                    continue;
                }
                else
                {
                    RegisterNode(nodeType, mathcingRendererTypes.First());
                    registered += 1;
                }
            }
            return registered;
        }

        public bool RegisterNode(Type nodeType, Type rendererType)
        {
            if (nodeType == null)
            {
                throw new ArgumentNullException("node");
            }

            if (rendererType == null)
            {
                throw new ArgumentNullException("renderer");
            }

            if (!typeof(Node).IsAssignableFrom(nodeType))
            {
                throw new ArgumentException("Type " + nodeType.FullName + " is not derived from " + typeof(Node).FullName);
            }

            if (!typeof(INodeRenderer).IsAssignableFrom(rendererType))
            {
                throw new ArgumentException("Renderer type " + rendererType.FullName + " is not derived from " + typeof(INodeRenderer).FullName);
            }

            // Rejects a pairing in which one class would serve as both model and renderer.
            if (nodeType == rendererType)
            {
                throw new Exception($"Renderer kon niet worden geregistreerd. {rendererType.GetType()} is tegelijk controller en model. Dit is een interne fout. Controleer de tags die bij {nodeType.GetType()} worden gebruikt.");
            }

            // A second registration for the same node type keeps the first pool and returns false
            // instead of throwing.
            if (_nodeRenderPools.ContainsKey(nodeType))
            {
                return false;
            }

            _nodeRenderPools.Add(nodeType, CreatePool(nodeType, rendererType));
            return true;
        }

        /// <summary>
        /// Runs the same scan as RegisterAllNodesInAssembly against GrondplanElement and
        /// IGrondplanElementRenderer, matching through the same RendersAttribute.NodeType.
        /// </summary>
        public int RegisterAllGrondplanElementsInAssembly(Assembly assembly)
        {
            var grondplanElementTypes = assembly.GetTypes().Where(a => typeof(GrondplanElement).IsAssignableFrom(a) && !a.IsAbstract);
            var rendererTypes = assembly.GetTypes().Where(a => typeof(IGrondplanElementRenderer).IsAssignableFrom(a) && a.GetCustomAttributes<RendersAttribute>().Any());

            int registered = 0;
            foreach (var grondplanElementType in grondplanElementTypes)
            {
                var mathcingRendererTypes = rendererTypes.Where(a => a.GetCustomAttribute<RendersAttribute>()?.NodeType == grondplanElementType);

                if (mathcingRendererTypes.Count() > 1)
                {
                    throw new Exception("Meerdere renderers voor nodetype " + grondplanElementType.FullName + ": " + string.Join(", ", mathcingRendererTypes.Select(a => a.FullName)));
                }
                else if (mathcingRendererTypes.Count() == 0)
                {
                    continue;
                }
                else
                {
                    RegisterGrondplanElement(grondplanElementType, mathcingRendererTypes.First());
                    registered += 1;
                }
            }
            return registered;
        }

        public bool RegisterGrondplanElement(Type grondplanElementType, Type rendererType)
        {
            if (grondplanElementType == null)
            {
                throw new ArgumentNullException("grondplanElement");
            }

            if (rendererType == null)
            {
                throw new ArgumentNullException("renderer");
            }

            if (!typeof(GrondplanElement).IsAssignableFrom(grondplanElementType))
            {
                throw new ArgumentException("Type " + grondplanElementType.FullName + " is not derived from " + typeof(GrondplanElement).FullName);
            }

            if (!typeof(IGrondplanElementRenderer).IsAssignableFrom(rendererType))
            {
                throw new ArgumentException("Renderer type " + rendererType.FullName + " is not derived from " + typeof(IGrondplanElementRenderer).FullName);
            }

            if (grondplanElementType == rendererType)
            {
                throw new Exception($"Renderer kon niet worden geregistreerd. {rendererType.GetType()} is tegelijk controller en model. Dit is een interne fout. Controleer de tags die bij {grondplanElementType.GetType()} worden gebruikt.");
            }

            if (_grondplanElementRenderPools.ContainsKey(grondplanElementType))
            {
                return false;
            }

            _grondplanElementRenderPools.Add(grondplanElementType, CreateGrondplanElementPool(grondplanElementType, rendererType));
            return true;
        }

        /// <summary>
        /// Looks the pool up by the exact runtime type, so the dictionary indexer throws
        /// KeyNotFoundException for a type that was never registered, and a null node throws at
        /// GetType.
        /// </summary>
        public INodeRenderer GetRenderer(Node node)
        {
            var type = node.GetType();
            return _nodeRenderPools[type].GetRenderer(node);
        }

        public IGrondplanElementRenderer GetRenderer(GrondplanElement grondplanElement)
        {
            var type = grondplanElement.GetType();
            return _grondplanElementRenderPools[type].GetRenderer(grondplanElement);
        }

        /// <summary>
        /// Builds NodeRenderPool&lt;nodeType&gt; with its parameterless constructor, then calls its
        /// generic Init with rendererType as the type argument and no arguments. For Wall and
        /// WallRenderer this runs new NodeRenderPool&lt;Wall&gt;().Init&lt;WallRenderer&gt;(). The
        /// cast yields null if the built type does not implement INodeRenderPool.
        /// </summary>
        private INodeRenderPool CreatePool(Type nodeType, Type rendererType)
        {
            var genericType = typeof(NodeRenderPool<>);
            var type = genericType.MakeGenericType(nodeType);
            var method = type.GetMethod("Init")!.MakeGenericMethod(rendererType);

            var pool = Activator.CreateInstance(type);
            method.Invoke(pool, null);

            return pool as INodeRenderPool;
        }
     

        /// <summary>
        /// Same construction as CreatePool, using GrondplanElementRenderPool&lt;&gt; for floor-plan
        /// elements, whose generic RegisterRenderType&lt;rendererType&gt;() takes the place of Init.
        /// </summary>
        private IGrondplanElementRenderPool CreateGrondplanElementPool(Type nodeType, Type rendererType)
        {
            var genericType = typeof(GrondplanElementRenderPool<>);
            var type = genericType.MakeGenericType(nodeType);
            var method = type.GetMethod("RegisterRenderType")!.MakeGenericMethod(rendererType);

            var pool = Activator.CreateInstance(type);
            method.Invoke(pool, null);

            return pool as IGrondplanElementRenderPool;
        }
    }
}
