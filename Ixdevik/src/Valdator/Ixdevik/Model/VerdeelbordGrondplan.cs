/*
 * A 10 by 6 floor-plan distribution-board symbol, identified by Nummer. When mirrored it flips
 * orthogonally.
 */
using System;
using System.Xml;
using System.Xml.Serialization;


using Valdator;
using Valdator.Math;
using ProtoBuf;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model
{
	[Serializable]
	[ProtoContract]
	public class VerdeelbordGrondplan : Node
	{
		public VerdeelbordGrondplan()
		{
			Width = 10;
			Height = 6;
		}

		string m_nummer;
		[GlobalCategory("Text.Model.Verdeelbord")]
		[GlobalDisplayName("Text.Model.Nummer")]
		[XmlAttribute]
		[ProtoMember(53001)]
		public string Nummer { get => m_nummer; set => this.SetPropertyAndRecord(this, ref m_nummer, value, (@this, v) => @this.Nummer = v); }

		public override FlipMode FlipWhenMirrored => FlipMode.FlipOrthogonal;

		public override bool IsSameThing(Node other)
		{
			if (other is not VerdeelbordGrondplan v)
				return false;
			// Equality rests on Nummer alone, and two null numbers match.
			return this.m_nummer == v.m_nummer;
		}
	}
}
