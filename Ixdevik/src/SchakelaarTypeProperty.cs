/*
 * Lets the user step a Schakelaar's Type through five switch types in a fixed order, reading and
 * writing the property through lambdas given to the base list scroller. A resource string is
 * passed as the last argument.
 */
using Valdator.Ixdevik.Model;

internal sealed class SchakelaarTypeProperty : ListPropertyScroller<Schakelaar, SchakelaarType>
{
    public SchakelaarTypeProperty(Schakelaar schakelaar)
        : base(
            schakelaar,
            target => target.Type,
            (target, value) => target.Type = value,
            new[]
            {
                SchakelaarType.Gewoon,
                SchakelaarType.Wissel,
                SchakelaarType.Kruis,
                SchakelaarType.DubbeleAansteking,
                SchakelaarType.DubbeleWissel
            },
            ResourceStringLoader.GetString(12634057))
    {
    }
}
