/*
 * Lets a Drukknop's CompactSymbool be set to Ja or Nee through the list scroller base, with a
 * resource string.
 */
using System.Text;

using Valdator.Ixdevik.Model;

internal sealed class DrukknopCompactSymbolEditor : ListPropertyScroller<Drukknop, JaNee>
{
	public DrukknopCompactSymbolEditor(Drukknop drukknop)
		: base
		(
			drukknop,
			static node => node.CompactSymbool,
			static (node, value) => node.CompactSymbool = value,
			[JaNee.Ja, JaNee.Nee],
			ResourceStringLoader.GetString(12633467)
		)
	{ }
}
