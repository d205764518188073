namespace Valdator.Ixdevik.UnoPlatform
{
    /// <summary>
    /// The base under which the program registers its image store (ImageResourceStore).
    /// </summary>
    internal abstract class ResourceStoreBase
    {
    }

    /// <summary>
    /// The icons ImageResourceStore renders from its embedded SVG resources.
    /// </summary>
    internal enum ImageResourceKind
    {
        BitmapImageCopy,
        BitmapImageFavourites,
        BitmapImageShower,
        BitmapImageText,
        BitmapImageHome,
        BitmapImageSocket,
        BitmapImageBricks,
        BitmapImageRoundBricks,
        BitmapImageWindow,
        BitmapImageDoor,
        BitmapImageGate,
        BitmapImageStairs,
        BitmapImageStairsRound,
        BitmapImageRectangle,
        BitmapImageArea,
        BitmapImageLines,
        BitmapImageEmptyImageInstructions,
        BitmapImagePicture,
        BitmapImageMaat1000,
        BitmapImageMaat100,
        BitmapImageMaat1_00,
        BitmapImageMaat1000_mm,
        BitmapImageMaat100_cm,
        BitmapImageMaat1_00_m,
    }
}
