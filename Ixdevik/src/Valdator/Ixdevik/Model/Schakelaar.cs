/*
 * Defines a schematic switch node with a type, eight Ja/Nee options, a pole count, an address and
 * a DomoticaFunctie. Every field is stored both as an XML attribute and as a protobuf member. Each
 * setter passes the change to SetPropertyAndRecord together with a lambda that writes a value back
 * through that same setter. The Type setter also resizes the node. GetTextOffset works out the
 * label margins from the type, the options and the rotation. IsSameThing matches two switches on
 * their address plus ten of these fields.
 */
using System;
using Valdator.Globalization;
using Valdator.Ixdevik.Converters;
using Valdator.Ixdevik.Properties;

using Valdator;

namespace Valdator.Ixdevik.Model
{
	/// <summary>
	/// Representeert een schakelaar.
	/// </summary>
	[Serializable]
	[ProtoBuf.ProtoContract]
	public class Schakelaar : Node, IDomotica
	{
		/// <summary>
		/// Field initializers match the DefaultValue attributes on the properties, so a new switch
		/// starts with the values that XML serialization treats as defaults.
		/// </summary>
		private SchakelaarType m_type = SchakelaarType.Gewoon;
		private JaNee m_verklikkerlamp = JaNee.Nee;
		private JaNee m_vertraagdeOpening = JaNee.Nee;

		private JaNee m_dimmer = JaNee.Nee;
		private JaNee m_trekschakelaar = JaNee.Nee;
		private JaNee m_signalisatielamp = JaNee.Nee;
		private JaNee m_rolluikschakelaar = JaNee.Nee;
		private JaNee m_halfWaterdicht = JaNee.Nee;
		private JaNee m_inBord = JaNee.Nee;

		/// <summary>
		/// Starts out null. IsSameThing treats a null or empty address on the other node as
		/// matching any address.
		/// </summary>
		private string m_adres;
		private Polen m_polen = Polen.Enkelpolig;
		private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;

		/// <summary>Initialiseert een nieuwe instantie van de <see cref="Schakelaar"/> klasse.</summary>
		public Schakelaar()
		{
			// The width of 7 is the same value the Type setter restores for every type except
			// DubbeleWissel.
			this.Width = 7f;
			this.Height = 10f;
		}

		/// <summary>Het type schakelaar.</summary>
		[GlobalCategory("Text.Model.Schakelaar")]
		[GlobalDisplayName("Text.Model.Type")]
		[System.ComponentModel.DefaultValue(SchakelaarType.Gewoon)]
		[System.Xml.Serialization.XmlAttribute, ProtoBuf.ProtoMember(40001)]
		public SchakelaarType Type
		{
			get { return this.m_type; }
			set
			{
				// The resize and the "Type" notification happen only when this call returns true.
				// Unlike the other setters, this one uses the UndoEngine helper directly and
				// raises the notification itself.
				if (UndoEngine.SetPropertyAndRecord<Schakelaar, SchakelaarType>(this, ref this.m_type, value, (a, b) => a.Type = b))
				{
					// DubbeleWissel widens the node to 10 and every other type returns it to 7.
					// Height stays 10. Width is set before OnPropertyChanged, so listeners already
					// see the new size.
					Width = this.m_type == SchakelaarType.DubbeleWissel
						? 10f
						: 7f;
					OnPropertyChanged("Type");
				}
			}
		}

		/// <summary>De schakelaar half waterdicht?</summary>
		[GlobalCategory("Text.Model.Schakelaar")]
		[GlobalDisplayName("Text.Model.HalfWaterdicht")]
		[System.ComponentModel.DefaultValue(JaNee.Nee)]
		[System.Xml.Serialization.XmlAttribute, ProtoBuf.ProtoMember(40002)]
		public JaNee HalfWaterdicht
		{
			get { return this.m_halfWaterdicht; }
			// Together with VertraagdeOpening, this option raises the top text margin to 4.5 when
			// the text is flipped, except for Kruis, Wissel and DubbeleWissel.
			set { this.SetPropertyAndRecord(this, ref this.m_halfWaterdicht, value, (a, b) => a.HalfWaterdicht = b); }
		}

		/// <summary>De schakelaar in het bord?</summary>
		[GlobalCategory("Text.Model.Schakelaar")]
		[GlobalDisplayName("Text.Model.InBord")]
		[System.ComponentModel.DefaultValue(JaNee.Nee)]
		[System.Xml.Serialization.XmlAttribute, ProtoBuf.ProtoMember(40003)]
		public JaNee InBord
		{
			get { return this.m_inBord; }
			// Unless the type is DubbeleWissel, InBord adds 1 to the top margin and widens the
			// left margin to 3.5. When the text is vertical, it also widens the right margin to
			// 3.5.
			set { this.SetPropertyAndRecord(this, ref this.m_inBord, value, (a, b) => a.InBord = b); }
		}

		/// <summary>Verklikkerlamp?</summary>
		[GlobalCategory("Text.Model.Schakelaar")]
		[GlobalDisplayName("Text.Model.Verklikkerlamp")]
		[System.ComponentModel.DefaultValue(JaNee.Nee)]
		[System.Xml.Serialization.XmlAttribute, ProtoBuf.ProtoMember(40004)]
		public JaNee Verklikkerlamp
		{
			get { return this.m_verklikkerlamp; }
			set { this.SetPropertyAndRecord(this, ref this.m_verklikkerlamp, value, (a, b) => a.Verklikkerlamp = b); }
		}

		/// <summary>Vertraagde opening?</summary>
		[GlobalCategory("Text.Model.Schakelaar")]
		[GlobalDisplayName("Text.Model.VertraagdeOpening")]
		[System.ComponentModel.DefaultValue(JaNee.Nee)]
		[System.Xml.Serialization.XmlAttribute, ProtoBuf.ProtoMember(40005)]
		public JaNee VertraagdeOpening
		{
			get { return this.m_vertraagdeOpening; }
			set { this.SetPropertyAndRecord(this, ref this.m_vertraagdeOpening, value, (a, b) => a.VertraagdeOpening = b); }
		}

		/// <summary>Het aantal polen.</summary>
		[GlobalCategory("Text.Model.Schakelaar")]
		[GlobalDisplayName("Text.Model.AantalPolen")]
		[System.ComponentModel.DefaultValue(Polen.Enkelpolig)]
		[System.Xml.Serialization.XmlAttribute, ProtoBuf.ProtoMember(40006)]
		public Polen AantalPolen
		{
			get { return this.m_polen; }
			// Ordering matters here: GetTextOffset compares this value with Polen.Enkelpolig using
			// ">", so it depends on the enum's numeric order.
			set { this.SetPropertyAndRecord(this, ref this.m_polen, value, (a, b) => a.AantalPolen = b); }
		}

		/// <summary>Dimmer?</summary>
		[GlobalCategory("Text.Model.Schakelaar")]
		[GlobalDisplayName("Text.Model.Dimmer")]
		[System.ComponentModel.DefaultValue(JaNee.Nee)]
		[System.Xml.Serialization.XmlAttribute, ProtoBuf.ProtoMember(40007)]
		public JaNee Dimmer
		{
			get { return this.m_dimmer; }
			set { this.SetPropertyAndRecord(this, ref this.m_dimmer, value, (a, b) => a.Dimmer = b); }
		}

		/// <summary>Trekschakelaar?</summary>
		[GlobalCategory("Text.Model.Schakelaar")]
		[GlobalDisplayName("Text.Model.Trekschakelaar")]
		[System.ComponentModel.DefaultValue(JaNee.Nee)]
		[System.Xml.Serialization.XmlAttribute, ProtoBuf.ProtoMember(40008)]
		public JaNee Trekschakelaar
		{
			get { return this.m_trekschakelaar; }
			set { this.SetPropertyAndRecord(this, ref this.m_trekschakelaar, value, (a, b) => a.Trekschakelaar = b); }
		}

		/// <summary>Signalisatielamp?</summary>
		[GlobalCategory("Text.Model.Schakelaar")]
		[GlobalDisplayName("Text.Model.Signalisatielamp")]
		[System.ComponentModel.DefaultValue(JaNee.Nee)]
		[System.Xml.Serialization.XmlAttribute, ProtoBuf.ProtoMember(40009)]
		public JaNee Signalisatielamp
		{
			get { return this.m_signalisatielamp; }
			set { this.SetPropertyAndRecord(this, ref this.m_signalisatielamp, value, (a, b) => a.Signalisatielamp = b); }
		}

		/// <summary>Rolluikschakelaar?</summary>
		[GlobalCategory("Text.Model.Schakelaar")]
		[GlobalDisplayName("Text.Model.Rolluikschakelaar")]
		[System.ComponentModel.DefaultValue(JaNee.Nee)]
		[System.Xml.Serialization.XmlAttribute, ProtoBuf.ProtoMember(40010)]
		public JaNee Rolluikschakelaar
		{
			get { return this.m_rolluikschakelaar; }
			set { this.SetPropertyAndRecord(this, ref this.m_rolluikschakelaar, value, (a, b) => a.Rolluikschakelaar = b); }
		}

		/// <summary>Het adres.</summary>
		[GlobalCategory("Text.Model.Schakelaar")]
		[GlobalDisplayName("Text.Model.Adres")]
		[System.Xml.Serialization.XmlAttribute, ProtoBuf.ProtoMember(40011)]
		public string Adres
		{
			get { return this.m_adres; }
			// IsSameThing compares this field, but it is not an input to GetTextOffset.
			set { this.SetPropertyAndRecord(this, ref this.m_adres, value, (a, b) => a.Adres = b); }
		}


		/// <summary>Domotica Functie?</summary>
		[GlobalCategory("Text.Model.Schakelaar")]
		[GlobalDisplayName("Text.Model.DomoticaFunctie")]
		[System.ComponentModel.DefaultValue(DomoticaFunctie.Input)]
		[System.Xml.Serialization.XmlAttribute, ProtoBuf.ProtoMember(40012)]
		public DomoticaFunctie DomoticaFunctie
		{
			get { return this.m_domoticaFunctie; }
			set
			{
				// DomoticaFunctie is not part of the IsSameThing comparison.
				SetPropertyAndRecord(this, ref this.m_domoticaFunctie, value, (a, b) => a.DomoticaFunctie = b);
			}
		}

		#region Schema

		/// <summary>
		/// When implemented in a derived class, returns the text offset for the <see cref="Node"/> with the specified rotation.
		/// </summary>
		/// <param name="rotation">The rotation for which the text offset must be returned or null if the default orientation must be used.</param>
		/// <returns>The offset to the text.</returns>
		public override Offset GetTextOffset(float? rotation)
		{
			float marginTop;
			float marginRight;
			float marginBottom;
			float marginLeft;

			// flipText only affects marginTop, and only outside the DubbeleWissel branch.
			var flipText = rotation.ShouldFlipText();

			var verticalText = false;
			if (rotation != null)
			{
				// The angle counts as vertical text when it lies within 0.08 rad of 0, π or 2π.
				// For example, 3.1 falls inside π±0.08 (about 3.062–3.222), but 1.57 does not.
				const float tolerance = 0.08f;
				var rotationRad = rotation.Value.NormalizedAngleRadians();
				if (rotationRad < tolerance ||
					((rotationRad > System.Math.PI - tolerance && rotationRad < System.Math.PI + tolerance) ||
					(rotationRad > (2.0 * System.Math.PI) - tolerance)))
				{
					verticalText = true;
				}
			}

			// DubbeleWissel uses fixed margins and ignores rotation, flipText and all the options.
			if (m_type == SchakelaarType.DubbeleWissel)
			{
				marginRight = marginLeft = 3.5f;
				marginTop = marginBottom = 4;
			}
			else
			{
				// Top margin: Kruis and Wissel use 5 and take precedence over the flipped-text
				// case.
				if (m_type == SchakelaarType.Kruis || m_type == SchakelaarType.Wissel)
					marginTop = 5;
				else if ((m_halfWaterdicht == JaNee.Ja || m_vertraagdeOpening == JaNee.Ja) && flipText)
					marginTop = 4.5f;
				else
					marginTop = 1.5f;

				if (m_inBord == JaNee.Ja)
				{
					// InBord adds one unit on top of the chosen value, so a Kruis that is in the
					// board gets a top margin of 6.
					marginTop++;
				}

				if (verticalText)
				{
					marginRight = 2;
					// These checks run in order, so the last one that matches wins. A two-pole
					// dimmer therefore gets 3.5, not 3.
					if (m_polen > Polen.Enkelpolig || m_trekschakelaar == JaNee.Ja)
						marginRight = 3;
					if (m_rolluikschakelaar == JaNee.Ja || m_dimmer == JaNee.Ja || m_inBord == JaNee.Ja)
						marginRight = 3.5f;
				}
				else
				{
					marginRight = 4;
				}
				// The bottom margin is 5 in every non-DubbeleWissel case.
				marginBottom = 5;

				if (verticalText)
				{
					marginLeft = 1.5f;
					if (m_type != SchakelaarType.Gewoon)
					{
						// The 2.5 margin applies only to four-pole switches of a type other than
						// Gewoon. The Signalisatielamp/InBord check below can still raise it to
						// 3.5.
						if (m_polen == Polen.Vierpolig)
						{
							marginLeft = 2.5f;
						}
					}

					if (m_signalisatielamp == JaNee.Ja || m_inBord == JaNee.Ja)
						marginLeft = 3.5f;
				}
				else
				{
					// For horizontal text, any type other than Gewoon gets a left margin of 4
					// regardless of the lamp and board options.
					if (m_type == SchakelaarType.Gewoon)
					{
						if (m_signalisatielamp == JaNee.Ja || m_inBord == JaNee.Ja)
						{
							marginLeft = 3.5f;
						}
						else
						{
							marginLeft = 1.5f;
						}
					}
					else
					{
						marginLeft = 4;
					}
				}
			}
			// Offset takes its arguments as left, bottom, right, top. For example, a horizontal
			// Wissel with InBord=Ja gives Offset(4, 5, 4, 6).
			return new Offset(marginLeft, marginBottom, marginRight, marginTop);
		}

		public override bool IsSameThing(Node other)
		{
			var otherSchakelaar = other as Schakelaar;
			if (otherSchakelaar == null)
				return false;

			// The address check is one-sided: only an empty address on other acts as a wildcard.
			// So a.IsSameThing(b) can be false while b.IsSameThing(a) is true.
			if (string.IsNullOrEmpty(otherSchakelaar.m_adres) || m_adres == otherSchakelaar.m_adres)
			{
				return m_dimmer == otherSchakelaar.m_dimmer &&
					m_halfWaterdicht == otherSchakelaar.m_halfWaterdicht &&
					m_inBord == otherSchakelaar.m_inBord &&
					m_polen == otherSchakelaar.m_polen &&
					m_rolluikschakelaar == otherSchakelaar.m_rolluikschakelaar &&
					m_signalisatielamp == otherSchakelaar.m_signalisatielamp &&
					m_trekschakelaar == otherSchakelaar.m_trekschakelaar &&
					m_type == otherSchakelaar.m_type &&
					m_verklikkerlamp == otherSchakelaar.m_verklikkerlamp &&
					m_vertraagdeOpening == otherSchakelaar.m_vertraagdeOpening;
			}

			return false;
		}
		#endregion




	}
}
