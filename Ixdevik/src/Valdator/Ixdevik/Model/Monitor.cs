/*
 * A monitor node holding an address, a domotica function (Input by default) and a count of at
 * least one. Setters record undo steps and notify through SetPropertyAndRecord. The label offset
 * follows the node width, and IsSameThing matches on address, treating an empty address on the
 * other node as a wildcard.
 */
using System;
using System.Xml.Serialization;
using Valdator.Drawing;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Converters;
using Valdator.Ixdevik.Resources;
using Valdator.Globalization;
using Valdator.Ixdevik.Printing.Grondplan;
using ProtoBuf;
using System.ComponentModel;

namespace Valdator.Ixdevik.Model
{
	[Serializable]
	[ProtoContract]
	public class Monitor :
		Node,
		IAantal,
		IDomotica
	{
		string m_adres;
		DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;
		/// <summary>
		/// Starts at 1, matching the DefaultValue attribute.
		/// </summary>
		int m_aantal = 1;

		public Monitor()
		{
			Width = 7;
			Height = 10;
		}

		[GlobalCategory("Text.Model.Monitor")]
		[GlobalDisplayName("Text.Model.Adres")]
		[XmlAttribute]
		[ProtoMember(32001)]
		public string Adres
		{
			get
			{
				return m_adres;
			}
			set
			{
				this.SetPropertyAndRecord(ref m_adres, value,
					(self, v) => { self.Adres = v; },
					Resources.Default.Adres);
			}
		}

		[GlobalCategory("Text.Model.Monitor")]
		[GlobalDisplayName("Text.Model.DomoticaFunctie")]
		[System.ComponentModel.DefaultValue(DomoticaFunctie.Input)]
		[XmlAttribute]
		[ProtoMember(32002)]
		public DomoticaFunctie DomoticaFunctie
		{
			get
			{
				return m_domoticaFunctie;
			}
			set
			{
				this.SetPropertyAndRecord(ref m_domoticaFunctie, value,
					(self, v) => { self.DomoticaFunctie = v; },
					Resources.Default.DomoticaFunctie);
			}
		}

		[GlobalCategory("Text.Model.Monitor")]
		[GlobalDisplayName("Text.Model.Aantal")]
		[System.ComponentModel.DefaultValue(1)]
		[XmlAttribute]
		[TypeConverter(typeof(EmptyIs1IntConverter))]
		[ProtoMember(32003)]
		public int Aantal
		{
			get
			{
				return m_aantal;
			}
			set
			{
				// Counts below 1 are ignored, keeping the previous value.
				if (value < 1)
				{
					return;
				}
				this.SetPropertyAndRecord(ref m_aantal, value,
					(self, v) => { self.Aantal = v; },
					Resources.Default.Aantal);
			}
		}

		public override Offset GetTextOffset(float? rotation)
		{
			// With the default width of 7 this is 4; the same value serves as both the offset
			// width and x.
			var x = Width / 2 + 0.5f;
			var height = 3.5f;
			return new Offset(x, height, x, height);
		}

		public override bool IsSameThing(Node other)
		{
			var otherMonitor = other as Monitor;
			if (otherMonitor == null)
			{
				return false;
			}
			// An empty address on the other monitor matches any address here.
			return string.IsNullOrEmpty(otherMonitor.m_adres) || this.m_adres == otherMonitor.m_adres;
		}
	}
}
