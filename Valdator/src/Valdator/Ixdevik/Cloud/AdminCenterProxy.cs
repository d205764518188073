/*
 * Sends license, URL, ping, log and news calls to the admin center through an IHttpBackend,
 * passing the resource store's language with every call. All of them share one path: the backend
 * task is raced against a five-second delay. A timeout, or an exception while awaiting, becomes a
 * Response holding a Problem with localized texts and a negative client status code. Callers thus
 * see these local failures as ordinary failed Responses, which ServerDidNotRespond tells apart
 * from answers the server did give.
 */
using Valdator.Globalization;
using Valdator.Ixdevik.Authorization.Online;
using Valdator.Ixdevik.Authorization.Online.Dto;
using Valdator.Ixdevik.Cloud.Dto;
using System;
using System.Threading.Tasks;

namespace Valdator.Ixdevik.Cloud
{
    internal class AdminCenterProxy : IAdminCenter, IConfigCenter, ILicenseCenter
    {
        private readonly IHttpBackend m_backend;
        private readonly ResourceStore m_resourceStore;
        /// <summary>
        /// One five-second limit for every call of this proxy, with no retry after it runs out.
        /// </summary>
        private readonly TimeSpan m_httpRequestTimeout = TimeSpan.FromSeconds(5);

        public AdminCenterProxy(IHttpBackend backend, ResourceStore resourceStore)
        {
            // Both dependencies are required up front, so later calls do not check them for null.
            this.m_backend = backend ?? throw new ArgumentNullException("backend");
            m_resourceStore = resourceStore ?? throw new ArgumentNullException("resourceStore");
        }

        public async Task<Response<SignedLease>> ActivateAsync(string activationKey, string deviceFingerprint, string deviceFriendlyName)
        {
            // Posted without a bearer token; the key and device data travel in the JSON body.
            Task<Response<SignedLease>> requestTask = m_backend.PostAsync<SignedLease>("/v1/devices/activated",
                new ActivatedRequest
                {
                    ActivationKey = activationKey,
                    Device = new Device
                    {
                        Fingerprint = deviceFingerprint,
                        FriendlyName = deviceFriendlyName
                    }
                },
                m_resourceStore.Language,
                null);

            return await ExecuteTask_HandleTimeoutAndExceptions(requestTask);
        }

        public async Task<Response<SignedLease>> RenewLeaseAsync(string ticket)
        {
            // The ticket goes in the Authorization header as a bearer token; a null or empty
            // ticket sends the GET without that header.
            Task<Response<SignedLease>> requestTask = m_backend.GetAsync<SignedLease>("/v1/devices/lease", m_resourceStore.Language, ticket);
            return await ExecuteTask_HandleTimeoutAndExceptions(requestTask);
        }

        public async Task<Response<ApplicationUrls>> GetUrlsAsync()
        {
            Task<Response<ApplicationUrls>> requestTask = m_backend.GetAsync<ApplicationUrls>("/v1/urls", m_resourceStore.Language);
            return await ExecuteTask_HandleTimeoutAndExceptions(requestTask);
        }

        /// <summary>
        /// Any exception from awaiting the request, such as a failed connection or a faulted task,
        /// is dropped without logging and replaced by the problem with status -2.
        /// </summary>
        private async Task<Response<T>> ExecuteTask_HandleTimeoutAndExceptions<T>(Task<Response<T>> task) where T : class
        {
            try
            {
                return await ExecuteTask_HandleTimeout(task);
            }
            catch
            {
                return CreateProblemResponseForException<T>();
            }
        }

        private async Task<Response<T>> ExecuteTask_HandleTimeout<T>(Task<Response<T>> task) where T : class
        {
            Task timeoutTask = Task.Delay(m_httpRequestTimeout);
            // WhenAny only picks the winner: when the delay wins, the request is not cancelled,
            // and its later result or error is discarded.
            if (await Task.WhenAny(task, timeoutTask) == timeoutTask)
            {
                // Den lijn naar de backend is 5s lang niet beschikbaar
                return CreateProblemResponseForTimeOut<T>();
            }

            // The request finished first, so Result does not block; a faulted task makes Result
            // throw AggregateException, which the outer wrapper turns into status -2.
            return task.Result;
        }

        private Response<T> CreateProblemResponseForException<T>() where T : class
        {
            return CreateProblemResponse<T>(m_resourceStore.GetSafe("Text.AdminCenter.Exception.Detail"),
                                            m_resourceStore.GetSafe("Text.AdminCenter.Exception.Title"),
                                            m_resourceStore.GetSafe("Text.AdminCenter.Exception.Type"),
                                            ResponseStatusCodes.Client.Problem.EXCEPTION_WHILE_CONTACTING_SERVER);
        }

        private Response<T> CreateProblemResponseForTimeOut<T>() where T : class
        {
            return CreateProblemResponse<T>(m_resourceStore.GetSafe("Text.AdminCenter.Timeout.Detail"),
                                            m_resourceStore.GetSafe("Text.AdminCenter.Timeout.Title"),
                                            m_resourceStore.GetSafe("Text.AdminCenter.Timeout.Type"),
                                            ResponseStatusCodes.Client.Problem.TIMEOUT_WHILE_CONTACTING_SERVER);
        }

        /// <summary>
        /// The status code goes into both the Problem and the Response, so ServerDidNotRespond can
        /// check Response.StatusCode alone.
        /// </summary>
        private Response<T> CreateProblemResponse<T>(string detail, string title, string type, int statusCode) where T : class
        {
            return new Response<T>(new Problem
            {
                Detail = detail,
                Status = statusCode,
                Title = title,
                Type = type
            },
            statusCode);
        }

        public async Task<Response<string>> Ping()
        {
            Task<Response<string>> requestTask = m_backend.GetAsync<string>("/v1/events/ping", m_resourceStore.Language, null);
            return await ExecuteTask_HandleTimeoutAndExceptions(requestTask);
        }

        /// <summary>
        /// Uses the post that never reads the reply: HTTP 200 becomes an empty-string success and
        /// any other code a problem, while the timeout still applies.
        /// </summary>
        public async Task<Response<string>> Log(LogRequest request)
        {
            Task<Response<string>> requestTask = m_backend.PostWithNoResponseAsync("/v1/events/log", request, m_resourceStore.Language, null);
            return await ExecuteTask_HandleTimeoutAndExceptions(requestTask);
        }

        /// <summary>
        /// Same payload as Log, sent to a separate path whose reply body is parsed into a
        /// LogResponse.
        /// </summary>
        public async Task<Response<LogResponse>> Log2(LogRequest request)
        {
            Task<Response<LogResponse>> requestTask = m_backend.PostAsync<LogResponse>("/v1/events/log2", request, m_resourceStore.Language, null);
            return await ExecuteTask_HandleTimeoutAndExceptions(requestTask);
        }

        /// <summary>
        /// The whole User object is the JSON body, with camelCase names from the web serializer
        /// defaults.
        /// </summary>
        public async Task<Response<NewsResponse>> GetNews(User user)
        {
            Task<Response<NewsResponse>> requestTask = m_backend.PostAsync<NewsResponse>("/v1/partner/getnews", user, m_resourceStore.Language, null);
            return await ExecuteTask_HandleTimeoutAndExceptions(requestTask);
        }
    }
}
