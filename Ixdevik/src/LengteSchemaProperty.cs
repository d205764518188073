/*
 * Lets the user step a Leiding's LengteSchema through a fixed list of decimal lengths from 0 to
 * 100. It works through the base list scroller with a getter and setter lambda, plus one resource
 * string as the last argument.
 */
using Valdator.Ixdevik.Model;

internal sealed class LengteSchemaProperty : ListPropertyScroller<Leiding, decimal>
{
    /// <summary>
    /// Steps are 1 up to 20, 2 up to 40, then 5 up to 100, which gives 43 values in all.
    /// </summary>
    public LengteSchemaProperty(Leiding leiding)
        : base(
            leiding,
            target => target.LengteSchema,
            (target, value) => target.LengteSchema = value,
            new[]
            {
                0m, 1m, 2m, 3m, 4m, 5m, 6m, 7m, 8m, 9m,
                10m, 11m, 12m, 13m, 14m, 15m, 16m, 17m, 18m, 19m,
                20m, 22m, 24m, 26m, 28m, 30m, 32m, 34m, 36m, 38m,
                40m, 45m, 50m, 55m, 60m, 65m, 70m, 75m, 80m, 85m,
                90m, 95m, 100m
            },
            ResourceStringLoader.GetString(12633159))
    {
    }

    /// <summary>
    /// Gives false for this list instead of what the base class would give.
    /// </summary>
    protected override bool IsCircular() { return false; }
}
