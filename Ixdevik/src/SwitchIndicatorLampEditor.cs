/*
 * Edits a Schakelaar's Verklikkerlamp by choosing between JaNee.Ja and JaNee.Nee through a list
 * scroller.
 */
using Valdator.Ixdevik.Model;

internal sealed class SwitchIndicatorLampEditor : ListPropertyScroller<Schakelaar, JaNee>
{
    public SwitchIndicatorLampEditor(Schakelaar node) : base(node, m => m.Verklikkerlamp, (m, value) => m.Verklikkerlamp = value, [JaNee.Ja, JaNee.Nee], ResourceStringLoader.GetString(12633435)) { }
}
