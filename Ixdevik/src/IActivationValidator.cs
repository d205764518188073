/// <summary>
/// Pairs a display label with a match test for an input value.
/// </summary>
internal interface IActivationValidator
{
	string GetLabel();

	bool Matches(string value);
}
