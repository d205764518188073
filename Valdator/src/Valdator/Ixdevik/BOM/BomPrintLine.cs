/*
 * Records where one BOM line lands when printed: page index, cell position and size, and column
 * widths, all in millimetres as BomPrintRenderer computes them.
 */
namespace Valdator.Ixdevik.BOM
{
    internal class BomPrintLine
    {
        public BomPrintLine() { }

        public BomLine BomLine { get; set; }

        public int Page { get; set; }

        public float W { get; set; }

        public float X { get; set; }

        public float Y { get; set; }

        public float H { get; set; }

        public float WNodeCol { get; set; }

        public float WDescriptonCol { get; set; }

        public float WNumberCol { get; set; }
    }
}
