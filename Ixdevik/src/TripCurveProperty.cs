/*
 * Exposes an AutomatischeSchakelaar's Uitschakelcurve through ListPropertyScroller. The choices
 * come from UitschakelcurveStandardValues.ScrollerValues, so editing that list changes what is
 * offered.
 */
using System;
using System.Text;
using Valdator;
using Valdator.Ixdevik.Model;

internal sealed class TripCurveProperty : ListPropertyScroller<AutomatischeSchakelaar, String>
{
    public TripCurveProperty(AutomatischeSchakelaar schakelaar)
        :base(schakelaar, a => a.Uitschakelcurve, (a, b) => a.Uitschakelcurve = b, Valdator.Ixdevik.Model.StandardValues.UitschakelcurveStandardValues.ScrollerValues, ResourceStringLoader.GetString(12634728))
    { }
}
