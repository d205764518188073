/*
 * Catch-all converter that never returns null and records the node's runtime type name. n must be
 * non-null.
 */
using System;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Export.EasyPanel.Converters
{
    class ToUnknownComponent : ToBaseComponent
    {
        public override BaseComponent Convert(Node n)
        {
            UnknownComponent result = new UnknownComponent();
            result.ComponentType = n.GetType().Name;
            return (result);
        }
    }
}
