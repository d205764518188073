/*
 * Defines a schematic lock node with a type, an address, a DomoticaFunctie and a count, each
 * persisted as an XML attribute and a protobuf member. GetTextOffset keeps the label clear of the
 * node's width. IsSameThing matches locks on address and type only.
 */
using Valdator.Globalization;
using Valdator.Ixdevik.Converters;
using Valdator.Ixdevik.Properties;

using Valdator;
namespace Valdator.Ixdevik.Model
{
	/// <summary>
	/// Representeert een slot.
	/// </summary>
	[System.Serializable]
	[ProtoBuf.ProtoContract]
	public class Slot : Node, IAantal, IDomotica
	{
		private SlotType m_type = SlotType.Codeslot;
		private string m_adres;
		private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;
		private int m_aantal = 1;

		/// <summary>Initialiseert een nieuwe instantie van de <see cref="Slot"/> klasse.</summary>
		public Slot()
		{
			// With the default Width of 5, GetTextOffset produces side margins of 3.
			this.Width = 5f;
			this.Height = 12f;
		}

		/// <summary>Het type slot.</summary>
		[GlobalCategory("Text.Model.Slot")]
		[GlobalDisplayName("Text.Model.Type")]
		[System.ComponentModel.DefaultValue(SlotType.Codeslot)]
		[System.Xml.Serialization.XmlAttribute, ProtoBuf.ProtoMember(41001)]
		public SlotType Type
		{
			get { return this.m_type; }
			set { SetPropertyAndRecord(this, ref this.m_type, value, (a, b) => a.Type = b); }
		}

		/// <summary>Het adres.</summary>
		[GlobalCategory("Text.Model.Slot")]
		[GlobalDisplayName("Text.Model.Adres")]
		[System.Xml.Serialization.XmlAttribute, ProtoBuf.ProtoMember(41002)]
		public string Adres
		{
			get { return this.m_adres; }
			set { this.SetPropertyAndRecord(this, ref this.m_adres, value, (a, b) => a.Adres = b); }
		}

		/// <summary>
		/// Domotica functie
		/// </summary>
		[GlobalCategory("Text.Model.Slot")]
		[GlobalDisplayName("Text.Model.DomoticaFunctie")]
		[System.ComponentModel.DefaultValue(DomoticaFunctie.Input)]
		[System.Xml.Serialization.XmlAttribute, ProtoBuf.ProtoMember(41003)]
		public DomoticaFunctie DomoticaFunctie
		{
			get { return this.m_domoticaFunctie; }
			set { SetPropertyAndRecord(this, ref this.m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b); }
		}

		/// <summary>
		/// Het aantal van dit type slot.
		/// </summary>
		[GlobalCategory("Text.Model.Slot")]
		[GlobalDisplayName("Text.Model.Aantal")]
		[System.ComponentModel.DefaultValue(1)]
		[System.Xml.Serialization.XmlAttribute, ProtoBuf.ProtoMember(41004)]
		[System.ComponentModel.TypeConverter(typeof(EmptyIs1IntConverter))]
		public int Aantal
		{
			get { return this.m_aantal; }
			set
			{
				// Values below 1, such as 0 or negative numbers, are dropped silently. Nothing is
				// recorded and the previous count stays.
				if (value < 1)
				{
					return;
				}

				SetPropertyAndRecord(this, ref this.m_aantal, value, (a, b) => a.Aantal = b);
			}
		}


		#region Schema
		/// <summary>
		/// Overriding `GetTextOffset` method for `Slot` class
		/// </summary>
		public override Offset GetTextOffset(float? rotation)
		{
			var margin = Width / 2f + 0.5f;
			var marginTop = 3;
			var marginBottom = 3;
			var marginRight = margin;
			var marginLeft = margin;
			return new Offset(marginLeft, marginBottom, marginRight, marginTop);
		}
		/// <summary>
		/// Determines whether the specified object is same thing.
		/// </summary>
		/// <param name="other">other</param>
		public override bool IsSameThing(Node other)
		{
			var otherSlot = other as Slot;
			if (otherSlot == null)
				return false;

			// Only an empty address on other acts as a wildcard. Aantal and DomoticaFunctie are
			// not compared, so locks that differ only in count or function still match.
			return (string.IsNullOrEmpty(otherSlot.m_adres) || m_adres == otherSlot.m_adres) &&
				m_type == otherSlot.m_type;
		}
		#endregion

	}
}
