/*
 * A coloured rectangular area drawn on render layer 3. Kleur holds the colour but is hidden from
 * XML. KleurAsInt exposes the same colour as an ARGB int, and that is the form protobuf stores.
 * Transparantie is kept between 0 and 90. Areas can be locked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valdator.Drawing;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator.Math;
using ProtoBuf;
using Valdator.Globalization;

namespace Valdator.Ixdevik.Model
{
	[Serializable]
	[ProtoContract]
	public class Vlak : RechthoekBase, IKleur
	{
		public static class Definitions
		{
			public const int LAYER = 3;
		}
		public Vlak()
		{
		}

		/// <summary>
		/// ARGB (255,128,255,128) is the same value as the 0xff80ff80 default on KleurAsInt.
		/// </summary>
		Color m_color = Color.FromArgb(255, 128, 255, 128);
		/// <summary>
		/// Kleur van het symbool
		/// </summary>
		[Browsable(false)]
		[XmlIgnore()]
		public Color Kleur { get => m_color; set { if (this.SetPropertyAndRecord(ref m_color, value, (@this, v) => @this.Kleur = v)) OnPropertyChanged(nameof(Kleur)); } }

		[Browsable(false)]
		[DefaultValue(unchecked((int)0xff80ff80))]
		[ProtoMember(40004001)]
		public int KleurAsInt { get => Kleur.ToArgb(); set => Kleur = Color.FromArgb(value); }

		int m_transparantie;

		[GlobalCategory("Text.Model.Vlak")]
		[GlobalDisplayName("Text.Model.Transparantie")]
		[XmlAttribute]
		[ProtoMember(40004002)]
		public int Transparantie { get => m_transparantie; set { value = System.Math.Max(0, value); value = System.Math.Min(90, value); if (this.SetPropertyAndRecord(ref m_transparantie, value, (@this, v) => @this.Transparantie = v)) OnPropertyChanged(nameof(Transparantie)); } }

		[Browsable(false)]
		public override IEnumerable<int> RenderLayers { get { yield return Definitions.LAYER; } }

		public override JaNee Vergrendelbaar => JaNee.Ja;
	}
}
