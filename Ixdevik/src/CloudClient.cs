/*
 * Calls the admin endpoints of the cloud service through an injected HTTP backend: registration,
 * lease renewal, application URLs and ping. Each method builds a relative path and returns the
 * backend's typed Response unchanged. Both dependencies are checked for null when the client is
 * built.
 */
using Valdator.Globalization;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Cloud;
using Valdator.Ixdevik.Cloud.Dto;

internal sealed class CloudClient : IAdminCenter
{
    private readonly IHttpBackend backend;
    private readonly IResourceStore store;
    private readonly TimeSpan defaultLeaseDuration = TimeSpan.FromSeconds(5);

    public CloudClient(IHttpBackend backend, IResourceStore store)
    {
        this.backend = backend ?? throw new ArgumentNullException(nameof(backend));
        this.store = store ?? throw new ArgumentNullException(nameof(store));
    }

    public async Task<Response<SignedLease>> Register(string accountName, string secret, string machineId)
    {
        // The parameters go into request fields with different names: accountName becomes Partner,
        // secret becomes Email and machineId becomes LicenseId.
        var request = new RegisterLicensedUserRequest
        {
            Partner = accountName,
            Email = secret,
            LicenseId = machineId
        };

        return await backend.GetAsync<SignedLease, RegisterLicensedUserRequest>("/api/admin/register", request).ConfigureAwait(false);
    }

    /// <summary>
    /// The token is added as it is as the leaseId query value.
    /// </summary>
    public async Task<Response<SignedLease>> Renew(string leaseToken) => await backend.GetAsync<SignedLease>("/api/admin/renew?leaseId=" + leaseToken);

    public async Task<Response<ApplicationUrls>> GetUrlsAsync() => await backend.GetAsync<ApplicationUrls>("/api/admin/urls");

    /// <summary>
    /// Builds a Response that holds a problem-details body and uses the same status code in both
    /// places.
    /// </summary>
    private Response<T> Problem<T>(string? detail, string? title, string? type, int status) where T : class => new(new()
    {
        Detail = detail,
        Status = status,
        Title = title,
        Type = type
    }, status);

    public async Task<Response<string>> Ping() => await backend.GetAsync<string>("/api/admin/ping");
}
