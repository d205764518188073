/*
 * Models a placed floor-plan element with a position, rotation, size, colour and text and address
 * placement. Several setters go through UndoEngine.TrySetValue and raise a change notification
 * only when that call returns true. The node's rotated rectangle is cached in m_areaAsPolygon,
 * which is used for hit tests and the bounding box. Setting Position, Rotation, Width or Height
 * clears that cache, so the next read rebuilds it. Move, MirrorH, MirrorV and Rotate all work by
 * assigning these properties, and Rotate also remaps TekstPlaatsing through static lookup tables
 * when the turn is near a quarter. GrondplanNodeInfo pairs a node with a page and a page index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using Valdator.Drawing;
using Valdator.Math;
using ProtoBuf;

namespace Valdator.Ixdevik.Model
{
    [Serializable]
    [ProtoContract]
    public class GrondplanNode : Designable, IKleur
    {
        /// <summary>
        /// Shared backing field for Kleur and KleurAsInt, so both always show the same colour.
        /// </summary>
        private Color m_color = IRenderPalette.DefaultStroke;

        public GrondplanNode()
        {
        }

        private Guid m_nodeId;
        [Browsable(false)]
        [ProtoMember(2001)]
        public Guid NodeId
        {
            get { return m_nodeId; }
            set
            {
                // This setter does not use UndoEngine, so a direct assignment is not recorded for
                // undo; an equal value returns early without raising a notification.
                if (value == m_nodeId)
                    return;

                m_nodeId = value;

                OnPropertyChanged("NodeId");
            }
        }

        /// <summary>
        /// Undoable way to set NodeId; OnPropertyChanged runs only when TrySetValue returns true.
        /// </summary>
        public void SetNodeIdUndoable(Guid value)
        {
            if ( UndoEngine.TrySetValue(this, ref m_nodeId, value, (t, p) => t.SetNodeIdUndoable(p)))
                OnPropertyChanged("NodeId");
        }

        private GrondplanNodeTekstPlaatsing m_tekstPlaatsing;
        [Browsable(true)]
        [DefaultValue(GrondplanNodeTekstPlaatsing.Automatisch)]
        [ProtoMember(2002)]
        [LocalizedCategory("Text.Model.Plaatsing")]
        [TranslatedDisplayName("Text.Model.TekstPlaatsing")]
        public GrondplanNodeTekstPlaatsing TekstPlaatsing
        {
            get { return m_tekstPlaatsing; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_tekstPlaatsing, value, (t, p) => t.TekstPlaatsing = p))
                    OnPropertyChanged("TekstPlaatsing");
            }
        }

        private GrondplanNodeAdresPlaatsing m_adresPlaatsing;
        [Browsable(true)]
        [DefaultValue(GrondplanNodeAdresPlaatsing.Plus0)]
        [ProtoMember(2003)]
        [LocalizedCategory("Text.Model.Plaatsing")]
        [TranslatedDisplayName("Text.Model.AdresPlaatsing")]
        public GrondplanNodeAdresPlaatsing AdresPlaatsing
        {
            get { return m_adresPlaatsing; }
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_adresPlaatsing, value, (t, p) => t.AdresPlaatsing = p))
                    OnPropertyChanged("AdresPlaatsing");
            }
        }
        
        [Browsable(false)]
        [ProtoMember(2004)]
        public Vector2D Position
        {
            get { return m_position; }
            set
            {
                // Unlike the other setters, Position passes TrySetValue an extra key string built
                // from NodeId.
                if (UndoEngine.TrySetValue(this, ref m_position, value, (t, p) => t.Position = p, "Verplaats:"+NodeId.ToString()))
                {
                    // Clearing the cache makes AreaAsPolygon rebuild its corners at the new
                    // position; without this, hit tests would use the old location.
                    m_areaAsPolygon = null;

                    OnPropertyChanged("Position");
                }
            }
        }

        [Browsable(true)]
        [XmlIgnore]
        [LocalizedCategory("Text.Model.Plaatsing")]
        [TranslatedDisplayName("Text.Model.HoekGraden")]
        public int Hoek
        {
            // Converts radians to whole degrees, for example Rotation π/2 gives 90. Because %
            // keeps the sign, a negative rotation gives negative degrees (−π/2 gives −90), and a
            // value that rounds to 360 becomes 0.
            get { return (int)System.Math.Round(180 * Rotation / System.Math.PI) % 360; }
            // Writes through Rotation, so undo recording, the modulo step and cache clearing all
            // happen there.
            set { Rotation = (float)(System.Math.PI * value / 180); }
        }
        [Browsable(false)]
        [Category("Symbool")]
        [DisplayName("Kleur")]
        [XmlIgnore]
        public Color Kleur
        {
            get => m_color;
            set
            {
                if (UndoEngine.TrySetValue(this, ref m_color, value, (t, p) => t.Kleur = p))
                    OnPropertyChanged("Kleur");
            }
        }

        [Browsable(false)]
        [DefaultValue(-16777216)]
        [ProtoMember(2005)]
        public int KleurAsInt
        {
            get
            {
                return Kleur.ToArgb();
            }
            set
            {
                // Goes through Kleur, so a deserialized or assigned integer colour is also
                // recorded for undo.
                Kleur = Color.FromArgb(value);
            }
        }

        [Browsable(false)]
        [ProtoMember(2006)]
        public float Rotation
        { 
            get
            {
                return m_rotation;
            }
            set
            {
                // WARNING 2023-10-04: Er is nog een issue met het verschil tussen positieve en negatieve rotatie op 0.
                // Bij het tonen (immers wordt niet normalized) wordt rotatie 0 in xml (rotation="0.0")) en -0.0 in properties
                var rotation = (float)(value % (System.Math.PI*2));

                // The value was already reduced by the % above, which keeps the input's sign: 7.0
                // becomes about 0.717 and −7.0 becomes about −0.717. The stored angle therefore
                // lies strictly between −2π and 2π.
                if (UndoEngine.TrySetValue(this, ref m_rotation, rotation, (t, p) => t.Rotation = p))
                {
                    m_areaAsPolygon = null;
                    OnPropertyChanged("Rotation");
                    OnPropertyChanged("Position"); // Positiie verandert indien elementen met TekstPlaatsing Auto roteren...
                }
            }
        }

        [Browsable(false)]
        [XmlIgnore]
        public float Width
        {
            get { return m_width; }
            // Width and Height skip UndoEngine and raise no notification; they only clear the
            // cached polygon.
            set { m_width = value; m_areaAsPolygon = null; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public float Height
        {
            get { return m_height; }
            set { m_height = value; m_areaAsPolygon = null; }
        }

        private Polygon2D AreaAsPolygon
        {
            get
            {
                // The cached polygon is reused until a setter clears it.
                if (m_areaAsPolygon != null)
                    return m_areaAsPolygon;

                Vector2D p0, p1, p2, p3; // Corners
                // The corners are built around the origin, so the node's Position is its centre.
                p0 = new Vector2D(-Width / 2, -Height / 2); // left top
                p1 = new Vector2D(-Width / 2, Height / 2); // left bottom
                p2 = new Vector2D(Width / 2, Height / 2); // right bottom
                p3 = new Vector2D(Width / 2, -Height / 2); // right top


                // Adds the node's Rotation to each corner's angle about the origin before
                // translating, so the rectangle turns around its own centre.
                p0.Rotation += Rotation;
                p1.Rotation += Rotation;
                p2.Rotation += Rotation;
                p3.Rotation += Rotation;
                // The translation comes after the rotation; doing it first would rotate the
                // corners around the world origin instead.
                var p = new Vector2D(Position.X, Position.Y);
                p0 += p;
                p1 += p;
                p2 += p;
                p3 += p;

                m_areaAsPolygon = new Polygon2D(new[] { p0, p1, p2, p3 });
                return m_areaAsPolygon;
            }
        }
        public override bool HitTest(Vector2D point)
        {
            // Eerst snelle check puntafstand tot bounding box
            var diagonaalKwadraat = Width * Width + Height * Height;
            // Quick rejection: four times the squared distance exceeds the squared diagonal
            // exactly when the point is farther than half the diagonal. Example: Width 4 and
            // Height 3 give 25; a point at distance 3 gives 36, so the polygon test is skipped.
            if ((m_position - point).MagnitudeSquared * 4 > diagonaalKwadraat)
                return (false);

            return (AreaAsPolygon.Contains(point));
        }
        public override bool HitTest(Polygon2D polygon)
        {
            // A polygon selects the node only if all four corners lie inside it; one corner
            // outside returns false.
            foreach (var p in AreaAsPolygon.Points)
                if (polygon.Contains(p) == false)
                    return false;

            return true;
        }
        public override void Move(Vector2D offset)
        {
            // Uses the Position setter, so the move is undoable and clears the cache.
            Position += offset;
        }

        public override void MirrorH(Rectangle2D world)
        {
            // A null world leaves the node unchanged.
            if (world == null)
                return;

            // Middelpunt System
            var centerX = (world.Left + world.Right) / 2.0f;
            // Verplaatsing t.o.v. het middelpunt loopt omgekeerd
            var xx = centerX * 2 - Position.X;

            // Reflects across the vertical centre line, for example Left 0 and Right 100 give
            // centre 50, so X 20 becomes 80.
            Position = new Vector2D(xx, Position.Y);
            // NeverFlip keeps the rotation, FlipOrthogonal negates it, and FlipParallel turns 0.5
            // into π − 0.5.
            switch (m_flipWhenMirrored)
            {
                case FlipMode.NeverFlip:
                    break; // We zetten ze gewoon recht
                case FlipMode.FlipOrthogonal:
                    Rotation = -Rotation;
                    break;
                case FlipMode.FlipParallel:
                    Rotation = (float)(System.Math.PI - Rotation);
                    break;
            }
        }

        public override void MirrorV(Rectangle2D world)
        {
            if (world == null)
                return;

            // Middelpunt System
            var centerY = (world.Top + world.Bottom) / 2.0f;
            // Verplaatsing t.o.v. het middelpunt loopt omgekeerd
            var yy = centerY * 2 - Position.Y;
            // Reflects across the horizontal centre line, for example Top 0 and Bottom 40 move Y 5
            // to 35.
            Position = new Vector2D(Position.X, yy);

            // The two rotation formulas are swapped compared with MirrorH.
            switch (m_flipWhenMirrored)
            {
                case FlipMode.NeverFlip:
                    break; // We zetten ze gewoon recht
                case FlipMode.FlipOrthogonal:
                    Rotation = (float)(System.Math.PI - Rotation);
                    break;
                case FlipMode.FlipParallel:
                    Rotation = -Rotation;
                    break;
            }
        }
        public override void Rotate(float angle, Vector2D center)
        {
            // The normalized angle is used to choose the text placement and to add to Rotation,
            // while the position is turned by the raw angle.
            var anglenormalized = AppUtilities.NormalizeRadians(angle);

            var vector = Position - center;
            // Keeps the distance to the centre and adds the angle to the direction, which swings
            // the node around the centre.
            var newPosition = center + Valdator.Math.Vector2D.FromMagnitudeAndRotation((vector).Magnitude, (vector).Rotation + angle);

            // Blijft het tekstje nu gewoon recht?
            if (TekstPlaatsing != GrondplanNodeTekstPlaatsing.Automatisch)
            {
                // Bij 90 graden rotatie
                var epsilonGrootte = 0.1;

                // Stays null when the angle is not within 0.1 rad of a quarter turn, so the
                // placement is left as it is.
                Dictionary<GrondplanNodeTekstPlaatsing, GrondplanNodeTekstPlaatsing> mapRotation = null;

                // Each window is ±0.1 rad around π/2, π or 3π/2, for example 1.6 rad falls in the
                // 90° window (about 1.471 to 1.671).
                if (anglenormalized > System.Math.PI / 2 - epsilonGrootte && anglenormalized < System.Math.PI / 2 + epsilonGrootte)
                {
                    mapRotation = s_mapRotation90;
                }
                else if (anglenormalized > System.Math.PI - epsilonGrootte && anglenormalized < System.Math.PI + epsilonGrootte)
                {
                    mapRotation = s_mapRotation180;
                }
                else if (anglenormalized > System.Math.PI * 1.5 - epsilonGrootte && anglenormalized < System.Math.PI * 1.5 + epsilonGrootte)
                {
                    mapRotation = s_mapRotation270;
                }

                // A placement that is not a key in the chosen table keeps its current value.
                if (mapRotation != null && mapRotation.TryGetValue(TekstPlaatsing, out var nieuweTextPlaatsing))
                {
                    TekstPlaatsing = nieuweTextPlaatsing;
                }
            }

            Position = newPosition;
            // The Rotation setter then reduces the sum modulo 2π.
            Rotation += (float)anglenormalized;
        }

        /// <summary>
        /// Filled once in the static constructor. The 90° table cycles
        /// Onder→Links→Boven→Rechts→Onder, the 180° table swaps opposite sides, and the 270° table
        /// runs the cycle in reverse.
        /// </summary>
        private static Dictionary<GrondplanNodeTekstPlaatsing, GrondplanNodeTekstPlaatsing> s_mapRotation90 = new Dictionary<GrondplanNodeTekstPlaatsing, GrondplanNodeTekstPlaatsing>();
        private static Dictionary<GrondplanNodeTekstPlaatsing, GrondplanNodeTekstPlaatsing> s_mapRotation180 = new Dictionary<GrondplanNodeTekstPlaatsing, GrondplanNodeTekstPlaatsing>();
        private static Dictionary<GrondplanNodeTekstPlaatsing, GrondplanNodeTekstPlaatsing> s_mapRotation270 = new Dictionary<GrondplanNodeTekstPlaatsing, GrondplanNodeTekstPlaatsing>();
        static GrondplanNode()
        {
            s_mapRotation90.Add(GrondplanNodeTekstPlaatsing.Onder, GrondplanNodeTekstPlaatsing.Links);
            s_mapRotation90.Add(GrondplanNodeTekstPlaatsing.Links, GrondplanNodeTekstPlaatsing.Boven);
            s_mapRotation90.Add(GrondplanNodeTekstPlaatsing.Boven, GrondplanNodeTekstPlaatsing.Rechts);
            s_mapRotation90.Add(GrondplanNodeTekstPlaatsing.Rechts, GrondplanNodeTekstPlaatsing.Onder);

            s_mapRotation180.Add(GrondplanNodeTekstPlaatsing.Onder, GrondplanNodeTekstPlaatsing.Boven);
            s_mapRotation180.Add(GrondplanNodeTekstPlaatsing.Links, GrondplanNodeTekstPlaatsing.Rechts);
            s_mapRotation180.Add(GrondplanNodeTekstPlaatsing.Boven, GrondplanNodeTekstPlaatsing.Onder);
            s_mapRotation180.Add(GrondplanNodeTekstPlaatsing.Rechts, GrondplanNodeTekstPlaatsing.Links);

            s_mapRotation270.Add(GrondplanNodeTekstPlaatsing.Onder, GrondplanNodeTekstPlaatsing.Rechts);
            s_mapRotation270.Add(GrondplanNodeTekstPlaatsing.Links, GrondplanNodeTekstPlaatsing.Onder);
            s_mapRotation270.Add(GrondplanNodeTekstPlaatsing.Boven, GrondplanNodeTekstPlaatsing.Links);
            s_mapRotation270.Add(GrondplanNodeTekstPlaatsing.Rechts, GrondplanNodeTekstPlaatsing.Boven);
        }

        /// <summary>
        /// WallConnectionPoint, FlipWhenMirrored and InPointOffset are plain fields: they have no
        /// undo, no notification and no ProtoMember.
        /// </summary>
        private ConnectionPoint m_wallConnectionPoint;
        [Browsable(false)]
        [XmlIgnore]
        public ConnectionPoint WallConnectionPoint
        {
            get { return m_wallConnectionPoint; }
            set { m_wallConnectionPoint = value; }
        }
        private FlipMode m_flipWhenMirrored;
        [Browsable(false)]
        [XmlIgnore]
        public FlipMode FlipWhenMirrored
        {
            get { return m_flipWhenMirrored; }
            set { m_flipWhenMirrored = value; }
        }

        private Vector2D m_inPointOffset;
        [Browsable(false)]
        [XmlIgnore]
        public Vector2D InPointOffset
        {
            get { return m_inPointOffset; }
            set { m_inPointOffset = value; }
        }

        private float m_rotation;
        private float m_width;
        private float m_height;
        private Vector2D m_position;
        /// <summary>
        /// Derived cache only; it is excluded from serialization and rebuilt lazily by
        /// AreaAsPolygon.
        /// </summary>
        [NonSerialized]
        private Polygon2D m_areaAsPolygon;

        [Browsable(false)]
        public override bool CanCopyPaste
        {
            get { return true; }
        }

        [Browsable(false)]
        public override Rectangle2D BoundingBoxWorld
        {
            // Fits the rotated corners, so a rotated node's box is larger than Width × Height.
            get { return Rectangle2D.BoundingBox(AreaAsPolygon.Points); }
        }
    }

    /// <summary>
    /// Plain holder that pairs a node with a page and an index; no code here checks that they
    /// belong together.
    /// </summary>
    public class GrondplanNodeInfo
    {
        public GrondplanNodeInfo()
        {
        }
        public GrondplanPage GrondplanPage { get; set; }
        public int GrondplanPageIndex { get; set; }

        public GrondplanNode GrondplanNode { get; set; }
    }

}
