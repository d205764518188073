/*
 * Marks a renderer class with the model type it draws; the registry pairs the two only when
 * NodeType equals the model's type exactly.
 */
using System;

namespace Valdator.Ixdevik.Renderers
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class RendersAttribute : Attribute
    {
        private Type _nodeType;
        public RendersAttribute(Type nodeType)
        {
            this.Init(nodeType);
        }

        public Type NodeType => _nodeType;

        private void Init(Type nodeType)
        {
            _nodeType = nodeType;
        }
    }
}
