/*
 * An EmbeddedFileContent subtype with no members of its own, marked for both protobuf and .NET
 * serialization.
 */
using System;
using System.Xml.Serialization;
using Valdator.Math;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class SvgFileContent : EmbeddedFileContent
    {
        public SvgFileContent() : base()
        {
        }
    }
}
