/*
 * Concrete SVG node. It passes itself as the type parameter, so CopyForBackgroundProcessing
 * creates a new SvgElement.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

using Valdator.Math;

namespace Valdator.Ixdevik.Model
{
	[Serializable]
	[ProtoContract]
    public class SvgElement : SvgBaseNode<SvgElement>
	{
		#region constructors

		public SvgElement() { }
		public SvgElement(string filename) : base(filename) { }

		#endregion
	}
}
