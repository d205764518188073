namespace Valdator.Ixdevik.UnoPlatform
{
    /// <summary>
    /// The base under which the program registers its image store (ImageResourceStore); the
    /// toolbox view models take their icons from it.
    /// </summary>
    public abstract class ResourceStoreBase
    {
        public abstract IMatrix GetImage(ImageResourceKind resource);
    }

    /// <summary>
    /// The icons ImageResourceStore renders from its embedded SVG resources.
    /// </summary>
    public enum ImageResourceKind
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
