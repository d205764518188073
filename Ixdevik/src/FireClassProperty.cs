/*
 * FireClassProperty exposes a Leiding's Brandklasse through ListPropertyScroller, with getter,
 * setter and a fixed list of choices: null plus two resource strings, and a label string.
 */
using System.Text;
using Valdator;
using Valdator.Ixdevik.Model;

internal sealed class FireClassProperty : ListPropertyScroller<Leiding, string>
{
    public FireClassProperty(Leiding leiding)
        :base(leiding, a => a.Brandklasse, (a, b) => a.Brandklasse = b, new[] { null!, ResourceStringLoader.GetString(12664172), ResourceStringLoader.GetString(12664184) }, ResourceStringLoader.GetString(12633368))
    { }
}
