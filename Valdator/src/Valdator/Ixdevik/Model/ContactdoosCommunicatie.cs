/*
 * Models a communication socket symbol as a Node with a fixed width of 6, a single out point at
 * its center and its wall connection at the left edge. The text is recorded through
 * SetPropertyAndRecord, and together with the pointing direction it decides the text offsets.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Xml.Serialization;
using Valdator.Math;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
   [Serializable]
   [ProtoContract]
   public class ContactdoosCommunicatie : Node
   {
      string? m_tekst;

      public ContactdoosCommunicatie()
      {
         Width = 6;
      }

      [XmlAttribute]
      [ProtoMember(17001)]
      [LocalizedCategory("Text.Model.ContactdoosCommunicatie")]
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


      [Browsable(false)]
      protected override ReadOnlyCollection<ConnectionPoint> OutPointsLocalSpace
      {
         get
         {
            var outP = new ConnectionPoint(0, 0, 0);
            return new ReadOnlyCollection<ConnectionPoint>(new[] { outP });
         }
      }

      [Browsable(false)]
      public override FlipMode FlipWhenMirrored
      {
         get
         {
            return FlipMode.FlipParallel;
         }
      }

      [Browsable(false)]
      public override ConnectionPoint WallConnection
      {
         get
         {
            Vector2D at = Vector2D.FromCoordinates(-Width / 2, 0);
            return new(at, 0);
         }
      }

      /// <summary>
      /// Matches only another communication socket with an equal text; null fails the type test.
      /// </summary>
      public override bool IsSameThing(Node? other)
      {
         return (other is ContactdoosCommunicatie) && ((ContactdoosCommunicatie)other).m_tekst == m_tekst;
      }
      public override Offset GetTextOffset(float? rotation)
      {
         bool doTransformation = AppUtilities.IsPointingLeft(rotation);

         // With Width 6 and text set, this yields Offset(3.5, 2.5, 2.5, 6) when not pointing left
         // and Offset(3.5, 6, 2.5, 2.5) when pointing left; without text, every argument but the
         // first is 2.5.
         float rightBase = Width / 2 + 0.5f;

         float leftBase = 2.5f;

         float left;
         if (string.IsNullOrEmpty(m_tekst) || doTransformation)
            left = 2.5f;
         else
            left = 6f;

         float right;
         if (!string.IsNullOrEmpty(m_tekst) && doTransformation)
            right = 6f;
         else
            right = 2.5f;


         return new(rightBase, right, leftBase, left);
      }

      private static class Definitions
      {
         public const float SYMBOL_WIDTH = 2;
      }
   }
}
