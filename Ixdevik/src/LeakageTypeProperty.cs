/*
 * LeakageTypeProperty exposes an AutomatischeSchakelaar's VerliesstroomschakelaarType through
 * ListPropertyScroller. Its choices are null followed by three resource strings, and it is given a
 * label string.
 */
using Valdator;
using Valdator.Ixdevik.Model;

internal sealed class LeakageTypeProperty : ListPropertyScroller<AutomatischeSchakelaar, string>
{
    public LeakageTypeProperty(AutomatischeSchakelaar schakelaar)
        :base(schakelaar, a => a.VerliesstroomschakelaarType, (a, b) => a.VerliesstroomschakelaarType = b, new[] { null!, ResourceStringLoader.GetString(12663944), ResourceStringLoader.GetString(12663965), ResourceStringLoader.GetString(12663918) }, ResourceStringLoader.GetString(12634675))
    { }
}
