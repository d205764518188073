/*
 * A junction-box node whose drawn size depends only on CompactSymbool: 7 by 7 normally, 4 by 4
 * when compact. Its address, function and StartSubkring are stored under protobuf tags 7001 to
 * 7004 and as XML attributes. Changing CompactSymbool marks the drawing area for redraw and
 * announces a Width change, so views pick up the new size. IsSameThing matches another box when
 * the other has no address or the same one.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator.Globalization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
	[Serializable]
	[ProtoContract]
	public class Aftakkast : Node, IDomotica
	{
		public Aftakkast()
		{
		}
		
		[Category("Debug"), XmlIgnore, Browsable(false)]
		public override float Width
		{
			// The getter ignores the value stored by the setter and derives the size from
			// CompactSymbool: Nee gives 7, any other value gives 4.
			get { return m_compactSymbool == JaNee.Nee ? 7 : 4; }
			set { base.Width = value; }
		}
		
		[Category("Debug"), XmlIgnore, Browsable(false)]
		public override float Height
		{
			get { return m_compactSymbool == JaNee.Nee ? 7 : 4; }
			set { base.Height = value; }
		}
		
		private string m_adres;

		[GlobalDisplayName("Text.Model.Adres")]
		[GlobalCategory("Text.Model.Aftakkast")]
		[ProtoMember(7001), XmlAttribute]
		public string Adres
		{
			get { return m_adres; }
			set { SetPropertyAndRecord(this, ref m_adres, value, (a, b) => a.Adres = b); }
		}

		private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;

		[GlobalDisplayName("Text.Model.DomoticaFunctie")]
		[GlobalCategory("Text.Model.Aftakkast")]
		[ProtoMember(7002), XmlAttribute, DefaultValue(DomoticaFunctie.Output)]
		public DomoticaFunctie DomoticaFunctie
		{
			get { return m_domoticaFunctie; }
			set { SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b); }
		}

		private JaNee m_compactSymbool;

		[GlobalDisplayName("Text.Model.CompactSymbool")]
		[GlobalCategory("Text.Model.Aftakkast")]
		[ProtoMember(7003), XmlAttribute, DefaultValue(JaNee.Nee)]
		public JaNee CompactSymbool
		{
			get { return m_compactSymbool; }
			set
			{
				// The redraw and notification run only when the recording call returns true, so
				// setting the same value again triggers no redraw.
				if (UndoEngine.SetPropertyAndRecord(this, ref m_compactSymbool, value, (a, b) => a.CompactSymbool = b))
				{
					InvalidateWorldArea();
					OnPropertyChanged("Width");
				}
			}
		}

		[XmlAttribute]
		[ProtoMember(7004), Browsable(true)]
		public override AutomatischNee StartSubkring
		{
			get => base.StartSubkring;
			set => base.StartSubkring = value;
		}
		
		#region Doorgaan met het tekenen/verbinden van lijnen en getallen enzovoort
		public override bool CanBeAddedAsSatelliteByDefault { get { return true; } }
		#endregion

		public override bool IsSameThing(Node other)
		{
			Aftakkast y = other as Aftakkast;
			if (y == null)
				return false;
			// The match is one-sided. A box with address "A1" matches one with no address, but a
			// box with no address does not match one with "A1".
			return string.IsNullOrEmpty(y.m_adres) || m_adres == y.m_adres;
		}
	}
}
