/*
 * Sends JSON requests to one base address and turns each reply into a Response that holds either a
 * deserialized entity or a Problem, along with the status code. GetAsync and PostAsync build a
 * message through CreateRequest, send it, and map the reply with the generic RetreiveResponse.
 * PostWithNoResponseAsync uses the non-generic overload, which looks only at the status code.
 * Exceptions thrown by SendAsync are not caught and reach the caller.
 */
using Valdator.Ixdevik.Cloud.Dto;
using Valdator.Ixdevik.Cloud;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Web;

namespace Valdator.Ixdevik.Cloud
{
    /// <summary>
    /// One HttpClient serves every call. Headers are set on each request message,
    /// so concurrent calls never share them.
    /// </summary>
    public class HttpBackend : IHttpBackend
    {
        private readonly HttpClient _httpClient;

        public HttpBackend(Uri baseAddress)
        {
            // A null base address throws at once. Relative paths passed later resolve against it.
            _httpClient = new HttpClient()
            {
                BaseAddress = baseAddress ?? throw new ArgumentNullException(nameof(baseAddress)),
            };
        }

        public async Task<Response<T>> GetAsync<T>(string path, string acceptLanguage = null, string bearerToken = null) where T : class
        {
            var request = CreateRequest(HttpMethod.Get, path, acceptLanguage, bearerToken);

            HttpResponseMessage response = await _httpClient.SendAsync(request);
            return await RetreiveResponse<T>(response);
        }

        public async Task<Response<T>> PostAsync<T>(string path, object body, string acceptLanguage = null, string bearerToken = null) where T : class
        {
            var request = CreateRequest(HttpMethod.Post, path, acceptLanguage, bearerToken);
            // Serializing as object uses the body's runtime type. The Web defaults write camelCase
            // names, so Data becomes "data".
            var content = new StringContent(JsonSerializer.Serialize<object>(body, new JsonSerializerOptions(JsonSerializerDefaults.Web)),
                System.Text.Encoding.UTF8, "application/json");

            request.Content = content;
            HttpResponseMessage response = await _httpClient.SendAsync(request);
            return await RetreiveResponse<T>(response);
        }

        public async Task<Response<string>> PostWithNoResponseAsync(string path, object body, string acceptLanguage = null, string bearerToken = null)
        {
            var request = CreateRequest(HttpMethod.Post, path, acceptLanguage, bearerToken);
            var content = new StringContent(JsonSerializer.Serialize<object>(body, new JsonSerializerOptions(JsonSerializerDefaults.Web)),
                System.Text.Encoding.UTF8, "application/json");

            request.Content = content;
            HttpResponseMessage response = await _httpClient.SendAsync(request);
            // The reply body is never read. Only 200 counts as success, so, for example, 204
            // becomes a GenericProblem.
            return RetreiveResponse(response);
        }

        private HttpRequestMessage CreateRequest(HttpMethod method, string path, string acceptLanguage, string bearerToken)
        {
            // A null or empty language or token leaves that header out. The token is sent under
            // the Bearer scheme.
            var request = new HttpRequestMessage(method, path);
            if (!string.IsNullOrEmpty(acceptLanguage))
                request.Headers.AcceptLanguage.Add(new StringWithQualityHeaderValue(acceptLanguage));
            if (!string.IsNullOrEmpty(bearerToken))
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", bearerToken);
            return request;
        }

        private async Task<Response<T>> RetreiveResponse<T>(HttpResponseMessage response) where T : class
        {
            // 429 and 500 are mapped before the body is read, so their contents are discarded.
            if (response.StatusCode == System.Net.HttpStatusCode.TooManyRequests)
            {
                var rateLimitProblem = new Valdator.Ixdevik.Cloud.Dto.Problem
                {
                    Type = "RateLimitType",
                    Title = "RateLimit",
                    Status = 429,
                    Detail = "RateLimit",
                };
                return new Response<T>(rateLimitProblem, 429);
            }
            else if (response.StatusCode == System.Net.HttpStatusCode.InternalServerError)
            {
                var message = new Dto.Problem
                {
                    Type = "GenericProblemType",
                    Title = "GenericProblem",
                    Status = (int)response.StatusCode,
                    Detail = "GenericProblem",
                };

                return new Response<T>(message, (int)response.StatusCode);
            }

            // All other statuses, 4xx included, have their body read and tried as a Problem first.
            var json = await response.Content.ReadAsStringAsync();
            try
            {
                // Unknown properties are ignored, so an entity body such as {"data":[]} yields a
                // Problem with empty fields and Status 0. IsProblem rejects that, and the same
                // text is then read as T. A top-level array or an empty body throws here instead.
                var problem = JsonSerializer.Deserialize<Problem>(json, new JsonSerializerOptions(JsonSerializerDefaults.Web));
                if (IsProblem(problem))
                    return new Response<T>(problem, (int)response.StatusCode);
                else
                {
                    var entity = JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions(JsonSerializerDefaults.Web));
                    // The actual status code is kept even when an entity was read, so callers must
                    // still check it.
                    return new Response<T>(entity, (int)response.StatusCode);
                }
            }
            catch (JsonException)
            {
                // The raw body goes into LogInformation so failed replies can be inspected.
                var message = new Dto.Problem
                {
                    Type = "HttpBackendResponseDeserialization",
                    Title = "HttpBackendResponseDeserialization",
                    Status = (int)response.StatusCode,
                    Detail = "HttpBackendResponseDeserialization",
                    LogInformation = $"ResponseString: {json}"
                };

                return new Response<T>(message, (int)response.StatusCode);
            }
        }

        private Response<string> RetreiveResponse(HttpResponseMessage response)
        {
            if (response.StatusCode == System.Net.HttpStatusCode.TooManyRequests)
            {
                var rateLimitProblem = new Valdator.Ixdevik.Cloud.Dto.Problem
                {
                    Type = "RateLimitType",
                    Title = "RateLimit",
                    Status = 429,
                    Detail = "RateLimit",
                };
                return new Response<string>(rateLimitProblem, 429);
            }
            else if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return new Response<string>(string.Empty, (int)response.StatusCode);
            }

            var message = new Dto.Problem
            {
                Type = "GenericProblemType",
                Title = "GenericProblem",
                Status = (int)response.StatusCode,
                Detail = "GenericProblem",
            };

            return new Response<string>(message, (int)response.StatusCode);
        }

        /// <summary>
        /// All five fields must be present. A problem body without a TraceId falls through and is
        /// read as the entity type.
        /// </summary>
        private bool IsProblem(Dto.Problem problem)
        {
            return problem != null
                    && !string.IsNullOrEmpty(problem.Detail)
                    && !string.IsNullOrEmpty(problem.Title)
                    && !string.IsNullOrEmpty(problem.TraceId)
                    && !string.IsNullOrEmpty(problem.Type)
                    && problem.Status != 0;
        }
    }
}
