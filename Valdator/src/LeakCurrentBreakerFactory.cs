/*
 * Turns an automatic switch node into an EasyPanel leakage-current breaker component, or returns
 * null when the node does not qualify.
 */
using Valdator.Ixdevik.Model;
using Valdator.Ixdevik.Export.EasyPanel;

internal sealed class LeakCurrentBreakerFactory
: ExportComponentFactory
{
	public LeakCurrentBreakerFactory()
	{
	}

	public override BaseComponent CreateComponent(Node input)
	{
		if (input is not AutomatischeSchakelaar switch_input)
			return null;
		// Only an Automaat with a positive leakage current and MaximumstroomBeveiliging other than
		// Ja qualifies.
		if (switch_input.Type == AutomatischeSchakelaarType.Automaat && switch_input.VerliesStroomsterkte > 0 && switch_input.MaximumstroomBeveiliging != JaNee.Ja)
		{
			LeakCurrentBreaker leakCurrentBreaker = new LeakCurrentBreaker();
			// A zero current and NietGespecifieerd poles leave those properties as constructed.
			if (switch_input.NominaleStroomsterkte != 0)
			{ leakCurrentBreaker.InomIn = switch_input.NominaleStroomsterkte; }
			if (switch_input.AantalPolen != Polen.NietGespecifieerd)
			{ leakCurrentBreaker.NrOfPoles = (int)switch_input.AantalPolen; }
			leakCurrentBreaker.Value = switch_input.VerliesStroomsterkte;
			return leakCurrentBreaker;
		}
		return null;
	}
}
