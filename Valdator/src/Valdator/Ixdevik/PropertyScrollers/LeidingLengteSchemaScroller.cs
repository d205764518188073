/*
 * Scrolls the LengteSchema of a Leiding through 43 fixed lengths from 0 to 100. Overriding Wrap to
 * false makes Peek clip the index to 0..42 instead of taking it modulo 43.
 */
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers;

class LeidingLengteSchemaScroller : ListScroller<Leiding, decimal>
{
    public LeidingLengteSchemaScroller(Leiding leiding) : base(leiding, n => n.LengteSchema, (n, v) => n.LengteSchema = v, [0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18,
        19, 20, 22, 24, 26, 28, 30, 32, 34, 36, 38, 40, 45, 50, 55, 60, 65, 70, 75, 80, 85, 90, 95, 100], "Lengte schema")
    {
    }

    protected override bool Wrap
    {
        get { return false; }
    }
}
