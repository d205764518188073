/*
 * Models a wall socket symbol as a Node whose width grows with its contact count, a phase or
 * neutral marking and a built-in transformer. Each property setter records the change through
 * SetPropertyAndRecord; the setters that affect size also call CalculateWidth and
 * OnPropertyChanged when a change is reported, which keeps Width, the out point of
 * OutPointsLocalSpace and the offsets of GetTextOffset consistent. OutPointsLocalSpace repeats the
 * CalculateWidth terms, so both must be changed together. IsSameThing compares two sockets by
 * their settings, using the address only when the other socket has one.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Valdator.Math;
using ProtoBuf;
using static System.Math;

namespace Valdator.Ixdevik.Model;

[Serializable]
[ProtoContract]
public class Contactdoos : Node, IDomotica
{
   /// <summary>
   /// Initial values must match the DefaultValue attributes on the properties: XmlSerializer omits
   /// attributes equal to the default, and a socket read back keeps these initial values.
   /// </summary>
   JaNee m_beschermingsgeleider = JaNee.Ja;
   JaNee m_nulgeleider= JaNee.Nee; // niet standaard; standaard staat lijntype op NulGeleider
   AantalFasen m_aantalFasen;
   JaNee m_kinderbescherming = JaNee.Ja;
   JaNee m_halfWaterdicht;
   Polen m_ingebouwdeSchakelaar;
   JaNee m_ingebouwdeTransformator;
   JaNee m_inBord;
   Aantal m_aantal = Aantal.Een;
   string? m_adres;
   DomoticaFunctie m_domoticaFunctie = DomoticaFunctie.Output;
   string? m_tekst;

   public Contactdoos()
   {
      // With one contact and no phase, neutral or transformer marking this equals CalculateWidth's
      // result: 3 + 3 = 6.
      Width = Definitions.WIDTH_PER_CONTACT + Definitions.WIDTH_BESCHERMING;// symbool omvat beschermingscontact
   }

   /// <summary>
   /// Overridden only to attach serialization and browsing attributes; reading and writing go
   /// straight to the base Width.
   /// </summary>
   [Browsable(false)]
   [XmlAttribute]
   [ProtoMember(2001)]
   public override float Width
   {
      get
      {
         return base.Width;
      }
      set
      {
         base.Width = value;
      }
   }

   private static class Definitions
   {
      public const float WIDTH_PER_CONTACT = 3f;
      /// <summary>
      /// Added once when the phase count is specified or the neutral marking is set, in both
      /// CalculateWidth and OutPointsLocalSpace.
      /// </summary>
      public const float WIDTH_WHEN_NULGEIDER = 6f;// begint vanuit centrum symbool.
      public const float WIDTH_BESCHERMING = 3f;
      public const float WIDTH_TRANSFORMATOR = 3f;
   }

   [DefaultValue(JaNee.Ja)]
   [XmlAttribute]
   [ProtoMember(2002)]
   [LocalizedCategory("Text.Model.Fasen")]
   [TranslatedDisplayName("Text.Model.Beschermingsgeleider")]
   public JaNee Beschermingsgeleider
   {
      get
      {
         return m_beschermingsgeleider;
      }
      set
      {
         this.SetPropertyAndRecord(this, ref m_beschermingsgeleider, value, (t, p) => { t.Beschermingsgeleider = p; });
      }
   }

   [DefaultValue(JaNee.Nee)]
   [XmlAttribute]
   [ProtoMember(2003)]
   [LocalizedCategory("Text.Model.Fasen")]
   [TranslatedDisplayName("Text.Model.Nulgeleider")]
   public JaNee Nulgeleider
   {
      get
      {
         return m_nulgeleider;
      }
      set
      {
         // Only a reported change recomputes the width, so setting the same value leaves Width
         // untouched.
         if (UndoEngine.SetPropertyAndRecord(this, ref m_nulgeleider, value, (t, p) => { t.Nulgeleider = p; }))
         {
            CalculateWidth();
            OnPropertyChanged();
         }
      }
   }

   [DefaultValue(AantalFasen.NietGespecifieerd)]
   [XmlAttribute]
   [ProtoMember(2004)]
   [LocalizedCategory("Text.Model.Fasen")]
   [TranslatedDisplayName("Text.Model.AantalFasen")]
   public AantalFasen AantalFasen
   {
      get
      {
         return m_aantalFasen;
      }
      set
      {
         if (UndoEngine.SetPropertyAndRecord(this, ref m_aantalFasen, value, (t, p) => { t.AantalFasen = p; }))
         {
            CalculateWidth();
            OnPropertyChanged();
         }
      }
   }

   [DefaultValue(JaNee.Ja)]
   [XmlAttribute]
   [ProtoMember(2005)]
   [LocalizedCategory("Text.Model.Contactdoos")]
   [TranslatedDisplayName("Text.Model.Kinderbescherming")]
   public JaNee Kinderbescherming
   {
      get
      {
         return m_kinderbescherming;
      }
      set
      {
         this.SetPropertyAndRecord(this, ref m_kinderbescherming, value, (t, p) => { t.Kinderbescherming = p; });
      }
   }

   [XmlAttribute]
   [ProtoMember(2006)]
   [LocalizedCategory("Text.Model.Contactdoos")]
   [TranslatedDisplayName("Text.Model.Tekst")]
   public string? Tekst
   {
      get
      {
         return m_tekst;
      }
      set
      {
         this.SetPropertyAndRecord(this, ref m_tekst, value, (t, p) => { t.Tekst = p; });
      }
   }

   [DefaultValue(JaNee.Nee)]
   [XmlAttribute]
   [ProtoMember(2007)]
   [LocalizedCategory("Text.Model.Contactdoos")]
   [TranslatedDisplayName("Text.Model.HalfWaterdicht")]
   public JaNee HalfWaterdicht
   {
      get
      {
         return m_halfWaterdicht;
      }
      set
      {
         this.SetPropertyAndRecord(this, ref m_halfWaterdicht, value, (t, p) => { t.HalfWaterdicht = p; });
      }
   }

   [DefaultValue(Polen.NietGespecifieerd)]
   [XmlAttribute]
   [ProtoMember(2008)]
   [LocalizedCategory("Text.Model.Contactdoos")]
   [TranslatedDisplayName("Text.Model.IngebouwdeSchakelaar")]
   public Polen IngebouwdeSchakelaar
   {
      get
      {
         return m_ingebouwdeSchakelaar;
      }
      set
      {
         this.SetPropertyAndRecord(this, ref m_ingebouwdeSchakelaar, value, (t, p) => { t.IngebouwdeSchakelaar = p; });
      }
   }

   [DefaultValue(JaNee.Nee)]
   [XmlAttribute]
   [ProtoMember(2009)]
   [LocalizedCategory("Text.Model.Contactdoos")]
   [TranslatedDisplayName("Text.Model.IngebouwdeTransformator")]
   public JaNee IngebouwdeTransformator
   {
      get
      {
         return m_ingebouwdeTransformator;
      }
      set
      {
         if (UndoEngine.SetPropertyAndRecord(this, ref m_ingebouwdeTransformator, value, (t, p) => { t.IngebouwdeTransformator = p; }))
         {
            CalculateWidth();
            OnPropertyChanged();
         }
      }
   }

   [DefaultValue(JaNee.Nee)]
   [XmlAttribute]
   [ProtoMember(2010)]
   [LocalizedCategory("Text.Model.Contactdoos")]
   [TranslatedDisplayName("Text.Model.InBord")]
   public JaNee InBord
   {
      get
      {
         return m_inBord;
      }
      set
      {
         this.SetPropertyAndRecord(this, ref m_inBord, value, (t, p) => { t.InBord = p; });
      }
   }

   [Browsable(true)]
   [DefaultValue(Aantal.Een)]
   [XmlAttribute]
   [ProtoMember(2011)]
   [LocalizedCategory("Text.Model.Contactdoos")]
   [TranslatedDisplayName("Text.Model.Aantal")]
   public Aantal Aantal
   {
      get
      {
         return m_aantal;
      }
      set
      {
         if (UndoEngine.SetPropertyAndRecord(this, ref m_aantal, value, (t, p) => { t.Aantal = p; }))
         {
            CalculateWidth();
            OnPropertyChanged();
         }
      }
   }

   [XmlAttribute]
   [ProtoMember(2012)]
   [LocalizedCategory("Text.Model.Contactdoos")]
   [TranslatedDisplayName("Text.Model.Adres")]
   public string? Adres
   {
      get
      {
         return m_adres;
      }
      set
      {
         this.SetPropertyAndRecord(this, ref m_adres, value, (t, p) => { t.Adres = p; });
      }
   }

   [DefaultValue(DomoticaFunctie.Output)]
   [XmlAttribute]
   [ProtoMember(2013)]
   [LocalizedCategory("Text.Model.Contactdoos")]
   [TranslatedDisplayName("Text.Model.DomoticaFunctie")]
   public DomoticaFunctie DomoticaFunctie
   {
      get
      {
         return m_domoticaFunctie;
      }
      set
      {
         this.SetPropertyAndRecord(this, ref m_domoticaFunctie, value, (t, p) => { t.DomoticaFunctie = p; });
      }
   }

   [Browsable(false)]
   protected override ReadOnlyCollection<ConnectionPoint> OutPointsLocalSpace
   {
      get
      {
         // Starts from the left edge and adds the same terms as CalculateWidth except the 3 units
         // of WIDTH_BESCHERMING, plus 2. While Width equals CalculateWidth's result this is Width
         // / 2 - 1, one unit inside the right edge: Width 6 gives -3 + 3 + 2 = 2, and with the
         // neutral marking Width 12 gives -6 + 3 + 2 + 6 = 5.
         float outOffset = -Width / 2 + Definitions.WIDTH_PER_CONTACT * AantalAsInt + 2;
         if ((m_aantalFasen != AantalFasen.NietGespecifieerd) || (m_nulgeleider == JaNee.Ja))
         {
            outOffset += Definitions.WIDTH_WHEN_NULGEIDER;
         }
         if (m_ingebouwdeTransformator == JaNee.Ja)
         {
            outOffset += Definitions.WIDTH_TRANSFORMATOR;
         }
         var outP = new ConnectionPoint(outOffset, 0, 0);
         return new ReadOnlyCollection<ConnectionPoint>(new[] { outP });
      }
   }

   [Browsable(false)]
   public override ConnectionPoint WallConnection
   {
      get
      {
         // The wall side is the symbol's left edge on its center line.
         Vector2D at = Vector2D.FromCoordinates(-Width / 2, 0);
         return new ConnectionPoint(at, 0);
      }
   }

   [Browsable(false)]
   [XmlIgnore]
   public int AantalAsInt
   {
      get
      {
         // Clamped so that an enum value of zero or below still counts as one contact in every
         // width calculation.
         return Max(1, (int)m_aantal);
      }
   }

   public override Offset GetTextOffset(float? rotation)
   {
      // A default socket (Width 6, child protection on, no text, not in a board, not pointing
      // left) traced through gives left 2.5, top 3.5, bottom 2.5 and right 3.5.
      float bottom = Width / 2 - 0.5f;
      if (m_inBord == JaNee.Ja)
         bottom += 1;

      float left = Width / 2 - 0.5f;
      if (m_inBord == JaNee.Ja)
         left += 0.5f;

      float top;
      bool isRotated = AppUtilities.IsPointingLeft(rotation);
      const float baseHeight = 3.5f;
      // Text or the half-waterproof marking extends the top offset only when the symbol is not
      // pointing left; when pointing left, the same case extends the right offset instead.
      if ((!string.IsNullOrEmpty(m_tekst) || m_halfWaterdicht == JaNee.Ja) && !isRotated)
      {
         // Lange lijn (tekst) wegens lamp
         top = baseHeight + 2;
      }
      else if (m_inBord == JaNee.Ja)
      {
         top = baseHeight + 1;
      }
      else
      {
         // Without child protection the top offset shrinks by 1, or by 0.5 with the neutral
         // marking while pointing left; a built-in switch prevents the shrink unless the symbol
         // points left.
         if ((m_kinderbescherming == JaNee.Nee) && ((m_ingebouwdeSchakelaar == Polen.NietGespecifieerd) || isRotated))
         {
            if ((m_nulgeleider == JaNee.Ja) && isRotated)
            {
               top = baseHeight - 0.5f;
            }
            else
            {
               top = baseHeight - 1;
            }
         }
         else
         {
            top = baseHeight;
         }
      }

      float right;
      const float baseWidth = 3.5f;
      if (((!string.IsNullOrEmpty(m_tekst) || m_halfWaterdicht == JaNee.Ja)) && isRotated)
      {
         // Lange lijn wegens tekst
         right = baseWidth + 2;
      }
      else if (m_inBord == JaNee.Ja)
      {
         // Lange lijn wegens Inbord
         right = baseWidth + 1;
      }
      else if (m_kinderbescherming != JaNee.Nee)
      {
         right = baseWidth;
      }
      else
      {
         // Mirror of the top case: a built-in switch prevents the shrink only when pointing left,
         // and the neutral marking limits it to 0.5 only when not pointing left.
         if ((m_ingebouwdeSchakelaar == Polen.NietGespecifieerd) || !isRotated)
         {
            if ((m_nulgeleider == JaNee.Ja) && !isRotated)
            {
               right = baseWidth - 0.5f;
            }
            else
            {
               right = baseWidth - 1;
            }
         }
         else
         {
            right = baseWidth;
         }
      }

      return new(left, top, bottom, right);
   }

   public override FlipMode FlipWhenMirrored
   {
      get
      {
         return FlipMode.FlipParallel;
      }
   }

   /// <summary>
   /// Sums the protection width, 3 units per contact and the optional markings; for example, two
   /// contacts with phases and a transformer give 3 + 6 + 6 + 3 = 18. The result is assigned
   /// through the Width property.
   /// </summary>
   private void CalculateWidth()
   {
      float newWidth = Definitions.WIDTH_BESCHERMING + Definitions.WIDTH_PER_CONTACT * AantalAsInt;
      if ((m_aantalFasen != AantalFasen.NietGespecifieerd) || (m_nulgeleider == JaNee.Ja))
      {
         newWidth += Definitions.WIDTH_WHEN_NULGEIDER;
      }
      if (m_ingebouwdeTransformator == JaNee.Ja)
      {
         newWidth += Definitions.WIDTH_TRANSFORMATOR;
      }
      Width = newWidth;
   }

   /// <summary>
   /// Non-sockets, including null, never match.
   /// </summary>
   public override bool IsSameThing(Node? other)
   {
      var node = other as Contactdoos;
      if (node == null)
      {
         return false;
      }
      // The address is compared only when the other socket has one, so an empty address on the
      // other side matches any address here; the result can therefore differ when the two sockets
      // swap roles.
      if (!string.IsNullOrEmpty(node.m_adres) && (m_adres != node.m_adres))
      {
         return false;
      }
      // Aantal and DomoticaFunctie are not compared; every listed setting must be equal, with
      // texts compared by ordinal string equality.
      return 
         (m_aantalFasen == node.m_aantalFasen)
         && (m_beschermingsgeleider == node.m_beschermingsgeleider)
         && (m_halfWaterdicht == node.m_halfWaterdicht)
         && (m_inBord == node.m_inBord)
         && (m_ingebouwdeSchakelaar == node.m_ingebouwdeSchakelaar)
         && (m_ingebouwdeTransformator == node.m_ingebouwdeTransformator)
         && (m_kinderbescherming == node.m_kinderbescherming)
         && (m_nulgeleider == node.m_nulgeleider)
         && (m_tekst == node.m_tekst);
   }
}
