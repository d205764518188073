/*
 * Builds the property scrollers shown for a selected object and yields them lazily as the caller
 * enumerates. An object implementing IAantal first gets a count scroller. After that, at most one
 * type-specific group follows, taken from the first matching branch of the else-if chain. An
 * object matching none of the listed types yields only the count scroller, or nothing.
 */
using Valdator.Ixdevik.Model;
using System.Collections.Generic;

namespace Valdator.Ixdevik.PropertyScrollers
{
    public static class PropertyScrollerStore
    {
        /// <summary>
        /// This is an iterator, so no scroller is built until the sequence is enumerated, and each
        /// enumeration builds fresh instances.
        /// </summary>
        public static IEnumerable<IPropertyScroller> GetScrollers(object subject)
        {
            // This check stands apart from the chain below, so a subject can get the count
            // scroller and a type group together.
            if (subject is IAantal)
                yield return new CountPropertyScroller((IAantal)subject);

            // Branch order matters for a subject that derives from more than one listed type,
            // because only the first match yields its group.
            if (subject is AutomatischeSchakelaar a)
            {
                yield return new TripCurveProperty(a);
                yield return new AutomatischeSchakelaarKortsluitstroomProperty(a);
                yield return new BreakerPolesSelector(a);
                yield return new NominalCurrentProperty(a);
                yield return new LossCurrentSelector(a);
                yield return new LeakageTypeProperty(a);
            }
            else if (subject is Contactdoos c)
            {
                yield return new SocketCountEditor(c);
                yield return new ProtectiveConductorEditor(c);
                yield return new NeutralConductorEditor(c);
                yield return new ChildProtectionEditor(c);
                yield return new ContactdoosPhaseCountEditor(c);
            }
            else if (subject is Drukknop d)
            {
                yield return new DrukknopCompactSymbolEditor(d);
                yield return new PushButtonIndicatorLampEditor(d);
            }
            else if (subject is Leiding l)
            {
                yield return new LeidingGeleiderTypeProperty(l);
                yield return new FireClassProperty(l);
                yield return new ConductorCountEditor(l);
                yield return new ConductorCrossSectionEditor(l);
                yield return new InDuctProperty(l);
                yield return new CableMaterialSelector(l);
                yield return new LeidingPlaatsingProperty(l);
                yield return new LengteSchemaProperty(l);
            }
            else if (subject is Lichtpunt li)
            {
                yield return new LightPointTypeEditor(li);
                yield return new LichtpuntSensorTypeEditor(li);
            }
            else if (subject is Schakelaar s)
            {
                yield return new SchakelaarTypeProperty(s);
                yield return new PolesEditor(s);
                yield return new SwitchIndicatorLampEditor(s);
            }
        }
    }
}
