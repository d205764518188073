/*
 * Hands out GDI+ fonts, pens, brushes and string formats for drawing, and caches most of them in
 * static dictionaries so repeated paint calls get the same object back. Fonts go through
 * GetOrCreateFont, which scales the requested size by GetFontScale and keys each cache by that
 * scaled size. Pens go through GetOrCreatePen, keyed by colour and then width, with one cache per
 * cap style. Get methods return shared cached objects that callers must not dispose or change.
 * Build methods, and pens whose width follows a view or screen scale, give a new object each call
 * that the caller owns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Valdator.Ixdevik.Model;
using System.Drawing.Drawing2D;

namespace Valdator.Ixdevik
{
    public static class DrawingResources
    {
        /// <summary>
        /// Font caches are keyed only by scaled em size, so each dictionary must hold a single
        /// family and style. A second style added to the same dictionary would get back whichever
        /// font was created first at that size. m_smallNodeFonts is shared by the small (1.5) and
        /// tiny (1) fonts, which stay apart only because their sizes differ.
        /// </summary>
        private static Dictionary<float, Font> m_regularNodeFonts = new Dictionary<float, Font>();
        private static Dictionary<float, Font> m_italicNodeFonts = new Dictionary<float, Font>();
        private static Dictionary<float, Font> m_boldNodeFonts = new Dictionary<float, Font>();
        private static Dictionary<float, Font> m_smallNodeFonts = new Dictionary<float, Font>();
        private static Dictionary<float, Font> m_maatFonts = new Dictionary<float, Font>();
        private static Dictionary<float, Font> m_toolboxTabFonts = new Dictionary<float, Font>();
        private static Dictionary<float, Font> m_tabControlExFontsInactive = new Dictionary<float, Font>();
        private static Dictionary<float, Font> m_tabControlExFontsActive = new Dictionary<float, Font>();

        /// <summary>
        /// Each pen cache maps a colour to a width-keyed dictionary and is tied to one style action
        /// below. That action runs only when a pen is first created, so every pen in a given cache
        /// has the same caps and dash style.
        /// </summary>
        private static Dictionary<Color, Dictionary<float, Pen>> m_cachedPensRoundRound = new Dictionary<Color, Dictionary<float, Pen>>();
        private static Dictionary<Color, Dictionary<float, Pen>> m_cachedPensDashedRoundRound = new Dictionary<Color, Dictionary<float, Pen>>();
        private static Dictionary<Color, Dictionary<float, Pen>> m_cachedPensRoundFlat = new Dictionary<Color, Dictionary<float, Pen>>();
        private static Dictionary<Color, Dictionary<float, Pen>> m_cachedPensFlatFlat = new Dictionary<Color, Dictionary<float, Pen>>();
        private static Dictionary<Color, Brush> m_solidBrushes = new Dictionary<Color, Brush>();

        /// <summary>
        /// Round caps extend a stroke past its end points by half its width, while flat caps stop
        /// exactly at them; the round join also rounds the corners where segments of a path meet.
        /// </summary>
        private static Action<Pen> s_capsRoundRound = (p) =>
        {
            p.StartCap = LineCap.Round;
            p.EndCap = LineCap.Round;
            p.LineJoin = LineJoin.Round;
        };
        private static Action<Pen> s_capsDashedRoundRound = (p) =>
        {
            p.StartCap = LineCap.Round;
            p.EndCap = LineCap.Round;
            p.LineJoin = LineJoin.Round;
            p.DashStyle = DashStyle.Dash;
        };
        private static Action<Pen> s_capsRoundFlat = (p) =>
        {
            p.StartCap = LineCap.Round;
            p.EndCap = LineCap.Flat;
        };
        private static Action<Pen> s_capsFlatFlat = (p) =>
        {
            p.StartCap = LineCap.Flat;
            p.EndCap = LineCap.Flat;
        };

        /// <summary>
        /// These formats are single instances handed to every caller by the properties below. Near
        /// means left or top and Far means right or bottom. NoClip lets text draw outside its
        /// layout rectangle, and NoWrap keeps it on one line. Changing one instance alters text
        /// layout everywhere it is used.
        /// </summary>
        private static StringFormat m_stringFormatCenterCenter =
            new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
        private static StringFormat m_stringFormatCenterBottom =
            new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far };
        private static StringFormat m_stringFormatCenterTop =
            new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near };
        private static StringFormat m_stringFormatCenterTopNoClip =
            new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near, FormatFlags = StringFormatFlags.NoClip };
        private static StringFormat m_stringFormatCenterTopNoClipNoWrap =
            new StringFormat
            { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Near, FormatFlags = StringFormatFlags.NoClip | StringFormatFlags.NoWrap };
        private static StringFormat m_stringFormatLeftCenter =
            new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center };
        private static StringFormat m_stringFormatLeftCenterNoClip =
            new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoClip };
        private static StringFormat m_stringFormatLeftTopNoClip =
            new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near, FormatFlags = StringFormatFlags.NoClip };
        private static StringFormat m_stringFormatLeftTopNoClipNoWrap =
            new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near, FormatFlags = StringFormatFlags.NoClip | StringFormatFlags.NoWrap };
        private static StringFormat m_stringFormatRightCenter =
            new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
        private static StringFormat m_stringFormatRightCenterNoClip =
            new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoClip };
        private static StringFormat m_stringFormatLeftBottom =
            new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Far };
        private static StringFormat m_stringFormatLeftTop =
            new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Near };
        private static StringFormat m_stringFormatRightTop =
            new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near };
        /// <summary>
        /// These toolbox resources are created once and shared. All three pens are 0.35 wide, the
        /// same width GetMediumPen uses.
        /// </summary>
        private static Brush m_brushToolBoxSelectionBackground =
            new SolidBrush(ColorToolboxSelectionFill);
        private static Pen m_penSelectionBorder = new Pen(Color.DarkOrange, 0.35f);

        private static Pen m_penToolBoxSeparator =
            new Pen(Color.DarkGray, 0.35f) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot };
        private static Pen m_penToolBoxSeparatorNoDash = new Pen(Color.DarkGray, 0.35f);

        public const int MaxStringLength = 2500;
        public const float ThinPenWidth = 0.25f;

        /// <summary>
        /// Color is a value type, so building the colour on each get hands every caller its own
        /// copy of the same fixed ARGB value.
        /// </summary>
        public static Color ColorPointMarkers
        {
            get { return Color.FromArgb(253, 163, 53); }
        }

        public static Color ColorToolboxSelectionFill
        {
            // WinForms' ControlPaint.LightLight(Color.DarkOrange), the colour this fill was taken from.
            get { return Color.FromArgb(255, 198, 128); }
        }
        public static Color ColorToolboxSelectionBorder
        {
            get { return Color.DarkOrange; }
        }

        public static Font GetToolboxTabFont(Graphics g, bool printer)
        {
            // The size passed in is already 11 times Globals.DpiScale, and GetOrCreateFont then
            // multiplies it by GetFontScale, so the cache key holds both factors.
            return GetOrCreateFont(m_toolboxTabFonts, g, "Tahoma", 11f * Globals.DpiScale, FontStyle.Regular, printer);
        }
        /// <summary>
        /// Both tab control fonts pass printer as false, so only the screen DPI of g affects their
        /// size.
        /// </summary>
        public static Font GetTabControlExFontActive(Graphics g)
        {
            return GetOrCreateFont(m_tabControlExFontsActive, g, "Tahoma", 9f * Globals.DpiScale, FontStyle.Bold, false);
        }
        public static Font GetTabControlExFontInactive(Graphics g)
        {
            return GetOrCreateFont(m_tabControlExFontsInactive, g, "Tahoma", 8.25f * Globals.DpiScale, FontStyle.Regular, false);
        }

        /// <summary>
        /// The regular, subscript and kring letter fonts all share m_regularNodeFonts. A kring
        /// letter font requested at size 2 is therefore the same Font object as the regular node
        /// font for the same Graphics scale.
        /// </summary>
        public static Font GetRegularNodeFont(Graphics g, bool printer)
        {
            return GetRegularNodeFont(g, printer, 2);
        }
        public static Font GetSubscriptNodeFont(Graphics g, bool printer)
        {
            return GetRegularNodeFont(g, printer, 1.5f);
        }
        public static Font GetKringLetterFont(Graphics g, bool printer, float size)
        {
            return GetRegularNodeFont(g, printer, size);
        }
        private static Font GetRegularNodeFont(Graphics g, bool printer, float size)
        {
            return GetOrCreateFont(m_regularNodeFonts, g, "Arial", size, FontStyle.Regular, printer);
        }
        public static Font GetItalicNodeFont(Graphics g, bool printer, float size)
        {
            return GetOrCreateFont(m_italicNodeFonts, g, "Arial", size, FontStyle.Italic, printer);
        }
        public static Font GetBoldNodeFont(Graphics g, bool printer)
        {
            return GetOrCreateFont(m_boldNodeFonts, g, "Arial", 2, FontStyle.Bold, printer);
        }
        public static Font GetSmallNodeFont(Graphics g, bool printer)
        {
            return GetOrCreateFont(m_smallNodeFonts, g, "Arial", 1.5f, FontStyle.Regular, printer);
        }
        /// <summary>
        /// Tiny fonts share the small font cache. On a 96 DPI screen the two are keyed 1 and 1.5,
        /// so they never collide.
        /// </summary>
        public static Font GetTinyNodeFont(Graphics g, bool printer)
        {
            return GetOrCreateFont(m_smallNodeFonts, g, "Arial", 1, FontStyle.Regular, printer);
        }
        public static Font GetMaatFont(Graphics g, bool printer, float size)
        {
            return GetOrCreateFont(m_maatFonts, g, "Arial", size, FontStyle.Regular, printer);
        }

        /// <summary>
        /// The size is scaled before the lookup, so the same request gives different keys on screen
        /// and on a printer. An emSize of 2 becomes 2 on a 96 DPI screen and 1.92 for a printer. A
        /// 100 DPI screen also gives a factor of 96 / 100 = 0.96, so that screen and a printer
        /// share one cached Font. Family and style are not part of the key.
        /// </summary>
        private static Font GetOrCreateFont(IDictionary<float, Font> cache, Graphics g, string family, float emSize, FontStyle style, bool printer)
        {
            float fontScale = GetFontScale(g, printer);
            float scaledEmSize = emSize * fontScale;
            // The keys are floats compared exactly, so two sizes that differ only in their last
            // bits get separate Font objects.
            if (cache.ContainsKey(scaledEmSize))
                return cache[scaledEmSize];
            // The Font is created in the default point unit, so its size is in points.
            Font f = new Font(family, scaledEmSize, style);
            cache.Add(scaledEmSize, f);
            return f;
        }

        public static Pen GetPen(Color color, float thickness)
        {
            return GetOrCreatePenRoundRound(color, thickness);
        }
        public static Pen GetThickPen(Color color)
        {
            return GetOrCreatePenRoundRound(color, 0.7f);
        }
        public static Pen GetMediumPen(Color color)
        {
            return GetOrCreatePenRoundRound(color, 0.35f);
        }
        public static Pen GetThinPen(Color color)
        {
            return GetOrCreatePenRoundRound(color, ThinPenWidth);
        }
        public static Pen GetDashedThinPen(Color color)
        {
            return GetOrCreateDashedPenRoundRound(color, ThinPenWidth);
        }
        public static Pen GetHairlinePen(Color color)
        {
            return GetOrCreatePenRoundRound(color, 0.1f);
        }
        /// <summary>
        /// The width is divided by printScale so the line keeps its thickness after the print scale
        /// enlarges it. A printScale of 2 gives 0.25 / 2 = 0.125, and a zero or negative scale
        /// falls back to 1, giving 0.25. Each distinct printScale adds another pen to the
        /// round-round cache.
        /// </summary>
        public static Pen GetMaatPen(Color color, float printScale)
        {
            if (printScale <= 0)
                printScale = 1;
            float adjPenWidth = ThinPenWidth / printScale;
            return GetOrCreatePenRoundRound(color, adjPenWidth);
        }
        public static Pen GetOrCreatePenRoundRound(Color color, float width)
        {
            return GetOrCreatePen(m_cachedPensRoundRound, color, width, s_capsRoundRound);
        }
        /// <summary>
        /// A new, uncached pen in the round-round style, for widths that follow the view scale.
        /// </summary>
        private static Pen BuildPenRoundRound(Color color, float width)
        {
            var pen = new Pen(color, width);
            s_capsRoundRound(pen);
            return pen;
        }
        private static Pen GetOrCreateDashedPenRoundRound(Color color, float width)
        {
            return GetOrCreatePen(m_cachedPensDashedRoundRound, color, width, s_capsDashedRoundRound);
        }
        private static Pen GetOrCreatePenRoundFlat(Color color, float width)
        {
            return GetOrCreatePen(m_cachedPensRoundFlat, color, width, s_capsRoundFlat);
        }
        private static Pen GetOrCreatePenFlatFlat(Color color, float width)
        {
            return GetOrCreatePen(m_cachedPensFlatFlat, color, width, s_capsFlatFlat);
        }
        /// <summary>
        /// Lookup is by colour first and then by width. Color equality in System.Drawing also
        /// checks whether a colour is a named one, so Color.White and Color.FromArgb(255, 255, 255)
        /// get separate entries holding pens that look the same.
        /// </summary>
        private static Pen GetOrCreatePen(Dictionary<Color, Dictionary<float, Pen>> cachedPens,
            Color color, float width, Action<Pen> setPenStyle)
        {
            Dictionary<float, Pen> cachedPensForColor;
            if (!cachedPens.TryGetValue(color, out cachedPensForColor))
            {
                cachedPensForColor = new Dictionary<float, Pen>();
                cachedPens.Add(color, cachedPensForColor);
            }
            Pen pen;
            // The style action runs before the pen is stored, so no caller ever receives a cached
            // pen with default caps.
            if (!cachedPensForColor.TryGetValue(width, out pen))
            {
                pen = new Pen(color, width);
                setPenStyle(pen);
                cachedPensForColor.Add(width, pen);
            }
            return pen;
        }
        /// <summary>
        /// One brush is kept per colour, created on the first request and held for the life of the
        /// process. The same named-colour rule as for pens applies to these keys.
        /// </summary>
        public static Brush GetSolidBrush(Color color)
        {
            if (!m_solidBrushes.ContainsKey(color))
            {
                Brush brush = new SolidBrush(color);
                m_solidBrushes.Add(color, brush);
            }
            return m_solidBrushes[color];
        }

        public static StringFormat StringFormatCenterCenter
        {
            get { return m_stringFormatCenterCenter; }
        }

        public static StringFormat StringFormatCenterBottom
        {
            get { return m_stringFormatCenterBottom; }
        }

        public static StringFormat StringFormatCenterTop
        {
            get { return m_stringFormatCenterTop; }
        }
        public static StringFormat StringFormatCenterTopNoClip
        {
            get { return m_stringFormatCenterTopNoClip; }
        }

        public static StringFormat StringFormatCenterTopNoClipNoWrap
        {
            get { return m_stringFormatCenterTopNoClipNoWrap; }
        }

        public static StringFormat StringFormatLeftCenter
        {
            get { return m_stringFormatLeftCenter; }
        }
        public static StringFormat StringFormatLeftCenterNoClip
        {
            get { return m_stringFormatLeftCenterNoClip; }
        }
        public static StringFormat StringFormatLeftTopNoClip
        {
            get { return m_stringFormatLeftTopNoClip; }
        }
        public static StringFormat StringFormatLeftTopNoClipNoWrap
        {
            get { return m_stringFormatLeftTopNoClipNoWrap; }
        }
        public static StringFormat StringFormatRightCenter
        {
            get { return m_stringFormatRightCenter; }
        }
        public static StringFormat StringFormatRightCenterNoClip
        {
            get { return m_stringFormatRightCenterNoClip; }
        }
        public static StringFormat StringFormatLeftBottom
        {
            get { return m_stringFormatLeftBottom; }
        }

        public static StringFormat StringFormatLeftTop
        {
            get { return m_stringFormatLeftTop; }
        }

        public static StringFormat StringFormatRightTop
        {
            get { return m_stringFormatRightTop; }
        }
        public static Brush BrushToolBoxSelectionBackground
        {
            get { return m_brushToolBoxSelectionBackground; }
        }
        public static Pen PenToolBoxSeparator
        {
            get { return m_penToolBoxSeparator; }
        }
        public static Pen PenToolBoxSeparatorNoDash
        {
            get { return m_penToolBoxSeparatorNoDash; }
        }

        /// <summary>
        /// The width is divided by the view scale so the grid keeps a constant on-screen thickness.
        /// A scale of 4 gives 1 / 4 = 0.25. As the scale varies continuously, these pens are made
        /// anew and not cached, so zooming does not pile up a cached pen per scale.
        /// </summary>
        public static Pen GetGrondplanGridPenThin(float scale)
        {
            return BuildPenRoundRound(Color.LightGray, 1 / scale);
        }

        /// <summary>
        /// The thick grid uses 2 / scale and the suggested-area pen 4 / scale, so at a scale of 4
        /// they are 0.5 and 1 wide. Because they are new pens, the caller must dispose them.
        /// </summary>
        public static Pen GetGrondplanGridPenThick(float scale)
        {
            return BuildPenRoundRound(Color.LightGray, 2 / scale);
        }

        public static Pen GetGrondplanSuggestedAreaPen(float scale)
        {
            return BuildPenRoundRound(Color.LightGray, 4 / scale);
        }

        /// <summary>
        /// Returns a new brush on each call even though its colour is fixed, so the caller owns and
        /// disposes it.
        /// </summary>
        public static Brush BuildGrondplanSuggestedAreaTextBrush()
        {
            return new SolidBrush(Color.LightGray);
        }

        /// <summary>
        /// The size 10 / scale is then multiplied by the screen font scale, since printer is passed
        /// as false. At a scale of 2 on a 96 DPI screen this gives a 5-point font.
        /// </summary>
        public static Font BuildGrondplanSuggestedAreaTextFont(Graphics g, float scale)
        {
            return BuildFont(g, "Arial", 10 / scale, false);
        }

        /// <summary>
        /// Both selection area pens are built new on each call at 2 / scale wide; they differ only
        /// in the dash style.
        /// </summary>
        public static Pen BuildGrondplanSelectionAreaPen(float scale)
        {
            return new Pen(Color.CornflowerBlue, 2 / scale) { DashStyle = DashStyle.Dash };
        }
        public static Pen BuildGrondplanSelectionAreaPenNoDash(float scale)
        {
            return new Pen(Color.CornflowerBlue, 2 / scale);
        }

        /// <summary>
        /// The outer wall pen is as wide as the element's Breedte and is cached per colour and
        /// width, so each distinct wall width stays in the cache.
        /// </summary>
        public static Pen GetMuurPenOuter(Color color, TwoPointGrondplanElement element)
        {
            return GetOrCreatePenRoundRound(color, element.Breedte);
        }

        /// <summary>
        /// The inner wall pen is 50 narrower than the outer one. A Breedte of 300 gives 250,
        /// leaving 25 of the outer colour on each side when both stroke the same line. A null
        /// colour falls back to light grey (192, 192, 192).
        /// </summary>
        public static Pen GetMuurPenInner(Color? color, TwoPointGrondplanElement element)
        {
            return GetOrCreatePenRoundRound(color ?? Color.FromArgb(192, 192, 192), element.Breedte - 50);
        }
        /// <summary>
        /// The stair outline has a fixed width of 10. Its inner pen takes the full Breedte with
        /// flat caps, so its ends stop at the end points.
        /// </summary>
        public static Pen GetTrapPenOuter(Color color, TwoPointGrondplanElement element)
        {
            return GetOrCreatePenRoundRound(color, 10);
        }

        public static Pen GetTrapPenInner(Color? color, TwoPointGrondplanElement element)
        {
            return GetOrCreatePenFlatFlat(color ?? Color.White, element.Breedte);
        }
        public static Brush BuildTrapBrushInner(Color? color, TwoPointGrondplanElement element)
        {
            return new SolidBrush(color ?? Color.White);
        }

        public static Pen GetRechthoekPenOuter(Color color, TwoPointGrondplanElement element)
        {
            return GetOrCreatePenRoundRound(color, 10);
        }

        /// <summary>
        /// This dotted outline pen is built new with a width of 1.5 / screenScale, which at a
        /// screenScale of 3 is 0.5.
        /// </summary>
        public static Pen BuildFiguurPenOuter(Color color, TwoPointGrondplanElement element, float screenScale)
        {
            return new Pen(color, 1.5f / screenScale) { EndCap = LineCap.Round, StartCap = LineCap.Round, DashStyle = DashStyle.Dot };
        }
        public static Pen GetFiguurPenOuterNoDash(Color color, TwoPointGrondplanElement element, float screenScale)
        {
            // Not cached either, as its width follows the screen scale.
            return BuildPenRoundRound(color, 2f / screenScale);
        }

        public static Brush BuildRechthoekBrushInner(Color? color, TwoPointGrondplanElement element)
        {
            return new SolidBrush(color ?? Color.White);
        }
        /// <summary>
        /// Window wall pens use a round start and a flat end. As with ordinary walls, the inner pen
        /// is 50 narrower than Breedte, and its colour defaults to the same grey.
        /// </summary>
        public static Pen GetRaamMuurPenInner(Color? color, TwoPointGrondplanElement element)
        {
            return GetOrCreatePenRoundFlat(color ?? Color.FromArgb(192, 192, 192), element.Breedte - 50);
        }

        public static Pen GetRaamMuurPenOuter(Color color, TwoPointGrondplanElement element)
        {
            return GetOrCreatePenRoundFlat(color, element.Breedte);
        }

        /// <summary>
        /// The lateral pen has a fixed width of 25 with flat caps at both ends, whatever the
        /// element's Breedte.
        /// </summary>
        public static Pen GetRaamMuurPenOuterLateral(Color color, TwoPointGrondplanElement element)
        {
            return GetOrCreatePenFlatFlat(color, 25);
        }
        /// <summary>
        /// The garage door pen and the thick door pen are both 50 wide and round-round, so for a
        /// given colour they are the same cached Pen object.
        /// </summary>
        public static Pen GetGaragepoortPen(Color color)
        {
            return GetOrCreatePenRoundRound(color, 50);
        }

        /// <summary>
        /// The outer glass pen is two thirds of Breedte wide with flat caps. A Breedte of 300 gives
        /// 200, the inner glass pen 200 - 35 = 165, and the clear pen 300 * 1.3 = 390, wider than
        /// the wall itself.
        /// </summary>
        public static Pen GetGlassPenOuter(Color color, TwoPointGrondplanElement element)
        {
            return GetOrCreatePenFlatFlat(color, 2 * element.Breedte / 3);
        }
        public static Pen GetDeurPenThick(Color color)
        {
            return GetOrCreatePenRoundRound(color, 50);
        }
        public static Pen GetDeurPenThin(Color color)
        {
            return GetOrCreatePenRoundRound(color, 15);
        }

        public static Pen GetGlassPenInner(Color? color, TwoPointGrondplanElement element)
        {
            return GetOrCreatePenFlatFlat(color ?? Color.White, 2 * element.Breedte / 3 - 35);
        }
        public static Pen GetGlassPenClear(Color? color, TwoPointGrondplanElement element)
        {
            return GetOrCreatePenFlatFlat(color ?? Color.White, element.Breedte * 1.3f);
        }
        public static Pen PenToolBoxSelectionBorder
        {
            get { return m_penSelectionBorder; }
        }

        /// <summary>
        /// Screen fonts are scaled by 96 / DpiX so that a point size covers the same pixel count it
        /// would at 96 DPI. At 120 DPI the factor is 0.8, so a 10-point request becomes 8. Printer
        /// output always uses 0.96 without reading g. When printer is false, DpiX is read, so g
        /// must be a live Graphics.
        /// </summary>
        public static float GetFontScale(Graphics g, bool printer)
        {
            if (printer)
                return 0.96f;
            else if (g.DpiX == 96)
                return 1.0f;
            else
                return 96f / g.DpiX;
        }
        public static Font BuildFont(Graphics g, string family, float emSize, bool printer)
        {
            return BuildFont(g, family, emSize, FontStyle.Regular, printer);
        }
        /// <summary>
        /// This applies the same scaling as the cached fonts, but every call returns a new Font
        /// that the caller must dispose.
        /// </summary>
        public static Font BuildFont(Graphics g, string family, float emSize, FontStyle style, bool printer)
        {
            var factor = GetFontScale(g, printer);
            float scaledEmSize = emSize * factor;
            return new Font(family, scaledEmSize, style);
        }
        /// <summary>
        /// An alpha of 35 out of 255 makes the fill about 14 percent opaque over the colour's RGB,
        /// and any alpha already in color is replaced.
        /// </summary>
        public static Brush BuildFiguurBrushSelected(Color color, TwoPointGrondplanElement element)
        {
            return new SolidBrush(Color.FromArgb(35, color));
        }
    }
}
