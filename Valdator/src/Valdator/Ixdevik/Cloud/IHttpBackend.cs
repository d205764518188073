/*
 * Abstracts JSON GET and POST calls with optional Accept-Language and bearer token. Typed calls
 * return a deserialized Response, while PostWithNoResponseAsync returns only a status-based string
 * Response.
 */
using System.Threading.Tasks;

namespace Valdator.Ixdevik.Cloud
{
    public interface IHttpBackend
    {
        Task<Response<T>> PostAsync<T>(string path, object body, string acceptLanguage = null, string bearerToken = null) where T : class;
        Task<Response<string>> PostWithNoResponseAsync(string path, object body, string acceptLanguage = null, string bearerToken = null);
        Task<Response<T>> GetAsync<T>(string path, string acceptLanguage = null, string bearerToken = null) where T : class;
    }
}
