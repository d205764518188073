/*
 * Concrete SVG node that closes SvgBaseNode on itself, so background copies are SvgElement
 * instances; the parameterless constructor satisfies the new() constraint.
 */
using Valdator.Ixdevik.Rendering;
using System;
using System.Xml.Serialization;
using Valdator.Globalization;
using Valdator.Math;
using Valdator.Ixdevik.Serializers;
using Valdator;


namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoBuf.ProtoContract]
    public class SvgElement : SvgBaseNode<SvgElement>
    {

        public SvgElement()
        {
        }

        public SvgElement(string filename) : base(filename)
        {
            
        }
    }
}
