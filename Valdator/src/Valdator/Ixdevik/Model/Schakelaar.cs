/*
 * Switch node in the drawing model. Each option is stored in a private field and changed through
 * the undo engine, so edits are recorded and raise PropertyChanged. Changing Type also resizes the
 * node. GetTextOffset reads the fields directly to choose label spacing around the symbol for the
 * current rotation. IsSameThing compares two switches on their fields, with a lenient rule for an
 * empty address.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model;

[Serializable]
[ProtoContract]
public class Schakelaar : Node, IDomotica
{
	private SchakelaarType m_type;
	private JaNee m_verklikkerlamp;
	private JaNee m_vertraagdeOpening;
	private JaNee m_dimmer;
	private JaNee m_trekschakelaar;
	private JaNee m_signalisatielamp;
	private JaNee m_rolluikschakelaar;
	private string m_adres;
	private JaNee m_halfWaterdicht;
	private JaNee m_inBord;
	private Polen m_polen = Polen.Enkelpolig;
	private DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Input;

	/// <summary>
	/// Starts 7 wide and 10 high; the Type setter later switches Width between 7 and 10.
	/// </summary>
	public Schakelaar()
	{
		this.Width = 7f;
		this.Height = 10f;
	}

	[DefaultValue(SchakelaarType.Gewoon)]
	[XmlAttribute]
	[ProtoMember(40001)]
	[LocalizedCategory("Text.Model.Schakelaar")]
	[TranslatedDisplayName("Text.Model.Type")]
	public SchakelaarType Type
	{
		get => this.m_type;
		set
		{
			// Calls the engine directly instead of SetPropertyAndRecord so Width can be adjusted
			// before listeners are notified.
			if (this.UndoEngine.TrySetValue
				(this, ref this.m_type, value, (x, v) => x.Type = v))
			{
				// m_type already holds the new value here, so a DubbeleWissel is 10 wide and every
				// other type 7; this runs only when the engine reports a change.
				this.Width = this.m_type == SchakelaarType.DubbeleWissel ? 10f : 7f;
				base.OnPropertyChanged("Type");
			}
		}
	}

	[DefaultValue(JaNee.Nee)]
	[XmlAttribute]
	[ProtoMember(40002)]
	[LocalizedCategory("Text.Model.Schakelaar")]
	[TranslatedDisplayName("Text.Model.HalfWaterdicht")]
	public JaNee HalfWaterdicht
	{
		get => this.m_halfWaterdicht;
		set => this.SetPropertyAndRecord(this, ref this.m_halfWaterdicht, value, (t, p) => t.HalfWaterdicht = p);
	}

	[DefaultValue(JaNee.Nee)]
	[XmlAttribute]
	[ProtoMember(40003)]
	[LocalizedCategory("Text.Model.Schakelaar")]
	[TranslatedDisplayName("Text.Model.InBord")]
	public JaNee InBord
	{
		get => this.m_inBord;
		set => this.SetPropertyAndRecord(this, ref this.m_inBord, value, (t, p) => t.InBord = p);
	}

	[DefaultValue(JaNee.Nee)]
	[XmlAttribute]
	[ProtoMember(40004)]
	[LocalizedCategory("Text.Model.Schakelaar")]
	[TranslatedDisplayName("Text.Model.Verklikkerlamp")]
	public JaNee Verklikkerlamp
	{
		get => this.m_verklikkerlamp;
		set => this.SetPropertyAndRecord(this, ref this.m_verklikkerlamp, value, (t, p) => t.Verklikkerlamp = p);
	}

	[DefaultValue(JaNee.Nee)]
	[XmlAttribute]
	[ProtoMember(40005)]
	[LocalizedCategory("Text.Model.Schakelaar")]
	[TranslatedDisplayName("Text.Model.VertraagdeOpening")]
	public JaNee VertraagdeOpening
	{
		get => this.m_vertraagdeOpening;
		set => this.SetPropertyAndRecord(this, ref this.m_vertraagdeOpening, value, (t, p) => t.VertraagdeOpening = p);
	}

	[DefaultValue(Polen.Enkelpolig)]
	[XmlAttribute]
	[ProtoMember(40006)]
	[LocalizedCategory("Text.Model.Schakelaar")]
	[TranslatedDisplayName("Text.Model.AantalPolen")]
	public Polen AantalPolen
	{
		get => this.m_polen;
		set => this.SetPropertyAndRecord(this, ref this.m_polen, value, (t, p) => t.AantalPolen = p);
	}

	[DefaultValue(JaNee.Nee)]
	[XmlAttribute]
	[ProtoMember(40007)]
	[LocalizedCategory("Text.Model.Schakelaar")]
	[TranslatedDisplayName("Text.Model.Dimmer")]
	public JaNee Dimmer
	{
		get => this.m_dimmer;
		set => this.SetPropertyAndRecord(this, ref this.m_dimmer, value, (t, p) => t.Dimmer = p);
	}

	[DefaultValue(JaNee.Nee)]
	[XmlAttribute]
	[ProtoMember(40008)]
	[LocalizedCategory("Text.Model.Schakelaar")]
	[TranslatedDisplayName("Text.Model.Trekschakelaar")]
	public JaNee Trekschakelaar
	{
		get => this.m_trekschakelaar;
		set => this.SetPropertyAndRecord(this, ref this.m_trekschakelaar, value, (t, p) => t.Trekschakelaar = p);
	}

	[DefaultValue(JaNee.Nee)]
	[XmlAttribute]
	[ProtoMember(40009)]
	[LocalizedCategory("Text.Model.Schakelaar")]
	[TranslatedDisplayName("Text.Model.Signalisatielamp")]
	public JaNee Signalisatielamp
	{
		get => this.m_signalisatielamp;
		set => this.SetPropertyAndRecord(this, ref this.m_signalisatielamp, value, (t, p) => t.Signalisatielamp = p);
	}

	[DefaultValue(JaNee.Nee)]
	[XmlAttribute]
	[ProtoMember(40010)]
	[LocalizedCategory("Text.Model.Schakelaar")]
	[TranslatedDisplayName("Text.Model.Rolluikschakelaar")]
	public JaNee Rolluikschakelaar
	{
		get => this.m_rolluikschakelaar;
		set => this.SetPropertyAndRecord(this, ref this.m_rolluikschakelaar, value, (t, p) => t.Rolluikschakelaar = p);
	}

	/// <summary>
	/// Unlike the other properties there is no DefaultValue, and m_adres starts as null.
	/// </summary>
	[XmlAttribute]
	[ProtoMember(40011)]
	[LocalizedCategory("Text.Model.Schakelaar")]
	[TranslatedDisplayName("Text.Model.Adres")]
	public string Adres
	{
		get => this.m_adres;
		set => this.SetPropertyAndRecord(this, ref this.m_adres, value, (t, p) => t.Adres = p);
	}

	[DefaultValue(DomoticaFunctie.Input)]
	[XmlAttribute]
	[ProtoMember(40012)]
	[LocalizedCategory("Text.Model.Schakelaar")]
	[TranslatedDisplayName("Text.Model.DomoticaFunctie")]
	public DomoticaFunctie DomoticaFunctie
	{
		get => this.m_domoticaFunctie;
		set => this.SetPropertyAndRecord(this, ref this.m_domoticaFunctie, value, (t, p) => t.DomoticaFunctie = p);
	}

	/// <summary>
	/// Builds four label offsets from the switch type, its option flags and the rotation. A null
	/// rotation is never treated as horizontal.
	/// </summary>
	public override Offset GetTextOffset(float? rotation)
	{
		bool isPointingLeft = AppUtilities.IsPointingLeft(rotation);
		bool isHorizontal = false;
		float upperOffset;
		float lowerOffset;
		float upperSideOffset;
		float lowerSideOffset;
		if (rotation.HasValue)
		{
			// Angles within 0.08 radians of 0, π or 2π count as horizontal; for example, a
			// normalized angle of π + 0.05 is horizontal and π + 0.1 is not.
			float tolerance = 0.08f;
			double normalizedRotation = AppUtilities.NormalizeRadians(rotation.Value);
			if (normalizedRotation < tolerance || (normalizedRotation > System.Math.PI - tolerance && normalizedRotation < System.Math.PI + tolerance) || normalizedRotation > 2 * System.Math.PI - tolerance)
			{
				isHorizontal = true;
			}
		}
		// A DubbeleWissel uses fixed offsets whatever its flags or orientation.
		if (this.m_type == SchakelaarType.DubbeleWissel)
		{
			upperOffset = upperSideOffset = 3.5f;
			lowerSideOffset = lowerOffset = 4f;
		}
		else
		{
			// Kruis or Wissel gives 5. Otherwise HalfWaterdicht or VertraagdeOpening set while
			// pointing left gives 4.5, and anything else gives 1.5. InBord then adds 1, so a
			// Gewoon switch in a board that is not pointing left ends at 2.5.
			if (this.m_type == SchakelaarType.Kruis || this.m_type == SchakelaarType.Wissel)
			{
				lowerOffset = 5f;
			}
			else if ((this.m_halfWaterdicht == JaNee.Ja || this.m_vertraagdeOpening == JaNee.Ja) && isPointingLeft)
			{
				lowerOffset = 4.5f;
			}
			else
			{
				lowerOffset = 1.5f;
			}
			if (this.m_inBord == JaNee.Ja)
			{
				lowerOffset += 1f;
			}
			// Later checks overwrite earlier ones, so the largest applicable value wins. A Dimmer
			// with more than one pole gets 3.5, not 3. Any Polen value ordered after Enkelpolig
			// counts as multipole.
			if (isHorizontal)
			{
				upperSideOffset = 2f;
				if (this.m_polen > Polen.Enkelpolig || this.m_trekschakelaar == JaNee.Ja)
				{
					upperSideOffset = 3f;
				}
				if (this.m_rolluikschakelaar == JaNee.Ja || this.m_dimmer == JaNee.Ja || this.m_inBord == JaNee.Ja)
				{
					upperSideOffset = 3.5f;
				}
			}
			else
			{
				upperSideOffset = 4f;
			}
			// Every type except DubbeleWissel gets the same lower side offset.
			lowerSideOffset = 5f;
			if (isHorizontal)
			{
				upperOffset = 1.5f;
				// Only non-Gewoon four-pole switches get 2.5, and a signal lamp or InBord raises
				// it to 3.5 either way.
				if (this.m_type != SchakelaarType.Gewoon && this.m_polen == Polen.Vierpolig)
				{
					upperOffset = 2.5f;
				}
				if (this.m_signalisatielamp == JaNee.Ja || this.m_inBord == JaNee.Ja)
				{
					upperOffset = 3.5f;
				}
			}
			else if (this.m_type == SchakelaarType.Gewoon)
			{
				if (this.m_signalisatielamp == JaNee.Ja || this.m_inBord == JaNee.Ja)
				{
					upperOffset = 3.5f;
				}
				else
				{
					upperOffset = 1.5f;
				}
			}
			else
			{
				upperOffset = 4f;
			}
		}
		// The constructor takes upper, lower side, upper side, lower, in that order, which differs
		// from the order the values are computed in.
		return new(upperOffset, lowerSideOffset, upperSideOffset, lowerOffset);
	}

	/// <summary>
	/// The address check is one-sided: an empty or null address on other matches any address here,
	/// but a set address on other must equal this one's. DomoticaFunctie is not part of the
	/// comparison.
	/// </summary>
	public override bool IsSameThing(Node other)
	{
		Schakelaar? schakelaar = other as Schakelaar;
		if (schakelaar == null)
		{
			return false;
		}
		return ((string.IsNullOrEmpty(schakelaar.m_adres) || this.m_adres == schakelaar.m_adres) && (this.m_dimmer == schakelaar.m_dimmer && this.m_halfWaterdicht == schakelaar.m_halfWaterdicht && this.m_inBord == schakelaar.m_inBord && this.m_polen == schakelaar.m_polen && this.m_rolluikschakelaar == schakelaar.m_rolluikschakelaar && this.m_signalisatielamp == schakelaar.m_signalisatielamp && this.m_trekschakelaar == schakelaar.m_trekschakelaar && this.m_type == schakelaar.m_type && this.m_verklikkerlamp == schakelaar.m_verklikkerlamp && this.m_vertraagdeOpening == schakelaar.m_vertraagdeOpening));
	}

	private static class Definitions
	{
		/// <summary>
		/// Equals the Height given in the constructor.
		/// </summary>
		public const float HEIGHT = 10f;
	}
}
