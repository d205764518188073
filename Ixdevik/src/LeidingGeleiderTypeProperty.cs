/*
 * Lets the user step a Leiding's GeleiderType through five fixed strings loaded from resources. It
 * gives the base list scroller a getter and a setter on the wrapped Leiding. One more resource
 * string is passed as the last base argument.
 */
using Valdator.Ixdevik.Model;

internal sealed class LeidingGeleiderTypeProperty : ListPropertyScroller<Leiding, string>
{
    public LeidingGeleiderTypeProperty(Leiding leiding)
        : base(
            leiding,
            target => target.GeleiderType,
            (target, value) => target.GeleiderType = value,
            new[]
            {
                ResourceStringLoader.GetString(12664148),
                ResourceStringLoader.GetString(12664154),
                ResourceStringLoader.GetString(12664096),
                ResourceStringLoader.GetString(12664064),
                ResourceStringLoader.GetString(12664085)
            },
            ResourceStringLoader.GetString(12633229))
    {
    }
}
