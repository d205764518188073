using System.Threading.Tasks;

namespace Valdator.Ixdevik.Cloud
{
	/// <summary>
	/// All calls take a path relative to the base URL and return a Response wrapper. T must be a
	/// reference type. A null bearer token means the request is sent without one, a null
	/// acceptLanguage leaves the language unspecified. PostWithNoResponseAsync is for calls where
	/// no typed body is expected back; its result is only a string.
	/// </summary>
	public interface IHttpBackend
	{
		/// <summary>
		/// Plaats een POST-request naar de opgegeven URL.
		/// </summary>
		/// <typeparam name="T">Het retourtype.</typeparam>
		/// <param name="path">Het pad, die ná de Base URL wordt aangeroepen.</param>
		/// <param name="body">Het body-object dat staat te worden verstuurd, of null voor geen body.</param>
		/// <param name="acceptLanguage">De gewenste taal voor antwoord.</param>
		/// <param name="bearerToken">Een eventuele bearer token, of null indien niet van toepassing.</param>
		/// <returns>Antwoord van de server.</returns>
		Task<Response<T>> PostAsync<T>(string path, object? body, string? acceptLanguage = null, string? bearerToken = null) where T : class;

		/// <summary>
		/// Plaats een POST-request naar de opgegeven URL.
		/// </summary>
		/// <param name="path">Het pad, die ná de Base URL wordt aangeroepen.</param>
		/// <param name="body">Het body-object dat staat te worden verstuurd, of null voor geen body.</param>
		/// <param name="acceptLanguage">De gewenste taal voor antwoord.</param>
		/// <param name="bearerToken">Een eventuele bearer token, of null indien niet van toepassing.</param>
		/// <returns>Antwoord van de server.</returns>
		Task<Response<string>> PostWithNoResponseAsync(string path, object? body, string? acceptLanguage = null, string? bearerToken = null);

		/// <summary>
		/// Plaats een GET-request naar de opgegeven URL.
		/// </summary>
		/// <typeparam name="T">Het retourtype.</typeparam>
		/// <param name="path">Het pad, die ná de Base URL wordt aangeroepen.</param>
		/// <param name="acceptLanguage">De gewenste taal voor antwoord.</param>
		/// <param name="bearerToken">Een eventuele bearer token, of null indien niet van toepassing.</param>
		/// <returns>Antwoord van de server.</returns>
		Task<Response<T>> GetAsync<T>(string path, string? acceptLanguage = null, string? bearerToken = null) where T : class;
	}
}
