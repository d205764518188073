using System;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// Placeholder that keeps a child slot of a parent with strict child positions (for example
    /// the edge of a combination node) when the child there is removed. It draws nothing.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class NullNode : Node
    {
        public override bool IsSameThing(Node other)
        {
            return other is NullNode;
        }
    }
}
