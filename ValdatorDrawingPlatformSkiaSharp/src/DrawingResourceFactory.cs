/*
 * Builds SkiaSharp objects for the drawing library and returns them inside its wrapper types. Each
 * font, pen, brush and bitmap is made as an SKFont, SKPaint or SKBitmap and then passed through an
 * extension member that wraps it with an ownership flag. The extension members also convert
 * geometry and colors between the two type systems. Cropping and recoloring draw the source onto a
 * new SKBitmap through a temporary SKCanvas and return a new owning wrapper, without changing the
 * source. The private helpers build dash and dot path effects scaled by the pen width.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

using Valdator.Drawing;
using Valdator.Utils;

using SkiaSharp;

namespace Valdator.Drawing.Platform.SkiaSharp
{
    public class DrawingResourceFactory : IDrawingResourceFactory
    {
        const float DefaultDPI = 96f;

        /// <summary>
        /// Factor used to convert points (units of 1/72 inch) to inches.
        /// </summary>
        const float PointsToInch = 1f / 72f;

        /// <summary>
        /// Factor used to convert points (units of 1/72 inch) to pixels at 96 DPI.
        /// </summary>
        const float PointsToPixels = 96f / 72f;

        #region Fonts

        /// <summary>
        /// Sizes are given in points and turned into pixels at 96 DPI, so a 12-point emSize gives a
        /// 16-pixel SKFont. The bold and italic variants differ only in the SKFontStyle passed to
        /// the typeface lookup.
        /// </summary>
        public IFontDisposable CreateBoldFont(String family, Single emSize)
        {
            return new SKFont
            {
                Typeface = SKTypeface.FromFamilyName(family, SKFontStyle.Bold),
                Size = emSize * PointsToPixels
            }.WrappedToFontWithOwnership;
        }

        public IFontDisposable CreateFont(String family, Single emSize)
        {
            return new SKFont
            {
                Typeface = SKTypeface.FromFamilyName(family),
                Size = emSize * PointsToPixels
            }.WrappedToFontWithOwnership;
        }

        public IFontDisposable CreateItalicFont(String family, Single emSize)
        {
            return new SKFont
            {
                Typeface = SKTypeface.FromFamilyName(family, SKFontStyle.Italic),
                Size = emSize * PointsToPixels
            }.WrappedToFontWithOwnership;
        }

        #endregion

        #region Pens

        /// <summary>
        /// Every pen factory builds an antialiased stroke paint whose color comes from
        /// color.ToPlatform(), and the same color is passed on so the Pen wrapper keeps it.
        /// </summary>
        public IPenDisposable CreatePen(Color color, Single width)
        {
            return (new SKPaint
            {
                Color = color.ToPlatform(),
                StrokeWidth = width,
                Style = SKPaintStyle.Stroke,
                IsAntialias = true
            }).WrappedToPenWithOwnership(color);
        }

        public IPenDisposable CreatePenDashed(Color color, Single width)
        {
            return (new SKPaint()
            {
                Color = color.ToPlatform(),
                StrokeWidth = width,
                Style = SKPaintStyle.Stroke,
                IsAntialias = true,
                PathEffect = CreateGdiCompatibleDashEffect(width)
            }).WrappedToPenWithOwnership(color);
        }

        /// <summary>
        /// Butt is SkiaSharp's cap that stops flush at the endpoint, which matches the Flat caps
        /// recorded on the wrapper. The wrapper's StartCap and EndCap are set after wrapping, apart
        /// from the paint's StrokeCap.
        /// </summary>
        public IPenDisposable CreatePenFlatFlat(Color color, Single width)
        {
            Pen pen = (new SKPaint()
            {
                Color = color.ToPlatform(),
                StrokeWidth = width,
                Style = SKPaintStyle.Stroke,
                StrokeCap = SKStrokeCap.Butt,
                IsAntialias = true,
            }).WrappedToPenWithOwnership(color);

            pen.StartCap = LineCap.Flat;
            pen.EndCap = LineCap.Flat;
            return pen;
        }

        public IPenDisposable CreatePenInset(Color color, Single width)
        {
            Pen pen = (new SKPaint()
            {
                Color = color.ToPlatform(),
                StrokeWidth = width,
                Style = SKPaintStyle.Stroke,
                IsAntialias = true
            }).WrappedToPenWithOwnership(color);

            // The inset flag is held only on the Pen wrapper; nothing in the SKPaint reflects it.
            pen.IsInset = true;
            return pen;
        }

        public IPenDisposable CreatePenRoundFlat(Color color, Single width)
        {
            Pen pen = (new SKPaint()
            {
                Color = color.ToPlatform(),
                StrokeWidth = width,
                Style = SKPaintStyle.Stroke,
                StrokeCap = SKStrokeCap.Butt,
                IsAntialias = true,
            }).WrappedToPenWithOwnership(color);

            pen.StartCap = LineCap.Round;
            pen.EndCap = LineCap.Flat;
            return pen;
        }

        public IPenDisposable CreatePenRoundRound(Color color, Single width)
        {
            Pen pen = (new SKPaint()
            {
                Color = color.ToPlatform(),
                StrokeWidth = width,
                Style = SKPaintStyle.Stroke,
                StrokeCap = SKStrokeCap.Round,
                IsAntialias = true
            }).WrappedToPenWithOwnership(color);

            pen.StartCap = LineCap.Round;
            pen.EndCap = LineCap.Round;
            return pen;
        }

        /// <summary>
        /// The dot effect uses zero-length "on" intervals, and the round stroke cap makes each one
        /// a visible dot. For width 3, dots fall every 6 units.
        /// </summary>
        public IPenDisposable CreatePenRoundRoundDotted(Color color, Single width)
        {
            Pen pen = (new SKPaint()
            {
                Color = color.ToPlatform(),
                StrokeWidth = width,
                Style = SKPaintStyle.Stroke,
                StrokeCap = SKStrokeCap.Round,
                IsAntialias = true,
                PathEffect = CreateGdiCompatibleDotEffect(width)
            }).WrappedToPenWithOwnership(color);

            pen.StartCap = LineCap.Round;
            pen.EndCap = LineCap.Round;
            return pen;
        }

        #endregion

        #region Brushes

        public IBrushDisposable CreateSolidBrush(Color color)
        {
            // The paint's color is color.ToPlatform(), which copies the same A, R, G and B, so the
            // Brush constructor's channel check passes for every input color.
            return (new SKPaint()
            {
                Color = color.ToPlatform(),
                Style = SKPaintStyle.Fill
            }).WrappedToBrushWithOwnership(color);
        }

        #endregion

        public Single GetDpiScale(IGraphics g)
        {
            // The scale is the constant 1 whatever graphics object is passed, so callers get no
            // DPI adjustment from this factory.
            return 1;
        }

        #region Bitmaps

        public IGraphicsDisposable GetGraphicsFromImage(IImage image)
        {
            return Graphics.FromImage(image);
        }

        public IGraphicsPathDisposable GetGraphicsPath()
        {
            return new GraphicsPath();
        }

        public IBitmapDisposable CreateBitmap(Int32 width, Int32 height)
        {
            return new Bitmap(width, height);
        }

        public IBitmapDisposable CreateBitmap(String path)
        {
            SKBitmap bmpImpl = null;
            // The file stream is closed once decoding ends; the decoded SKBitmap stays alive and
            // is owned by the returned wrapper.
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                bmpImpl = SKBitmap.Decode(stream);

            // If decoding yields null, the wrapping step sees no SKBitmap and throws
            // ArgumentOutOfRangeException instead of returning null.
            return bmpImpl.WrappedWithOwnership;
        }

        public IImageDisposable GetImageFromStream(Stream stream)
        {
            return Image.FromStream(stream);
        }

        public IImageDisposable GetImageFromFile(String filename)
        {
            using (var stream = new FileStream(filename, FileMode.Open, FileAccess.Read))
                return Image.FromStream(stream);
        }

        public IBitmapDisposable GetBitmapFromPngStream(Stream stream)
        {
            // The stream is not disposed here; the caller still owns it. A null decode result
            // throws through the wrapper in the same way as in CreateBitmap(path).
            return SKBitmap.Decode(stream).WrappedWithOwnership;
        }

        public IBitmapDisposable CropBitmap(IBitmapDisposable source, Int32 x, Int32 y, Int32 w, Int32 h)
        {
            // The source is only read. The caller keeps ownership of it and of its wrapper.
            var sourceBmp = source.ToPlatform<SKBitmap>();

            // Clamp coordinates to valid bounds
            x = System.Math.Max(0, System.Math.Min(x, sourceBmp.Width - 1));
            // Clamping keeps the origin inside the source and the size within what remains, with
            // at least one pixel. For a 100x50 source with x=120, y=-5, w=30, h=80, the result is
            // x=99, y=0, w=1, h=50.
            y = System.Math.Max(0, System.Math.Min(y, sourceBmp.Height - 1));
            w = System.Math.Max(1, System.Math.Min(w, sourceBmp.Width - x));
            h = System.Math.Max(1, System.Math.Min(h, sourceBmp.Height - y));

            // The new bitmap uses SKBitmap's default color settings instead of the source's,
            // unlike ApplyUniformColor.
            var croppedBitmap = new SKBitmap(w, h);

            using (var canvas = new SKCanvas(croppedBitmap))
            {
                var srcRect = SKRect.Create(x, y, w, h);
                var destRect = SKRect.Create(0, 0, w, h);

                canvas.DrawBitmap(sourceBmp, srcRect, destRect);

                // The wrapper is made inside the using block, but the canvas is disposed as the
                // method returns, after drawing has finished. The returned wrapper owns
                // croppedBitmap.
                return croppedBitmap.WrappedWithOwnership;

            }
        }

        public IBitmapDisposable ApplyUniformColor(IBitmapDisposable source, Color uniformColor)
        {
            // The matrix is indexed as matrixF[input][output]: rows 0 to 3 hold the R, G, B and A
            // coefficients and row 4 holds the constant term, as the transposition below reads it.
            var matrixF = ColorTransformation.KeepBrightnessAsMatrix(uniformColor);

            // The 5x4 matrix is transposed into the 20 floats SkiaSharp takes, one row of five per
            // output channel (R, G, B, A). Each row reads an input column down the original
            // matrix, with its constant term last.
            Single[] applyMatrix = {
                matrixF[0][0], matrixF[1][0], matrixF[2][0], matrixF[3][0], matrixF[4][0],
                matrixF[0][1], matrixF[1][1], matrixF[2][1], matrixF[3][1], matrixF[4][1],
                matrixF[0][2], matrixF[1][2], matrixF[2][2], matrixF[3][2], matrixF[4][2],
                matrixF[0][3], matrixF[1][3], matrixF[2][3], matrixF[3][3], matrixF[4][3] };

            using (SKColorFilter filter = SKColorFilter.CreateColorMatrix(applyMatrix))
            using (SKPaint paint = new SKPaint() { ColorFilter = filter })
            {
                var sourceBmp = source.ToPlatform<SKBitmap>();

                // The result copies the source's size, color type and alpha type, so only the
                // channel values change. The filter and paint are disposed after drawing, while
                // the bitmap lives on inside the owning wrapper.
                var resultBmp = new SKBitmap(sourceBmp.Width, sourceBmp.Height, sourceBmp.ColorType, sourceBmp.AlphaType);
                using (var canvas = new SKCanvas(resultBmp))
                {
                    canvas.DrawBitmap(sourceBmp, 0, 0, paint);
                    return resultBmp.WrappedWithOwnership;
                }
            }

        }
        #endregion

        #region Helper methods
        /// <summary>
        /// With phase 0 the pattern starts with a dash. For width 2, the intervals are 6 on and 2
        /// off.
        /// </summary>
        private SKPathEffect CreateGdiCompatibleDashEffect(Single penWidth)
        {
            // According to https://learn.microsoft.com/en-us/windows/win32/gdi/pen-styles we should have a 3:1:3:1,... dash-gap structure
            return SKPathEffect.CreateDash(new Single[] { 3 * penWidth, penWidth }, 0f);
        }

        /// <summary>
        /// For width 1 the intervals are {0, 2}, giving a dot every 2 units, which depends on the
        /// round cap set by CreatePenRoundRoundDotted.
        /// </summary>
        private SKPathEffect CreateGdiCompatibleDotEffect(Single penWidth)
        {
            // The .NET dot format starts with a dot first (2:2:2:2).
            // In GDI, the phase was offset so you'd see 0:2:2:2:2 (an invisible dot)
            return SKPathEffect.CreateDash(new Single[] { 0, 2 * penWidth }, 0f);
        }

        #endregion
    }

    public static class ExtensionMembers
    {
        #region Geometry
        extension(Valdator.Math.Vector2D vector)
        {
            public  SKPoint ToSKPoint => new SKPoint(vector.X, vector.Y);
        }

        extension(Valdator.Math.Rectangle2D rectangle)
        {
            // The SKRect constructor takes left, top, right and bottom. The reverse conversion
            // below passes Width and Height as its last two arguments, so Left 10, Top 20, Right
            // 40, Bottom 60 comes back as (10, 20, 30, 40).
            public SKRect ToSKRect => new SKRect(rectangle.Left, rectangle.Top, rectangle.Right, rectangle.Bottom);
        }

        extension(SKRect skRect)
        {
            public Valdator.Math.Rectangle2D ToRectangle2D => new Valdator.Math.Rectangle2D(skRect.Left, skRect.Top, skRect.Width, skRect.Height);
        }
        #endregion

        #region Colors

        public static SKColor ToPlatform(this Valdator.Drawing.Color color)
        {
            // A nameless color whose four channels are all zero maps to default(SKColor). Every
            // other color copies its channels; note that SKColor takes R, G, B, A in that order.
            if (String.IsNullOrEmpty(color.Name) && color.A == 0 && color.R == 0 && color.G == 0 && color.B == 0)
                return new SKColor();
            else
                return new SKColor(color.R, color.G, color.B, color.A);
        }

        public static Valdator.Drawing.Color FromPlatform(this SKColor color)
        {
            // The library's Color constructor takes alpha first, and the null name means a round
            // trip through SKColor drops any color name.
            return new Valdator.Drawing.Color(color.Alpha, color.Red, color.Green, color.Blue, null);
        }
        #endregion

        #region Graphics

        extension(SKCanvas skiaCanvas)
        {
            // Wrapped passes false and WrappedWithOwnership passes true as the ownership flag.
            // This pairing is repeated for brushes, fonts, pens and bitmaps below.
            public Graphics Wrapped => Graphics.EncapsulateWithOwnership(skiaCanvas, false);

            public Graphics WrappedWithOwnership => Graphics.EncapsulateWithOwnership(skiaCanvas, true);
        }

        #endregion

        #region Brushes

        public static Brush WrappedToBrush(this SKPaint sysBrush, Color color)
        {
            return Brush.EncapsulateWithOwnership(sysBrush, false, color);
        }

        public static Brush WrappedToBrushWithOwnership(this SKPaint sysBrush, Color color)
        {
            return Brush.EncapsulateWithOwnership(sysBrush, true, color);
        }

        #endregion

        #region Fonts

        extension(SKFont sysFont)
        {
            public Font WrappedToFont => Font.EncapsulateWithOwnership(sysFont, false);

            public Font WrappedToFontWithOwnership => Font.EncapsulateWithOwnership(sysFont, true);
        }

        #endregion

        #region Pens

        public static Pen WrappedToPen(this SKPaint sysPen, Color color)
        {
            return Pen.EncapsulateWithOwnership(sysPen, false, color);
        }

        public static Pen WrappedToPenWithOwnership(this SKPaint sysPen, Color color)
        {
            return Pen.EncapsulateWithOwnership(sysPen, true, color);
        }

        #endregion

        #region Bitmaps

        extension(SKBitmap bmp)
        {
            public Bitmap Wrapped => Bitmap.EncapsulateWithOwnership(bmp, false);

            public Bitmap WrappedWithOwnership => Bitmap.EncapsulateWithOwnership(bmp, true);
        }

        #endregion
    }

    public class Font : EncapsulatePlatformDisposable<Font, SKFont>, IFontDisposable
    {
        private Font(SKFont impl, Boolean isOwner)
            : base(impl, isOwner)
        {
        }

        internal static Font EncapsulateWithOwnership<T>(T impl, Boolean takeOwnership)
        {
            // Only an SKFont is accepted. Any other type, or null, throws
            // ArgumentOutOfRangeException.
            if (impl is SKFont fontImpl)
                return new Font(fontImpl, takeOwnership);

            throw new ArgumentOutOfRangeException();
        }
    }
}
