/*
 * Produces small square icon bitmaps from SVG files embedded in the assembly, chosen by an
 * ImageResourceKind value. GetImage looks up a static cache keyed by kind and the current vertical
 * scale. On a miss, RenderResource maps the kind to a manifest resource name,
 * LoadSvgAsSkBitmapAsync copies that resource into memory, and RenderSvgStreamToSkBitmap
 * rasterises it with Svg.Skia onto a transparent canvas, centred. The cache is static, so all
 * instances share it, and later requests for the same kind at the same scale reuse the stored
 * bitmap.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using SkiaSharp;
using Svg.Skia;

namespace Valdator.Ixdevik.UnoPlatform
{
    /// <summary>
    /// Only GetImage is overridden here, and the only mutable state is the static cache, so
    /// instances carry nothing of their own.
    /// </summary>
    internal class ImageResourceStore : ResourceStoreBase
    {
        /// <summary>
        /// These are full manifest resource names, and the lookup is exact and case-sensitive: each
        /// must match the embedded asset's namespace plus folder path joined with dots, or
        /// rendering throws when that icon is first requested.
        /// </summary>
        private const string CopySvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.copy.svg";
        private const string FavouritesSvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.favourites.svg";
        private const string ShowerSvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.shower.svg";
        private const string TextSvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.text.svg";
        private const string HomeSvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.home.svg";
        private const string UnknownSvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.warning.svg";
        private const string SocketSvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.pries.svg";
        private const string BricksSvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.bricks.svg";
        private const string RoundBricksSvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.round_bricks.svg";
        private const string WindowSvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.window.svg";
        private const string DoorSvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.door.svg";
        private const string GateSvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.gate.svg";
        private const string StairsSvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.stairs.svg";
        private const string StairsRoundSvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.stairs_round.svg";
        private const string RectangleSvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.rectangle.svg";
        private const string AreaSvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.area.svg";
        private const string LinesSvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.lines.svg";
        private const string EmptyImageInstructionsSvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.empty_image_instructions.svg";
        private const string PictureSvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.picture.svg";
        private const string Maat1000SvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.maat_1000.svg";
        private const string Maat100SvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.maat_100.svg";
        private const string Maat1_00SvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.maat_1_00.svg";
        private const string Maat1000_mmSvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.maat_1000_mm.svg";
        private const string Maat100_cmSvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.maat_100_cm.svg";
        private const string Maat1_00_mSvgResourceName = "Valdator.Ixdevik.UnoPlatform.Assets.Images.maat_1_00_m.svg";

        // Bitmap cache. Keyed by resource identifier and screen density. Backs the synchronous GetImage.
        private static readonly ConcurrentDictionary<(ImageResourceKind resource, float density), SKBitmap> s_bitmapCache = new();

        /// <summary>
        /// The scale part of the key is read from UndoEngineProvider.GetScaleY at call time, so a
        /// scale change triggers a fresh render instead of reusing a bitmap sized for the old
        /// scale. If two threads miss together, GetOrAdd may run the factory more than once, but
        /// only one bitmap is stored and both callers receive it.
        /// </summary>
        public override IMatrix GetImage(ImageResourceKind resource)
        {
            return SkiaInterop.WrapBitmap(s_bitmapCache.GetOrAdd((resource, UndoEngineProvider.GetScaleY()), key => RenderResource(key.resource)));
        }

        /// <summary>
        /// Any kind not listed falls through to the warning icon instead of throwing, so an
        /// unmapped enum value still shows an image.
        /// </summary>
        private static SKBitmap RenderResource(ImageResourceKind resource)
        {
            return resource switch
            {
                ImageResourceKind.BitmapImageCopy => LoadSvgAsSkBitmapAsync(CopySvgResourceName),
                ImageResourceKind.BitmapImageFavourites => LoadSvgAsSkBitmapAsync(FavouritesSvgResourceName),
                ImageResourceKind.BitmapImageShower => LoadSvgAsSkBitmapAsync(ShowerSvgResourceName),
                ImageResourceKind.BitmapImageText => LoadSvgAsSkBitmapAsync(TextSvgResourceName),
                ImageResourceKind.BitmapImageHome => LoadSvgAsSkBitmapAsync(HomeSvgResourceName),
                ImageResourceKind.BitmapImageSocket => LoadSvgAsSkBitmapAsync(SocketSvgResourceName),
                ImageResourceKind.BitmapImageBricks => LoadSvgAsSkBitmapAsync(BricksSvgResourceName),
                ImageResourceKind.BitmapImageRoundBricks => LoadSvgAsSkBitmapAsync(RoundBricksSvgResourceName),
                ImageResourceKind.BitmapImageWindow => LoadSvgAsSkBitmapAsync(WindowSvgResourceName),
                ImageResourceKind.BitmapImageDoor => LoadSvgAsSkBitmapAsync(DoorSvgResourceName),
                ImageResourceKind.BitmapImageGate => LoadSvgAsSkBitmapAsync(GateSvgResourceName),
                ImageResourceKind.BitmapImageStairs => LoadSvgAsSkBitmapAsync(StairsSvgResourceName),
                ImageResourceKind.BitmapImageStairsRound => LoadSvgAsSkBitmapAsync(StairsRoundSvgResourceName),
                ImageResourceKind.BitmapImageRectangle => LoadSvgAsSkBitmapAsync(RectangleSvgResourceName),
                ImageResourceKind.BitmapImageArea => LoadSvgAsSkBitmapAsync(AreaSvgResourceName),
                ImageResourceKind.BitmapImageLines => LoadSvgAsSkBitmapAsync(LinesSvgResourceName),
                ImageResourceKind.BitmapImageEmptyImageInstructions => LoadSvgAsSkBitmapAsync(EmptyImageInstructionsSvgResourceName),
                ImageResourceKind.BitmapImagePicture => LoadSvgAsSkBitmapAsync(PictureSvgResourceName),
                ImageResourceKind.BitmapImageMaat1000 => LoadSvgAsSkBitmapAsync(Maat1000SvgResourceName),
                ImageResourceKind.BitmapImageMaat100 => LoadSvgAsSkBitmapAsync(Maat100SvgResourceName),
                ImageResourceKind.BitmapImageMaat1_00 => LoadSvgAsSkBitmapAsync(Maat1_00SvgResourceName),
                ImageResourceKind.BitmapImageMaat1000_mm => LoadSvgAsSkBitmapAsync(Maat1000_mmSvgResourceName),
                ImageResourceKind.BitmapImageMaat100_cm => LoadSvgAsSkBitmapAsync(Maat100_cmSvgResourceName),
                ImageResourceKind.BitmapImageMaat1_00_m => LoadSvgAsSkBitmapAsync(Maat1_00_mSvgResourceName),
                _ => LoadSvgAsSkBitmapAsync(UnknownSvgResourceName)
            };
        }
        
        /// <summary>
        /// Runs synchronously. GetManifestResourceStream returns null for a missing name, and the
        /// null-coalescing throw turns that into an InvalidOperationException that names the
        /// resource. The bytes are buffered into a MemoryStream so the SVG loader reads from a
        /// seekable stream, and the manifest stream is disposed on return.
        /// </summary>
        private static SKBitmap LoadSvgAsSkBitmapAsync(string resourceName)
        {
            if (string.IsNullOrWhiteSpace(resourceName))
            {
                throw new ArgumentException("Resource name cannot be null or whitespace.");
            }
            using var resourceStream = typeof(ImageResourceStore).Assembly.GetManifestResourceStream(resourceName) ?? throw new InvalidOperationException($"Embedded resource '{resourceName}' was not found.");
            using var memory = new MemoryStream();
            resourceStream.CopyTo(memory);
            // CopyTo leaves the position at the end of the stream; without this rewind the loader
            // would read zero bytes.
            memory.Position = 0;

            return RenderSvgStreamToSkBitmap(memory);
        }

        /// <summary>
        /// The SKSvg and the canvas are disposed here, but the returned bitmap is not, because it
        /// is handed to the cache and kept for later calls.
        /// </summary>
        private static SKBitmap RenderSvgStreamToSkBitmap(Stream svgStream)
        {
            if (svgStream == null)
            {
                throw new ArgumentNullException(nameof(svgStream));
            }

            using var skSvg = new SKSvg();
            skSvg.Load(svgStream);

            var picture = skSvg.Picture;

            if (picture == null)
            {
                throw new InvalidOperationException("Unsupported SVG content for Skia loader, no Picture found.");
            }
            var bounds = picture.CullRect;
            // Ceiling rounds fractional bounds up, and Max(1, …) keeps an empty picture from
            // causing a division by zero below; bounds of 0 × 0 become 1 × 1.
            float svgWidth = System.Math.Max(1, MathF.Ceiling(bounds.Width));
            float svgHeight = System.Math.Max(1, MathF.Ceiling(bounds.Height));

            // Fit the icon into a 30 device-independent-pixel box (scaled by the
            // current screen density), scaling uniformly to fit whichever axis
            // reaches the box limit first (preserves aspect ratio, no stretch).
            float density = UndoEngineProvider.GetScaleY();
            float point = 30 * density;
            float scaleForWidth = point / svgWidth;
            float scaleForHeight = point / svgHeight;
            // For example, a scale of 2 and a 24 × 12 SVG give point 60, a width scale of 2.5 and
            // a height scale of 5, so iconScale is 2.5 and the drawn icon is 60 × 30.
            float iconScale = System.Math.Min(scaleForWidth, scaleForHeight);
            SKMatrix iconMatrix = SKMatrix.CreateScale(iconScale, iconScale);

            // The bitmap side comes from ToPixelSize(32) while the icon is fitted to 30 × scale,
            // so the icon is sized independently of the canvas and then centred within it.
            int bitmapDimension = UndoEngineProvider.ToPixelSize(32f);
            float scaledWidth = svgWidth * iconScale;
            float scaledHeight = svgHeight * iconScale;

            var bitmap = new SKBitmap(bitmapDimension, bitmapDimension, SKColorType.Bgra8888, SKAlphaType.Premul);

            using var canvas = new SKCanvas(bitmap);
            // A new SKBitmap's pixels are not guaranteed to be zeroed, so clearing to fully
            // transparent gives the icon a see-through background.
            canvas.Clear(new SKColor(0, 0, 0, 0));
            // This centres the scaled icon. With a 64-pixel side and the 60 × 30 icon above, the
            // offset is (2, 17).
            canvas.Translate((bitmapDimension - scaledWidth) / 2f, (bitmapDimension - scaledHeight) / 2f);
            // The content begins at bounds.Left/Top, which iconMatrix scales by iconScale, so
            // shifting back by the same scaled amount moves the content's top-left corner onto the
            // centred offset; when both are zero the shift would do nothing and is skipped.
            if (bounds.Left != 0 || bounds.Top != 0)
            {
                // Align the scaled picture bounds with the canvas origin.
                canvas.Translate(-bounds.Left * iconScale, -bounds.Top * iconScale);
            }

            // iconMatrix is applied after the canvas translations, so the scaling affects only
            // picture coordinates, not the centring offsets already set.
            canvas.DrawPicture(picture, ref iconMatrix);
            // Flushes pending drawing into the bitmap's pixels before the bitmap is returned and
            // cached.
            canvas.Flush();
            return bitmap;
        }
    }
}
