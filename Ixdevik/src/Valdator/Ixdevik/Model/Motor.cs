/*
 * A motor node holding an address, a domotica function (Output by default), a label text and a
 * count. Most setters use SetPropertyAndRecord, but the count setter calls UndoEngine directly so
 * it can also invalidate the world area. WorldMargin grows once the count exceeds one. IsSameThing
 * needs a matching label text as well as a compatible address.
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
	public class Motor :
		Node,
		IDomotica,
		IAantal
	{
		string m_adres;
		DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;
		/// <summary>
		/// The default comes from a resource constant and pairs with the DefaultValue attribute on
		/// Tekst.
		/// </summary>
		string m_tekst = DefaultTexts.TEXT_MODEL_MOTOR_M__COMMANDNAME;
		int m_aantal = 1;

		public Motor()
		{
			Width = 5;
			Height = 5;
		}

		[GlobalCategory("Text.Model.Motor")]
		[GlobalDisplayName("Text.Model.Adres")]
		[XmlAttribute]
		[ProtoMember(33001)]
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

		[GlobalCategory("Text.Model.Motor")]
		[GlobalDisplayName("Text.Model.DomoticaFunctie")]
		[System.ComponentModel.DefaultValue(DomoticaFunctie.Output)]
		[XmlAttribute]
		[ProtoMember(33002)]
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

		[GlobalCategory("Text.Model.Motor")]
		[GlobalDisplayName("Text.Model.Tekst")]
		[XmlAttribute]
		[System.ComponentModel.DefaultValue("M")]
		[ProtoMember(33003)]
		public string Tekst
		{
			get
			{
				return m_tekst;
			}
			set
			{
				this.SetPropertyAndRecord(ref m_tekst, value,
					(self, v) => { self.Tekst = v; },
					Resources.Default.Tekst);
			}
		}

		[GlobalCategory("Text.Model.Motor")]
		[GlobalDisplayName("Text.Model.Aantal")]
		[System.ComponentModel.DefaultValue(1)]
		[XmlAttribute]
		[TypeConverter(typeof(EmptyIs1IntConverter))]
		[ProtoMember(33004)]
		public int Aantal
		{
			get
			{
				return m_aantal;
			}
			set
			{
				if (value < 1)
				{
					return;
				}
				// When the value changes, the world area is invalidated before notifying because
				// WorldMargin depends on the count.
				if (UndoEngine.SetPropertyAndRecord(this, ref m_aantal, value, (self, v) => { self.Aantal = v; }))
				{
					InvalidateWorldArea();
					OnPropertyChanged(Resources.Default.Aantal);
				}
			}
		}

		internal override WorldAreaMargin WorldMargin
		{
			get
			{
				var margin = base.WorldMargin;

				// A count of 2 or more adds 3 to the top margin, while a count of 1 keeps the base
				// margin.
				if (m_aantal > 1)
				{
					margin.Top += 3;
				}

				return margin;
			}
		}

		public override bool IsSameThing(Node other)
		{
			var otherMotor = other as Motor;
			if (otherMotor == null)
			{
				return false;
			}

			// The other motor's empty address is a wildcard, but the texts must be equal; "M" with
			// an empty address matches "M" at any address.
			return
				(string.IsNullOrEmpty(otherMotor.m_adres) || this.m_adres == otherMotor.m_adres) &&
				this.m_tekst == otherMotor.m_tekst;
		}
	}
}
