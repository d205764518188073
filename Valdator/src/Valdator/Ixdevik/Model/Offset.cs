namespace Valdator.Ixdevik.Model
{
    /// <summary>
    /// Distances from a node's centre to where its texts are placed, one for each side.
    /// </summary>
    public struct Offset
    {
        public Offset(float left, float top, float right, float bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public float Left { get; set; }

        public float Top { get; set; }

        public float Right { get; set; }

        public float Bottom { get; set; }
    }
}
