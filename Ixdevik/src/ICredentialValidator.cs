/// <summary>
/// Returns only a yes or no result for the given pair.
/// </summary>
internal interface ICredentialValidator
{
	bool ValidateCredentials(string userName, string password);
}
