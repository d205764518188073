/*
 * Edits a Drukknop's Verklikkerlamp through a list property scroller that offers Ja and Nee. It
 * reads and writes the value through the two lambdas and takes its caption from a resource string.
 */
using Valdator.Math;
using Valdator.Ixdevik.Model;
using System.Text;

sealed class PushButtonIndicatorLampEditor : ListPropertyScroller<Drukknop, JaNee>
{
    public PushButtonIndicatorLampEditor(Drukknop node)
        : base(
          node,
          g => g.Verklikkerlamp,
          (g, value) => g.Verklikkerlamp = value,
          new[]
          {
               JaNee.Ja,
               JaNee.Nee,
          },
        ResourceStringLoader.GetString(12633435))
    { }

}
