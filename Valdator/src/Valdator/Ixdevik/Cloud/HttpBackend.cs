/*
 * Sends JSON GET and POST requests to paths under one base address and turns each HTTP reply into
 * a Response, using System.Text.Json web defaults both ways. The typed path maps 429 and 500 to
 * fixed problems from the status code alone. It then reads the body first as a Problem and
 * otherwise as the requested type, so for every other code the body, not the status, decides
 * success. The untyped post path ignores the body and looks only at the status. Exceptions from
 * sending are not caught here.
 */
using Valdator.Ixdevik.Cloud.Dto;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace Valdator.Ixdevik.Cloud
{
    /// <summary>
    /// Wraps one HttpClient for the admin center; the headers are set on each call's own request.
    /// </summary>
    public class HttpBackend : IHttpBackend
    {
        /// <summary>
        /// The paths the admin center proxy passes begin with a slash, so they resolve from the
        /// root of the base address and any path part of that address is dropped.
        /// </summary>
        private readonly HttpClient m_httpClient;
        private const int c_HttpResponseCodeTooManyRequests = 429;

        public HttpBackend(Uri baseAddress)
        {
            m_httpClient = new HttpClient
            {
                BaseAddress = baseAddress ?? throw new ArgumentNullException("baseAddress")
            };
        }

        public async Task<Response<T>> GetAsync<T>(string path, string acceptLanguage = null, string bearerToken = null) where T : class
        {
            HttpResponseMessage httpResponse = await m_httpClient.SendAsync(CreateRequest(HttpMethod.Get, path, null, acceptLanguage, bearerToken));
            return await CreateResponseFromHttpResponseAsync<T>(httpResponse);
        }

        public async Task<Response<T>> PostAsync<T>(string path, object body, string acceptLanguage = null, string bearerToken = null) where T : class
        {
            // Web defaults write camelCase names, so a property ActivationKey goes out as
            // activationKey; the options object is rebuilt on every call.
            var httpContent = new StringContent(JsonSerializer.Serialize(body, new JsonSerializerOptions(JsonSerializerDefaults.Web)), Encoding.UTF8, "application/json");
            HttpResponseMessage httpResponse = await m_httpClient.SendAsync(CreateRequest(HttpMethod.Post, path, httpContent, acceptLanguage, bearerToken));
            return await CreateResponseFromHttpResponseAsync<T>(httpResponse);
        }

        /// <summary>
        /// Unlike PostAsync, the reply body is never read, so any payload the server returns is
        /// lost.
        /// </summary>
        public async Task<Response<string>> PostWithNoResponseAsync(string path, object body, string acceptLanguage = null, string bearerToken = null)
        {
            var httpContent = new StringContent(JsonSerializer.Serialize(body, new JsonSerializerOptions(JsonSerializerDefaults.Web)), Encoding.UTF8, "application/json");
            HttpResponseMessage httpResponse = await m_httpClient.SendAsync(CreateRequest(HttpMethod.Post, path, httpContent, acceptLanguage, bearerToken));

            // The overload without a type parameter runs synchronously, so it is called without
            // await.
            return CreateResponseFromHttpResponseAsync(httpResponse);
        }

        private static HttpRequestMessage CreateRequest(HttpMethod method, string path, HttpContent content, string acceptLanguage, string bearerToken)
        {
            // The headers go on this request only, so overlapping calls on one instance never send
            // each other's language or token.
            var request = new HttpRequestMessage(method, path) { Content = content };
            // Null or empty adds no Accept-Language header; otherwise exactly one value without a
            // quality weight is sent.
            if (!string.IsNullOrEmpty(acceptLanguage))
            {
                request.Headers.AcceptLanguage.Add(new StringWithQualityHeaderValue(acceptLanguage));
            }

            if (!string.IsNullOrEmpty(bearerToken))
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", bearerToken);
            }
            return request;
        }

        /// <summary>
        /// Order matters: 429 and 500 are decided before the body is read, so a Problem the server
        /// put in such a body is ignored.
        /// </summary>
        private async Task<Response<T>> CreateResponseFromHttpResponseAsync<T>(HttpResponseMessage httpResponse) where T : class
        {
            if (httpResponse.StatusCode == (HttpStatusCode)c_HttpResponseCodeTooManyRequests)
            {
                return new Response<T>(new Problem
                {
                    Type = "TOO_MANY_REQUESTS",
                    Title = "Text.HttpResponse.TooManyRequests.Title",
                    Status = c_HttpResponseCodeTooManyRequests,
                    Detail = "Text.HttpResponse.TooManyRequests.Detail"
                },
               c_HttpResponseCodeTooManyRequests);
            }

            // Other error codes, such as 503 or 404, fall through to body parsing like any
            // success.
            if (httpResponse.StatusCode == HttpStatusCode.InternalServerError)
            {
                return new Response<T>(new Problem
                {
                    Type = "INTERAL_SERVER_ERROR",
                    Title = "Text.HttpResponse.InternalServerError.Title",
                    Status = (int)httpResponse.StatusCode,
                    Detail = "Text.HttpResponse.InternalServerError.Detail"
                },
               (int)httpResponse.StatusCode);
            }


            // An empty body makes the deserializer throw JsonException, which turns into the
            // INVALID_JSON problem below.
            string responseJson = await httpResponse.Content.ReadAsStringAsync();
            try
            {
                // Unknown properties are skipped, so most JSON objects parse as a Problem with
                // empty fields; an array or a mismatched field type throws instead.
                Problem problem = JsonSerializer.Deserialize<Problem>(responseJson, new JsonSerializerOptions(JsonSerializerDefaults.Web));
                // Example: a body with type, title, status 404, detail and traceId is returned as
                // a Problem with the HTTP code, while the same body without traceId is read as T.
                if (LooksLikeARealProblem(problem))
                {
                    return new Response<T>(problem, (int)httpResponse.StatusCode);
                }
                else
                {
                    // A body that is JSON null gives a null result, and the Response constructor's
                    // ArgumentNullException escapes, since only JsonException is caught.
                    T result = JsonSerializer.Deserialize<T>(responseJson, new JsonSerializerOptions(JsonSerializerDefaults.Web));
                    return new Response<T>(result, (int)httpResponse.StatusCode);
                }
            }
            catch (JsonException)
            {
                // LogInformation keeps the raw body for the logs; Detail is a resource key, but
                // Title is plain text.
                return new Response<T>(new Problem
                {
                    Type = "INVALID_JSON",
                    Title = "Invalid JSON response",
                    Status = (int)httpResponse.StatusCode,
                    Detail = "Text.HttpResponse.JsonError.Detail",
                    LogInformation = "Json parsing error while parsing: " + responseJson
                },
                (int)httpResponse.StatusCode);
            }

        }

        /// <summary>
        /// Status-only mapping: 429 gives the too-many-requests problem, 200 an empty-string
        /// result, and every other code, even 204, the internal-server-error problem.
        /// </summary>
        private Response<string> CreateResponseFromHttpResponseAsync(HttpResponseMessage httpResponse)
        {
            if (httpResponse.StatusCode == (HttpStatusCode)c_HttpResponseCodeTooManyRequests)
            {
                return new Response<string>(new Problem
                {
                    Type = "TOO_MANY_REQUESTS",
                    Title = "Text.HttpResponse.TooManyRequests.Title",
                    Status = c_HttpResponseCodeTooManyRequests,
                    Detail = "Text.HttpResponse.TooManyRequests.Detail"
                },
               c_HttpResponseCodeTooManyRequests);
            }

            if (httpResponse.StatusCode == HttpStatusCode.OK)
            {
                // An empty string counts as success, since Response.IsSuccess only tests for null.
                return new Response<string>("", (int)httpResponse.StatusCode);
            }
            else
            {
                return new Response<string>(new Problem
                {
                    Type = "INTERAL_SERVER_ERROR",
                    Title = "Text.HttpResponse.InternalServerError.Title",
                    Status = (int)httpResponse.StatusCode,
                    Detail = "Text.HttpResponse.InternalServerError.Detail"
                },
               (int)httpResponse.StatusCode);
            }
        }

        // Flakey server might return an OK to a client request but the payload received by the client is
        // not the expected DTo. JsonSerializer.Deserialize will turn the payload in a valid YourDto instance
        // but all properties will be null. This method helps to prevent that.
        private bool LooksLikeARealProblem(Problem problem)
        {
            // LogInformation is the one Problem field left unchecked; Status must be nonzero and
            // every other string nonempty.
            return problem != null
                && !string.IsNullOrEmpty(problem.Detail)
                && !string.IsNullOrEmpty(problem.Title)
                && !string.IsNullOrEmpty(problem.TraceId)
                && !string.IsNullOrEmpty(problem.Type)
                && problem.Status != 0;
        }


    }
}
