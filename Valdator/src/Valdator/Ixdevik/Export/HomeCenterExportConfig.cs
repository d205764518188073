/*
 * Holds the four colour strings used for fill and outline of walls and items in a home-center
 * export, as an immutable record. Each colour defaults to the same string.
 */
namespace Valdator.Ixdevik.Export
{
    public record HomeCenterExportConfig
    {
        public HomeCenterExportConfig()
        {
        }

        /// <summary>
        /// A with expression clones through this user-defined copy constructor. Any property added
        /// later must be copied here too, or a with-copy will silently reset it to its initializer.
        /// </summary>
        protected HomeCenterExportConfig(HomeCenterExportConfig original)
        {
            this.ColorWallFill = original.ColorWallFill;
            this.ColorWallOutline = original.ColorWallOutline;
            this.ColorItemsFill = original.ColorItemsFill;
            this.ColorItemsOutline = original.ColorItemsOutline;
        }

        /// <summary>
        /// All four colours start from one identical string, so walls and items look the same until
        /// a caller overrides a value with an init assignment.
        /// </summary>
        public string ColorWallFill { get; init; } = "#ff000000";
        public string ColorWallOutline { get; init; } = "#ff000000";
        public string ColorItemsFill { get; init; } = "#ff000000";
        public string ColorItemsOutline { get; init; } = "#ff000000";
    }
}
