/*
 * Sets up a ListScroller over an automatic switch's trip-curve string, taking its allowed values
 * from UitschakelcurveStandardValues rather than from an inline list.
 */
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Model.StandardValues;

namespace Valdator.Ixdevik.PropertyScrollers
{
    internal class AutomatischeSchakelaarUitschakelcurveScroller : ListScroller<AutomatischeSchakelaar, string>
    {
        /// <summary>
        /// Any change to the shared ScrollerValues list changes what this scroller is given.
        /// </summary>
        public AutomatischeSchakelaarUitschakelcurveScroller(AutomatischeSchakelaar automatischeSchakelaar)
            : base(automatischeSchakelaar,
                n => n.Uitschakelcurve,
                (n, v) => n.Uitschakelcurve = v,
                UitschakelcurveStandardValues.ScrollerValues,
                "Text_Model_Uitschakelcurve"
            ) {
        }
    }
}
