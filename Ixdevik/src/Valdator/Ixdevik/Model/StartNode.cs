/*
 * Defines a 5 by 5 node whose getter-only overrides report false for IsStartOfNewKring and
 * JaNee.Nee for Wisbaar and Selecteerbaar, whatever its state.
 */
using Valdator.Ixdevik.Rendering;


using System;
using System.Xml.Serialization;

using Valdator;
using Valdator.Globalization;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik.Serializers;


namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoBuf.ProtoContract]
    public class StartNode : Node
    {
        public StartNode()
        {
            Width = 5f;
            Height = 5f;
        }

        public override bool IsStartOfNewKring => false;
        public override JaNee Wisbaar => JaNee.Nee;
        public override JaNee Selecteerbaar => JaNee.Nee;
    }
}
