/*
 * Binds an AutomatischeSchakelaar's NominaleStroomsterkte to a fixed list of integers through
 * ListPropertyScroller, passing a getter and a setter lambda, the list and the text "ALLE".
 */
using Model = Valdator.Ixdevik.Model;

internal sealed class NominalCurrentProperty: ListPropertyScroller< Model.AutomatischeSchakelaar, int >
{
	/// <summary>
	/// The list keeps its written order, with 0, 2, 4, 6 and 10 placed after 63.
	/// </summary>
	public NominalCurrentProperty(Model.AutomatischeSchakelaar schakelaar) : base(
														schakelaar,
														((Model.AutomatischeSchakelaar item) => item.NominaleStroomsterkte),
														((Model.AutomatischeSchakelaar item, int value) => item.NominaleStroomsterkte = value),
														new int[]
														{
															16,
															20,
															25,
															32,
															40,
															63,
															0,
															2,
															4,
															6,
															10
														},
														"ALLE")
	{
	}
}
