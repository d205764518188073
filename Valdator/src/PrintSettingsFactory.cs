/*
 * Maps a Papierformaat to a full paper rectangle and to a printable rectangle inset from it.
 * ApplyPaperFormat writes both rectangles onto a PrintSettings and returns that same instance, so
 * the call can be chained.
 */
using Valdator.Math;
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Rendering.Printing;


public static class PrintSettingsFactory
{
    private static (float width, float height) GetPaperDimensions(Papierformaat papierformaat)
    {
        // Each pair is returned as (shorter, longer) side. Any format not listed here, A4
        // included, falls back to the last pair.
        var (width, height) = papierformaat switch
        {
            Papierformaat.A3 => (1169, 1654),
            Papierformaat.A2 => (1654, 2339),
            Papierformaat.A1 => (2339, 3311),
            Papierformaat.A0 => (3311, 4681),
            _ => (827, 1169)
        };
        return (width, height);
    }

    public static Rectangle2D GetPaperBounds(Papierformaat papierformaat)
    {
        var (width, height) = GetPaperDimensions(papierformaat);
        // The longer side is passed in the width position, so the rectangle is landscape; for
        // example, A3 becomes 1654 wide and 1169 tall.
        var rect = new Rectangle2D(0, 0, height, width);
        return rect;
    }

    public static Rectangle2D GetPrintableBounds(Papierformaat papierformaat)
    {
        var size = GetPaperBounds(papierformaat);
        // Trims 5 units from each edge, so A3 becomes (5, 5, 1644, 1159).
        return new Rectangle2D(5, 5, size.Width - 10, size.Height - 10);
    }

    public static PrintSettings ApplyPaperFormat(this PrintSettings printSettings, Papierformaat papierformaat)
    {
        printSettings.Size = GetPaperBounds(papierformaat);
        printSettings.PrintableArea = GetPrintableBounds(papierformaat);
        return printSettings;
    }
}
