/*
 * A grab bag of static helpers for a WinForms drawing program. It covers angle and rectangle math,
 * dashed drawing that falls back to a plain pen when drawing throws, conversions between images
 * and PNG bytes or Base64, tiled watermarks, and a reversible XML/Base64 text form for objects. It
 * also loads pictures from files, orders kring letters, computes a schema's drawing area, merges
 * counted nodes, builds MD5 hex strings and resolves the user-settings folder. Most methods are
 * independent and stateless; the only shared state is the printer-margin flag and the Flag1 event.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using Valdator.Globalization;
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Platform;
using Valdator.Ixdevik.Properties;

namespace Valdator.Ixdevik
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Text;
	using System.Reflection;

	internal static class Utilities
	{
		/// <summary>
		/// Swap two variables
		/// </summary>
		public static void Swap<T>(ref T x, ref T y)
		{
			// Uses a temporary so the two values trade places with no extra allocation.
			T t = y;
			y = x;
			x = t;
		}

        /// <summary>
        /// Treats the rotation as radians and normalises it to [0, 2π). It returns true when the
        /// angle lies in [π/2 − 0.087, 3π/2 − 0.087), roughly the upside-down half. Example: π
        /// gives 3.1416, which is inside [1.4838, 4.6254), so true; −π/2 normalises to 4.712, which
        /// is past the upper bound, so false. No rotation means no flip.
        /// </summary>
        public static bool ShouldFlipText(float? rotation)
        {
            if (!rotation.HasValue)
            {
                return false;
            }

            // Differences < 5 degrees are ignored. These are probably rounding errors.
            double radians = NormalizedAngleRadians(rotation.Value);
            double eta = 0.087;

            return radians >= System.Math.PI / 2 - eta && radians < 3 * System.Math.PI / 2 - eta;
        }

        /// <summary>
        /// A missing second rectangle leaves the first unchanged, so callers can merge optional
        /// bounds without a null check.
        /// </summary>
        public static RectangleF MergeRectangles(RectangleF rect1, RectangleF? rect2)
        {
            if (!rect2.HasValue)
            {
                return rect1;
            }

            return Utilities.MergeRectangles(rect1, rect2.Value);
        }

        /// <summary>
        /// Returns the smallest rectangle that covers both inputs, using min of left/top and max of
        /// right/bottom. Example: (0,0,10,10) and (5,5,10,10) give (0,0,15,15).
        /// </summary>
        public static RectangleF MergeRectangles(RectangleF rect1, RectangleF rect2)
        {
            var left = System.Math.Min(rect1.Left, rect2.Left);
            var right = System.Math.Max(rect1.Right, rect2.Right);
            var top = System.Math.Min(rect1.Top, rect2.Top);
            var bottom = System.Math.Max(rect1.Bottom, rect2.Bottom);
            return new RectangleF(left, top, right - left, bottom - top);
        }

        /// <summary>
        /// Unlike the RectangleF overloads, a null on either side yields null rather than the other
        /// rectangle. The result is built from its top-left and bottom-right corners.
        /// </summary>
        public static Rectangle2D MergeRectangles(Rectangle2D rect1, Rectangle2D rect2)
        {
            if (rect1 == null || rect2 == null)
            {
                return null;
            }

            var left = System.Math.Min(rect1.Left, rect2.Left);
            var right = System.Math.Max(rect1.Right, rect2.Right);
            var top = System.Math.Min(rect1.Top, rect2.Top);
            var bottom = System.Math.Max(rect1.Bottom, rect2.Bottom);
            return new Rectangle2D(new Vector2D(left, top), new Vector2D(right, bottom));
        }

		/// <summary>
		/// Converts the image to a png array.
		/// </summary>
		public static byte[] ConvertImageToPngArray(Image image)
		{
			// A null image yields null instead of throwing, so callers can pass optional images
			// straight through.
			if (image == null)
			{
				return null;
			}

			using (var stream = new MemoryStream())
			{
				image.Save(stream, ImageFormat.Png);
				return stream.ToArray();
			}
		}

        /// <summary>
        /// The tolerance is strict and absolute at 0.05. So 1.00 and 1.04 are equal, but 1.00 and
        /// 1.05 are not, whatever the magnitude.
        /// </summary>
        public static bool FloatsAreEqual(float f1, float f2)
        {
            return System.Math.Abs(f1 - f2) < Definitions.Eta;
        }

        /// <summary>
        /// The C# % operator keeps the sign of the dividend, so negative results are shifted up by
        /// one turn to land in [0, 2π). Example: −π/2 % 2π is −1.5708, which becomes 4.7124.
        /// </summary>
        public static double NormalizedAngleRadians(double radians)
        {
            double normalized = radians % (2 * System.Math.PI);

            if (normalized < 0)
            {
                normalized += 2 * System.Math.PI;
            }

            return normalized;
        }

        /// <summary>
        /// Same normalisation in degrees, into [0, 360). Example: −90 becomes 270, and 720 becomes
        /// 0.
        /// </summary>
        public static double NormalizedAngleDegrees(double degrees)
        {
            double normalized = degrees % 360;

            if (normalized < 0)
            {
                normalized += 360;
            }

            return normalized;
        }

        /// <summary>
        /// Any exception from drawing with the dashed pen is swallowed, and the same polyline is
        /// redrawn with the fallback pen. A failure of the fallback draw still propagates.
        /// </summary>
        public static void TryDrawDashedLines(Graphics g, Pen dashedPen, Pen fallbackPen, PointF[] points)
        {
            try
            {
                g.DrawLines(dashedPen, points);
            }
            catch
            {
                g.DrawLines(fallbackPen, points);
            }
        }

        public static void TryDrawDashedLine(Graphics g, Pen dashedPen, Pen fallbackPen, PointF p1, PointF p2)
        {
            TryDrawDashedLine(g, dashedPen, fallbackPen, p1.X, p1.Y, p2.X, p2.Y);
        }

        /// <summary>
        /// Same try-dashed-then-fallback pattern as the polyline version, for a single segment.
        /// </summary>
        public static void TryDrawDashedLine(Graphics g, Pen dashedPen, Pen fallbackPen, float x1, float y1, float x2, float y2)
        {
            try
            {
                g.DrawLine(dashedPen, x1, y1, x2, y2);
            }
            catch
            {
                g.DrawLine(fallbackPen, x1, y1, x2, y2);
            }
        }

        public static void TryDrawDashedRectangle(Graphics g, Pen dashedPen, Pen fallbackPen, RectangleF rectangle)
        {
            TryDrawDashedRectangle(g, dashedPen, fallbackPen, rectangle.Left, rectangle.Top, rectangle.Width, rectangle.Height);
        }

        /// <summary>
        /// Rectangle variant of the dashed fallback; the RectangleF overload above unpacks into
        /// this one.
        /// </summary>
        public static void TryDrawDashedRectangle(Graphics g, Pen dashedPen, Pen fallbackPen, float x, float y, float w, float h)
        {
            try
            {
                g.DrawRectangle(dashedPen, x, y, w, h);
            }
            catch
            {
                g.DrawRectangle(fallbackPen, x, y, w, h);
            }
        }

	    /// <summary>
	    /// Same PNG encoding as ConvertImageToPngArray, returned as a Base64 string; null in gives
	    /// null out.
	    /// </summary>
	    public static string ConvertImageToBase64StringPng(Image image)
	    {
	        if (image == null)
	        {
	            return null;
	        }

            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return Convert.ToBase64String(stream.ToArray());
            }
	    }

        /// <summary>
        /// Null or empty input, invalid Base64 or unreadable image data all return null.
        /// </summary>
        public static Image ConvertBase64StringToImage(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return null;
            }

            MemoryStream stream = null;
            try
            {
                stream = new MemoryStream(Convert.FromBase64String(data));
                // On success the stream is not disposed, because GDI+ needs the source stream to
                // stay open for the lifetime of an Image created from it. Only the failure path
                // disposes it.
                return Image.FromStream(stream);
            }
            catch
            {
                if (stream != null)
                {
                    stream.Dispose();
                }

                return null;
            }
        }

        /// <summary>
        /// Fills the border with staggered rows of light grey bold 48pt text. When a resource store
        /// is given, its lookup replaces the built-in text.
        /// </summary>
        public static void PrintWatermark(Graphics g, RectangleF border, ResourceStore resourceStore)
        {
            string text = "Ixdevik - Nog niet geactiveerd - ";
            if (resourceStore != null)
            {
                text = resourceStore.GetSafe("Text.WaterMarkNotYetActivated");
            }

            using (Font font = DrawingResources.BuildFont(g, "Arial", 48.0f, true))
            {
                using (Brush brush = new SolidBrush(Color.LightGray))
                {
                    SizeF size = g.MeasureString(text, font);
                    // Rows run while j is below height divided by text height. Each row gets width
                    // divided by text width plus 2 columns. Example: width 1000 with text width
                    // 300 gives i from 0 to 5, six tiles.
                    for (int j = 0; j < border.Height / size.Height; j++)
                    {
                        for (int i = 0; i < border.Width / size.Width + 2; i++)
                        {
                            int scale = 3976;
                            // Odd rows start half a text width to the left, plus a tiny 1/3976
                            // offset, so the rows interleave like bricks. The two extra columns
                            // cover the gap this shift would leave on the right.
                            float extraPadding = j % 2 == 0 ? 0 : -1 * size.Width / 2 + 1f / scale;
                            RectangleF rectangleF = new RectangleF(extraPadding + (i * size.Width), j * size.Height,
                                size.Width, size.Height);
                            g.TryDrawString(text, font, brush, rectangleF, DrawingResources.StringFormatCenterCenter);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws one bold 24pt line centred across the full border width at its top, with a 1/4060
        /// downward offset. The resource store text overrides the default when present.
        /// </summary>
        public static void PrintWatermarkEducational(Graphics g, RectangleF border, ResourceStore resourceStore)
        {
            string text = "Ixdevik - Enkel te gebruiken voor educatieve doeleinden";
            if (resourceStore != null)
            {
                text = resourceStore.GetSafe("Text.WaterMarkEductionOnly");
            }

            using (Font font = DrawingResources.BuildFont(g, "Arial", 24.0f, true))
            {
                using (Brush brush = new SolidBrush(Color.LightGray))
                {
                    int scale = 4060;
                    SizeF size = g.MeasureString(text, font);
                    RectangleF rectangleF = new RectangleF(border.Left, border.Top + (1f / scale),
                        border.Width, size.Height);
                    g.TryDrawString(text, font, brush, rectangleF, DrawingResources.StringFormatCenterCenter);
                }
            }
        }

		/// <summary>
		/// Prepares an object by serializing it and encoding it.
		/// </summary>
		/// <param name="obj">The object.</param>
		/// <returns>Data</returns>
        public static string Prepare<T>(T obj)
        {
            // Serialises obj to UTF-8 XML, Base64-encodes the stream's buffer and reverses the
            // resulting characters. Any exception during this returns null.
            try
            {
                var memoryStream = new MemoryStream();
                using (var streamWriter = new StreamWriter(memoryStream, Encoding.UTF8))
                {
                    using (var xmlTextWriter = new XmlTextWriter(streamWriter))
                    {
                        var serializer = new XmlSerializer(typeof(T));
                        serializer.Serialize(xmlTextWriter, obj);
                    }
                }
                var raw = Convert.ToBase64String(memoryStream.GetBuffer());

                var stringBuilder = new StringBuilder();
                // Reversal is the last step of encoding and is undone first by the string overload
                // of Prepare. Example: "QUJD" is stored as "DJUQ".
                for (int i = raw.Length - 1; i >= 0; --i)
                {
                    stringBuilder.Append(raw[i]);
                }

                var data = stringBuilder.ToString();

                return data;
            }
            catch
            {
                return null;
            }
        }

		/// <summary>
		/// Prepares the real object.
		/// </summary>
		/// <param name="data">The data.</param>
        public static T Prepare<T>(string data) where T : class
        {
            // Inverse of the other Prepare: reverse the characters, Base64-decode, then
            // XML-deserialize as T. Null data, bad Base64, bad XML or a different root type all
            // end in null.
            try
            {
                var sb = new StringBuilder();
                for (int i = data.Length - 1; i >= 0; --i)
                {
                    sb.Append(data[i]);
                }

                using (var streamReader = new StreamReader(new MemoryStream(Convert.FromBase64String(sb.ToString())), Encoding.UTF8))
                {
                    using (var xmlTextReader = new XmlTextReader(streamReader))
                    {
                        // DTD processing is prohibited and no resolver is set, so the decoded XML
                        // cannot pull in external entities or documents.
                        xmlTextReader.DtdProcessing = DtdProcessing.Prohibit;
                        xmlTextReader.XmlResolver = null;
                        var serializer = new XmlSerializer(typeof(T));
                        return serializer.Deserialize(xmlTextReader) as T;
                    }
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Sets the column width (attribute | value)
        /// </summary>
        public static void SetPropertyGridColumnWidth(PropertyGrid propertyGrid)
        {
            // Reaches the grid's non-public "gridView" field and its "MoveSplitterTo" method
            // through reflection. If either cannot be found, the resulting exception is swallowed
            // and the grid keeps its current split.
            try
            {
                var gridViewBagPropertyInfo = typeof(PropertyGrid).GetField("gridView", BindingFlags.Instance | BindingFlags.NonPublic);
                var gridview = gridViewBagPropertyInfo.GetValue(propertyGrid);
                var setLabelWidthMethodInfo = gridview.GetType().GetMethod("MoveSplitterTo", BindingFlags.Instance | BindingFlags.NonPublic);

                int percentage = 61;
                // The label column gets 61% of the control width using integer arithmetic.
                // Example: a 400-pixel grid puts the splitter at 244.
                int labelWidth = propertyGrid.Width * percentage / 100;
                setLabelWidthMethodInfo.Invoke(gridview, new object[] { labelWidth });
            }
            catch
            {
            }
        }

		/// <summary>
		/// Sets the graphics to high quality rendering mode.
		/// </summary>
		/// <param name="g">The graphics.</param>
		public static void SetGraphicsRenderingModeHighQuality(Graphics g)
		{
			// Both rendering presets keep SourceOver blending so translucent drawing still
			// composites; only the quality settings differ.
			g.CompositingMode = CompositingMode.SourceOver;
			g.CompositingQuality = CompositingQuality.HighQuality;
			g.InterpolationMode = InterpolationMode.HighQualityBicubic;
			g.PixelOffsetMode = PixelOffsetMode.HighQuality;
			g.SmoothingMode = SmoothingMode.HighQuality;
			g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
		}

		/// <summary>
		/// Sets the graphics rendering mode high speed.
		/// </summary>
		/// <param name="g">The graphics.</param>
		public static void SetGraphicsRenderingModeHighSpeed(Graphics g)
		{
			g.CompositingMode = CompositingMode.SourceOver;
			g.CompositingQuality = CompositingQuality.HighSpeed;
			g.InterpolationMode = InterpolationMode.Low;
			g.PixelOffsetMode = PixelOffsetMode.None;
			g.SmoothingMode = SmoothingMode.HighSpeed;
			g.TextRenderingHint = TextRenderingHint.SystemDefault;
		}

		/// <summary>
		/// Starts false and can only be turned on through SetCheckPrinterMargins; nothing here
		/// resets it.
		/// </summary>
		static bool s_checkPrinterMargins;

		public static bool CheckPrinterMargins
		{
			get { return Utilities.s_checkPrinterMargins; }
		}

		public static void SetCheckPrinterMargins()
		{
			Utilities.s_checkPrinterMargins = true;
		}

		/// <summary>
		/// Case-insensitive .dxf, .dwg or .pdf extensions log a diagnostics event and hand the file
		/// to OpenEmbeddedFileFlow, returning whatever that flow yields. Every other file,
		/// including one with no extension, is loaded as a Figuur.
		/// </summary>
		public static RechthoekBase ImageFromFile(string fileName, IUserInterfaceService uiService, ResourceStore resourceStore)
		{
		    var extension = Path.GetExtension(fileName);
		    if (!String.IsNullOrEmpty(extension))
		    {
                if (extension.Equals(".dxf", StringComparison.OrdinalIgnoreCase)
                    || extension.Equals(".dwg", StringComparison.OrdinalIgnoreCase)
                    || extension.Equals(".pdf", StringComparison.OrdinalIgnoreCase))
                {
                    Globals.ExceptionHandler.Collector.DiagnosticsEvent("IFF", extension.ToLower());
                    var flow = new OpenEmbeddedFileFlow(uiService, fileName, resourceStore);
                    return flow.Start();
                }
            }

			Figuur figure = Figuur.FromFile(fileName);

			// A figure whose image failed to load is discarded and null is returned, so callers
			// only get usable pictures.
			if (figure.Image != null)
			{
				return figure;
			}

			return null;
		}

		/// <summary>
		/// Compares the kring letters.
		/// </summary>
		/// <param name="a">A.</param>
		/// <param name="b">The b.</param>
		/// <returns>
		/// 	A positive number if a follows b, a negative number if b follows a, otherwise 0.
		/// </returns>
		public static int CompareKringLetter(string a, string b)
		{
            // Null or empty values sort before any non-empty one, and two empty values are equal.
            if (string.IsNullOrEmpty(a))
            {
                if (string.IsNullOrEmpty(b))
                {
                    return 0;
                }
                return -1;
            }

            if (string.IsNullOrEmpty(b))
            {
                return 1;
            }

            // Both values are split on / \ . : - _ | and space, and blank pieces are dropped. So
            // "A..1" and "A.1" both become [A, 1].
            var separators = "/\\.:-_| ";

            var aSections = a.Split(separators.ToCharArray()).Where(s => !string.IsNullOrWhiteSpace(s)).ToList();
            var bSections = b.Split(separators.ToCharArray()).Where(s => !string.IsNullOrWhiteSpace(s)).ToList();

            // Sections are compared pairwise, and the first difference decides. When all shared
            // sections match, the value with more sections sorts later. Example: "A" comes before
            // "A.1".
            for (var i = 0; i < aSections.Count; ++i)
            {
                if (i >= bSections.Count)
                {
                    return 1;
                }

                var comparisonResult = CompareKringLetterSection(aSections[i], bSections[i]);
                if (comparisonResult != 0)
                {
                    return comparisonResult;
                }
            }

            if (bSections.Count > aSections.Count)
            {
                return -1;
            }

            return 0;
		}

        /// <summary>
        /// Takes the node tree's area without satellites and extends it upward by
        /// marginForNameKring to make room above it. That area is then merged with the area that
        /// includes satellites. Example: (0,100,200,50) with margin 20 becomes (0,80,200,70) before
        /// the merge.
        /// </summary>
        public static RectangleF CalculateEendraadschemaArea(Node rootNode, float marginForNameKring)
        {
            var boundingBox = Node.GetWorldAreaIncludingSatellites(rootNode.IterateDownInclusive);
            var eendraadArea = Node.GetWorldAreaExcludingSatellites(rootNode.IterateDownInclusive);

            if (eendraadArea.HasValue)
            {
                var rectangle = eendraadArea.Value;
                eendraadArea = new RectangleF(rectangle.X, rectangle.Y - marginForNameKring, rectangle.Width, rectangle.Height + marginForNameKring);
            }

            if (boundingBox.HasValue)
            {
                return Utilities.MergeRectangles(boundingBox.Value, eendraadArea);
            }

            if (eendraadArea.HasValue)
            {
                return eendraadArea.Value;
            }

            // When neither area exists, an empty rectangle at the origin is returned rather than
            // null.
            return new RectangleF();
        }

        /// <summary>
        /// A longer section always sorts after a shorter one, so numbers order by value. Example:
        /// "9" comes before "10", whereas a plain string compare would put "10" first. Equal
        /// lengths fall back to a culture-sensitive string compare.
        /// </summary>
        private static int CompareKringLetterSection(string a, string b)
        {
            if (a.Length > b.Length)
            {
                return 1;
            }

            if (b.Length > a.Length)
            {
                return -1;
            }

            return a.CompareTo(b);
        }

        /// <summary>
        /// Merges two parent nodes.
        /// </summary>
        /// <param name="target">The target/this node.</param>
        /// <param name="source">The source.</param>
        /// <returns><c>true</c> if they are merged; <c>false</c> otherwise</returns>
        public static bool MergeNodes(Node target, Node source)
        {
            // Only targets implementing IAantal can absorb another node, and only when the source
            // has exactly the same runtime type. The source's count is then added to the target's,
            // or 1 if the source has no count. A null target or source returns false and changes
            // nothing.
            var iaantalTarget = target as IAantal;
            if (iaantalTarget != null)
            {
                if (!AreTheSameThing(target, source))
                {
                    return false;
                }

                var iaantalSource = source as IAantal;
                var otherValue = iaantalSource != null ? iaantalSource.Aantal : 1;

                iaantalTarget.Aantal += otherValue;
                return true;
            }

            return false;
        }

        public static Image GetScaledImage(Image unscaled)
        {
            // The scale is Globals.DpiScale divided by 4. Adding 0.5 before truncating rounds each
            // dimension to the nearest pixel. Example: a scale of 1.5 turns 33 pixels into 49.5,
            // which becomes 49.
            float scale = Globals.DpiScale / 4;
            var bm = new Bitmap((int)(unscaled.Width * scale + 0.5f), (int)(unscaled.Height * scale + 0.5f));
            var g = Graphics.FromImage(bm);
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.DrawImage(unscaled, 0, 0, bm.Width, bm.Height);
            return bm;
        }

        /// <summary>
        /// Compares exact runtime types, so a subclass and its base class count as different
        /// things. Null on either side is never the same.
        /// </summary>
        internal static bool AreTheSameThing(Node a, Node b)
        {
            if (a == null || b == null)
            {
                return false;
            }

            return a.GetType() == b.GetType();
        }

        /// <summary>
        /// Encoding.ASCII turns any non-ASCII character into '?', so inputs that differ only in
        /// such characters hash alike. The result is always 32 lowercase hex digits.
        /// </summary>
        public static string CreateMD5LowerCase(string input)
        {
            // Create a new instance of the MD5 object
            using (var md5Hasher = MD5.Create())
            {
                // Convert the input string to a byte array and compute the hash
                var data = md5Hasher.ComputeHash(Encoding.ASCII.GetBytes(input));

                // Create a new Stringbuilder to collect the bytes and create a string
                var stringBuilder = new StringBuilder();

                // Loop through each byte of the hashed data and format each one as a hexadecimal string
                for (int i = 0; i < data.Length; ++i)
                {
                    stringBuilder.Append(data[i].ToString("x2"));
                }

                // Return the hexadecimal string in lowercase
                return stringBuilder.ToString();
            }
        }

		#region Helpers

        /// <summary>
        /// Reversed bounds are swapped on local copies before clamping. Example: Clip(15, 10, 0)
        /// clamps into 0..10 and returns 10, and Clip(5, 10, 0) returns 5.
        /// </summary>
        public static T Clip<T>(T value, T min, T max) where T : IComparable
        {
            if (min.CompareTo(max) > 0)
            {
                Swap(ref min, ref max);
            }

            if (value.CompareTo(min) < 0)
            {
                return min;
            }

            if (value.CompareTo(max) > 0)
            {
                return max;
            }

            return value;
        }

        #endregion

        #region Event Waiter

        /// <summary>
        /// A process-wide event created unsignalled; waiters block until some caller sets it, and
        /// it stays set until reset.
        /// </summary>
        public static readonly ManualResetEvent Flag1 = new ManualResetEvent(false);

        #endregion

        public static string UserSettingsDirectory
        {
            get
            {
                // An empty user setting falls back to a fixed subfolder of the roaming
                // application-data folder. Either way a trailing backslash is added when missing,
                // so callers can append file names directly.
                var folder = Settings.Default.DirectoryUserSettings;

                if (string.IsNullOrEmpty(folder))
                {
                    folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Valdator\Ixdevik\";
                }

                if (!folder.EndsWith(@"\"))
                {
                    folder += @"\";
                }

                return folder;
            }
        }

        private class Definitions
        {
            /// <summary>
            /// Absolute tolerance used by FloatsAreEqual.
            /// </summary>
            public const float Eta = 0.05f;
        }
    }

    public class ModifierKeyProvider
    {
        public static bool ModifierIsControlKey
        {
            get
            {
                // True only when Ctrl is the sole modifier held; Ctrl+Shift gives false.
                return Control.ModifierKeys == Keys.Control;
            }
        }

        public static bool ModifierHasShiftKey
        {
            get
            {
                // True whenever Shift is among the held modifiers, with or without Ctrl or Alt.
                return Control.ModifierKeys.HasFlag(Keys.Shift);
            }
        }
    }
}
