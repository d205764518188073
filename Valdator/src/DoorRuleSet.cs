/*
 * Registers four predicate and action rules that move a Deur's Type on: LinksDraaiend becomes
 * RechtsDraaiend, RechtsDraaiend becomes Gat when Gespiegeld is Ja and otherwise becomes
 * LinksDraaiend with Gespiegeld Ja, and Gat becomes LinksDraaiend with Gespiegeld Nee.
 */
using Valdator.Ixdevik.Model;

public sealed class DoorRuleSet: RuleDispatcher<Deur>
{
    public DoorRuleSet()
    {
        AddRule(
            (Deur a) => a.Type == DeurType.LinksDraaiend,
            delegate (Deur a)
            {
                a.Type = DeurType.RechtsDraaiend;
            });
        // This predicate and the next split on Gespiegeld, so a RechtsDraaiend door matches
        // exactly one of them.
        AddRule(
            (Deur a) => a.Type == DeurType.RechtsDraaiend && a.Gespiegeld == JaNee.Ja,
            (Deur a) =>
            {
                a.Type = DeurType.Gat;
            });
        AddRule(
            (Deur a) => a.Type == DeurType.RechtsDraaiend && a.Gespiegeld != JaNee.Ja,
            delegate (Deur a)
            {
                a.Type = DeurType.LinksDraaiend;
                a.Gespiegeld = JaNee.Ja;
            });
        AddRule(
            (Deur a) => (a.Type == DeurType.Gat),
            delegate (Deur a)
            {
                a.Type = DeurType.LinksDraaiend;
                a.Gespiegeld = JaNee.Nee;
            });
    }
}
