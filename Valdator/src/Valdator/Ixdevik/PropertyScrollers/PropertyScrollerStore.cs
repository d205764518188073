/*
 * Picks the property scroller objects that apply to a model object, based on the object's runtime
 * type. Callers enumerate GetScrollers, and the scrollers are created lazily as the sequence is
 * walked. Each new enumeration builds fresh instances that wrap the same subject.
 */
using System.Collections.Generic;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.PropertyScrollers
{
    public static class PropertyScrollerStore
    {
        /// <summary>
        /// Yields nothing for null or for an object matching none of the checked types, because
        /// every is test then fails. For example, a Leiding that does not implement IAantal yields
        /// exactly eight scrollers, in the order listed below.
        /// </summary>
        public static IEnumerable<IPropertyScroller> GetScrollers(object subject)
        {
            // This test stands apart from the chain below, so an object implementing IAantal gets
            // this count scroller first and then any type-specific scrollers as well.
            if (subject is IAantal)
            {
                yield return new IAantalAantalScroller((IAantal)subject);
            }

            // Only the first matching branch of this else-if chain runs. An object matching
            // several of these types would get only the earliest branch's scrollers, so reordering
            // the branches changes the result in that case.
            if (subject is AutomatischeSchakelaar)
            {
                yield return new AutomatischeSchakelaarUitschakelcurveScroller((AutomatischeSchakelaar)subject);
                yield return new AutomatischeSchakelaarKortsluitstroomScroller((AutomatischeSchakelaar)subject);
                yield return new AutomatischeSchakelaarAantalPolenScroller((AutomatischeSchakelaar)subject);
                yield return new AutomatischeSchakelaarNominaleStroomsterkteScroller((AutomatischeSchakelaar)subject);
                yield return new AutomatischeSchakelaarVerliesStroomsterkteScroller((AutomatischeSchakelaar)subject);
                yield return new AutomatischeSchakelaarVerliesstroomschakelaarTypeScroller((AutomatischeSchakelaar)subject);
            }
            else if (subject is Contactdoos)
            {
                yield return new ContactdoosAantalScroller((Contactdoos)subject);
                yield return new ContactdoosBeschermingsgeleiderScroller((Contactdoos)subject);
                yield return new ContactdoosNulgeleiderScroller((Contactdoos)subject);
                yield return new ContactdoosKinderbeschermingScroller((Contactdoos)subject);
                yield return new ContactdoosAantalFasenScroller((Contactdoos)subject);
            }
            else if (subject is Drukknop)
            {
                yield return new DrukknopCompactSymboolScroller((Drukknop)subject);
                yield return new DrukknopVerklikkerlampScroller((Drukknop)subject);
            }
            else if (subject is Leiding)
            {
                yield return new LeidingGeleiderTypeScroller((Leiding)subject);
                yield return new LeidingBrandklasseScroller((Leiding)subject);
                yield return new LeidingAantalGeleidersScroller((Leiding)subject);
                yield return new LeidingGeleiderDoorsnedeScroller((Leiding)subject);
                yield return new LeidingInBuisScroller((Leiding)subject);
                yield return new LeidingMateriaalKarakteristiekScroller((Leiding)subject);
                yield return new LeidingPlaatsingScroller((Leiding)subject);
                yield return new LeidingLengteSchemaScroller((Leiding)subject);
            }
            else if (subject is Lichtpunt)
            {
                yield return new LichtpuntTypeScroller((Lichtpunt)subject);
                yield return new LichtpuntIngebouwdeSensorScroller((Lichtpunt)subject);
            }
            else if (subject is Schakelaar)
            {
                // Each of these is built around the cast subject and returned as an
                // IPropertyScroller, like the scrollers above.
                yield return new SchakelaarTypeProperty((Schakelaar)subject);
                yield return new PolesEditor((Schakelaar)subject);
                yield return new SwitchIndicatorLampEditor((Schakelaar)subject);
            }
        }
    }
}
