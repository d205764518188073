/*
 * Supplies the base class with a getter and setter lambda for the Kortsluitstroom string of an
 * AutomatischeSchakelaar, a fixed ordered list of choices starting with null, and a string loaded
 * by resource id.
 */
using Valdator.Ixdevik.Model;

internal sealed class AutomatischeSchakelaarKortsluitstroomProperty : ListPropertyScroller<AutomatischeSchakelaar, string>
{
	public AutomatischeSchakelaarKortsluitstroomProperty(AutomatischeSchakelaar aut)
		: base(
			aut,
			k => k.Kortsluitstroom,
			(k, s) => k.Kortsluitstroom = s,
			new[]
			{
				null,
				"B6",
				"B10",
				"B13",
				"B16",
				"B20",
				"B25",
				"B32",
				"B40",
				"B50",
				"B63",
				"B80",
				"B100",
			},
			ResourceStringLoader.GetString(12634784))
	{
	}
}
