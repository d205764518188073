/*
 * Node converter base: Convert returns a component, or null to decline the node.
 */
using System;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Export.EasyPanel.Converters
{
    abstract class ToBaseComponent
    {
        public abstract BaseComponent Convert(Node n);
    }
}
