using System;
using System.Threading;
using System.Threading.Tasks;

/// <summary>
/// The HTTP calls the admin-centre client makes (ApiClient); every answer comes back as a
/// ResourceHandle holding either the value or the problem.
/// </summary>
public interface ApiClientBase
{
    Task<ResourceHandle<T>> GetAsync<T>(string uri, string bearerToken = null, string knownLanguages = null, CancellationToken cancellationToken = default) where T : class;
    Task<ResourceHandle<T>> PostAsync<T>(string uri, object obj, string bearerToken = null, string knownLanguages = null, CancellationToken cancellationToken = default) where T : class;
    Task<ResourceHandle<string>> PostWithHandlerAsync(string uri, object obj, Func<string, CancellationToken, Task> receiver, string bearerToken = null, string knownLanguages = null, CancellationToken cancellationToken = default);
    Task<ResourceHandle<string>> PostRawAsync(string uri, object obj, string bearerToken = null, string knownLanguages = null, CancellationToken cancellationToken = default);
}
