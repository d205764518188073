/*
 * A microphone node carrying an address, a domotica function (Input by default), a count and a
 * selective flag. Each setter goes through SetPropertyAndRecord with a resource name for its
 * change notification. The selective flag moves the text label. IsSameThing compares addresses,
 * and an empty address on the other node matches any microphone.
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
	public class Microfoon :
		Node,
		IAantal,
		IDomotica
	{
		JaNee m_selectief;
		string m_adres;
		DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;
		/// <summary>
		/// Starts at 1, matching the DefaultValue attribute.
		/// </summary>
		int m_aantal = 1;

		public Microfoon()
		{
			Width = 6;
			Height = 10;
		}

		[GlobalCategory("Text.Model.Microfoon")]
		[GlobalDisplayName("Text.Model.Adres")]
		[ProtoMember(31004)]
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

		[GlobalCategory("Text.Model.Microfoon")]
		[GlobalDisplayName("Text.Model.DomoticaFunctie")]
		[System.ComponentModel.DefaultValue(DomoticaFunctie.Input)]
		[XmlAttribute]
		[ProtoMember(31001)]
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

		[GlobalCategory("Text.Model.Microfoon")]
		[GlobalDisplayName("Text.Model.Aantal")]
		[System.ComponentModel.DefaultValue(1)]
		[XmlAttribute]
		[TypeConverter(typeof(EmptyIs1IntConverter))]
		[ProtoMember(31002)]
		public int Aantal
		{
			get
			{
				return m_aantal;
			}
			set
			{
				// Values below 1 are dropped without notice; setting 0 leaves the previous count
				// in place.
				if (value < 1)
				{
					return;
				}
				this.SetPropertyAndRecord(ref m_aantal, value,
					(self, v) => { self.Aantal = v; },
					Resources.Default.Aantal);
			}
		}

		[DefaultValue(JaNee.Nee)]
		[GlobalCategory("Text.Model.Microfoon")]
		[GlobalDisplayName("Text.Model.Selectief")]
		[System.Xml.Serialization.XmlAttribute]
		[ProtoMember(31003)]
		public JaNee Selectief
		{
			get
			{
				return m_selectief;
			}
			set
			{
				this.SetPropertyAndRecord(ref m_selectief, value, (self, v) => { self.Selectief = v; }, Resources.Default.Selectief);
			}
		}

		public override FlipMode FlipWhenMirrored { get { return FlipMode.FlipParallel; } }

		public override Offset GetTextOffset(float? rotation)
		{
			float x = 1.5f;
			float y = 2.5f;

			float height = 2.5f;
			float width = 3.5f;
			// Only the label position changes for a selective microphone; the label size stays 3.5
			// by 2.5.
			if (m_selectief == JaNee.Ja)
			{
				x = 3.5f;
				y = 3.25f;
			}
			return new Offset(width, height, x, y);
		}

		public override bool IsSameThing(Node other)
		{
			var otherMicrofoon = other as Microfoon;
			if (otherMicrofoon == null)
			{
				return false;
			}
			// The other node's empty address acts as a wildcard: "A1" matches "A1" or an empty
			// address, but not "A2".
			return string.IsNullOrEmpty(otherMicrofoon.m_adres) || this.m_adres == otherMicrofoon.m_adres;
		}
	}
}
