/*
 * Adds two rules on Gespiegeld, each pairing a test with an assignment: Ja becomes Nee, and Nee
 * becomes Ja.
 */
using Valdator.Ixdevik.Model;

public sealed class GarageMirrorRules : RuleDispatcher<Garagepoort>
{
	public GarageMirrorRules()
	{
		AddRule(
			a => a.Gespiegeld == JaNee.Ja,
			a => a.Gespiegeld = JaNee.Nee);
		AddRule(
			a => a.Gespiegeld == JaNee.Nee,
			a => a.Gespiegeld = JaNee.Ja);
	}
}
