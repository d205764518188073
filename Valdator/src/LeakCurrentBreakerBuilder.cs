/*
 * Maps an AutomatischeSchakelaar node to an EasyPanel LeakCurrentCircuitBreaker for export. Any
 * other node type, or a switch that fails the conditions, gives null.
 */
using Valdator.Ixdevik.Export.EasyPanel;
using Valdator.Ixdevik.Model;

internal sealed class LeakCurrentBreakerBuilder : ExportComponentFactory
{
    public override BaseComponent? CreateComponent(Node node)
    {
        if (node is not AutomatischeSchakelaar automatischeSchakelaar)
        {
            return null;
        }

        // A component is created only for type Automaat with a positive VerliesStroomsterkte and a
        // nonzero MaximumstroomBeveiliging.
        if ((automatischeSchakelaar.Type == AutomatischeSchakelaarType.Automaat) &&
            (automatischeSchakelaar.VerliesStroomsterkte > 0) &&
            (automatischeSchakelaar.MaximumstroomBeveiliging != 0))
        {
            var result = new Valdator.Ixdevik.Export.EasyPanel.LeakCurrentCircuitBreaker();

            // A zero nominal current or pole count leaves the component's own default for that
            // property unchanged.
            if (automatischeSchakelaar.NominaleStroomsterkte != 0)
            {
                result.InomIn = automatischeSchakelaar.NominaleStroomsterkte;
            }

            if (automatischeSchakelaar.AantalPolen != 0)
            {
                result.NrOfPoles = (int)automatischeSchakelaar.AantalPolen;
            }

            result.Value = automatischeSchakelaar.VerliesStroomsterkte;

            return result;
        }

        return null;
    }
}
