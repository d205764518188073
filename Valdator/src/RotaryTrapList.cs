/*
 * Registers a single rule that matches every Draaitrap and negates its Hoek, so a Hoek of 30
 * becomes -30.
 */
using Valdator.Ixdevik.Model;


public sealed class RotaryTrapList : RuleDispatcher<Draaitrap>
{
    public RotaryTrapList()
    {
        AddRule(trap => true, trap =>
        {
            trap.Hoek = -trap.Hoek;
        });
    }
}
