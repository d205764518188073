/*
 * Turns an AutomatischeSchakelaar into an EasyPanel LeakCurrentBreaker component. Every other
 * node, and any breaker that fails the checks, yields null.
 */
using Valdator.Ixdevik.Export.EasyPanel;
using Valdator.Ixdevik.Model;

internal sealed class LeakCurrentBreakerExporter : ExportComponentFactory
{
    public override BaseComponent CreateComponent(Node node)
    {
        if (node is not AutomatischeSchakelaar automatischeSchakelaar) return null;
        // A component is produced only for the Automaat type with a positive VerliesStroomsterkte
        // and without MaximumstroomBeveiliging.
        if (automatischeSchakelaar.Type != AutomatischeSchakelaarType.Automaat || automatischeSchakelaar.VerliesStroomsterkte <= 0 || automatischeSchakelaar.MaximumstroomBeveiliging == JaNee.Ja) return null;
        LeakCurrentBreaker breaker = new LeakCurrentBreaker();
        // A zero nominal current or pole count leaves the component's own default in place.
        // VerliesStroomsterkte is always copied.
        if (automatischeSchakelaar.NominaleStroomsterkte != default) breaker.InomIn = automatischeSchakelaar.NominaleStroomsterkte;
        if ((int)automatischeSchakelaar.AantalPolen != default) breaker.NrOfPoles = (int)automatischeSchakelaar.AantalPolen;
        breaker.Value = automatischeSchakelaar.VerliesStroomsterkte;
        return breaker;
    }
}
