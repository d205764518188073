/*
 * A distribution-board node of size 10 by 15, identified by its Nummer. It is hidden from the BOM
 * by default, does not start a new sub-circuit, and has a single outgoing connection point.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model
{
	[Serializable]
	[ProtoContract]
	public class Verdeelbord : Node
	{
		public Verdeelbord()
		{
			Width = 10;
			Height = 15;
			// Matches the DefaultForToonOpBom override below.
			ToonOpBom = JaNee.Nee;
		}

		string m_nummer;
		[GlobalCategory("Text.Model.Verdeelbord")]
		[GlobalDisplayName("Text.Model.Nummer")]
		[XmlAttribute]
		[ProtoMember(52001)]
		public string Nummer { get => m_nummer; set => this.SetPropertyAndRecord(ref m_nummer, value, (@this, v) => @this.Nummer = v); }

		[XmlIgnore]
		[Browsable(false)]
		protected override JaNee DefaultForToonOpBom => JaNee.Nee;

		[Browsable(false)]
		public override bool IsStartOfNewSubKring => false;

		[Browsable(false)]
		protected override ReadOnlyCollection<ConnectionPoint> OutPointsLocalSpace => new List<ConnectionPoint> { new ConnectionPoint(0, 0, 0) }.AsReadOnly();

		public override bool IsSameThing(Node other)
		{
			if (other is not Verdeelbord v)
				return false;
			// Boards match only on Nummer, so two boards with no number (both null) count as the
			// same.
			return this.m_nummer == v.m_nummer;
		}
	}
}
