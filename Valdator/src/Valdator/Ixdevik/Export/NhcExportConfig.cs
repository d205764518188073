/*
 * Immutable record of export limits and colours. It holds pixel bounds per side, a total pixel
 * bound and a byte bound, plus five colour strings for walls, items and a separate drawing colour.
 * Callers build variants with object initializers or with expressions.
 */
namespace Valdator.Ixdevik.Export
{
    public record NhcExportConfig
    {
        public NhcExportConfig()
        {
        }

        /// <summary>
        /// Records use this constructor for with expressions. It copies all nine properties by
        /// hand, so a new property must also be added here or copies will fall back to its default.
        /// </summary>
        protected NhcExportConfig(NhcExportConfig original)
        {
            this.MaxPixelsW = original.MaxPixelsW;
            this.MaxPixelsH = original.MaxPixelsH;
            this.MaxPixelsTotal = original.MaxPixelsTotal;
            this.MaxBytes = original.MaxBytes;
            this.ColorWallFill = original.ColorWallFill;
            this.ColorWallOutline = original.ColorWallOutline;
            this.ColorItemsFill = original.ColorItemsFill;
            this.ColorItemsOutline = original.ColorItemsOutline;
            this.ColorDwg = original.ColorDwg;
        }

        /// <summary>
        /// With the defaults, an image capped at 8192 by 8192 holds at most 67,108,864 pixels. That
        /// is well under MaxPixelsTotal (1,073,741,824), so the per-side limits are reached first
        /// unless they are raised.
        /// </summary>
        public int MaxPixelsW { get; init; } = 8192;
        public int MaxPixelsH { get; init; } = 8192;
        public int MaxPixelsTotal { get; init; } = 1073741824; //1GB
        public int MaxBytes { get; init; } = 4194304; //4MB
        public string ColorWallFill { get; init; } = "#ff000000";
        public string ColorWallOutline { get; init; } = "#ff000000";
        public string ColorItemsFill { get; init; } = "#ff000000";
        public string ColorItemsOutline { get; init; } = "#ff000000";
        public string ColorDwg { get; init; } = "#ff000000";
    }
}
