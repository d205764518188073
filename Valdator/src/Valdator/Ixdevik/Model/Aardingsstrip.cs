/*
 * Earthing-strip node, 12 by 4, that never starts a new circuit. It has no data of its own, so any
 * two strips match in IsSameThing.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;
using Valdator.Math;

namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// Aardingsstrip
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class Aardingsstrip : Node
    {
        public Aardingsstrip()
        {
            Width = 12f;
            Height = 4f;
        }
        public override bool IsStartOfNewKring
        {
            get
            {
                return false;
            }
        }

        public override bool IsSameThing(Node other)
        {
            Aardingsstrip sOther = other as Aardingsstrip;
            if (sOther == null)
                return false;

            // Without a text or other field to compare, reaching this line means both nodes are
            // strips, and that alone makes them equal.
            return true;
        }

        
    }

}
