/*
 * Sends JSON HTTP requests through one HttpClient per instance, with a fixed base address and a
 * ten-minute timeout, and wraps the outcome in a ResourceHandle carrying either a value or a
 * ProblemDetails, plus the status code. Request bodies are serialized once with shared options and
 * gzip-compressed when they reach 1 MiB. GetAsync and PostAsync hand the response to
 * ParseResponseAsync, which maps 429 and 500 to fixed problems and then tries the body as a server
 * problem before deserializing it to T. PostRawAsync looks only at the status code.
 * PostWithHandlerAsync streams event-stream lines to a caller callback as they arrive.
 */
using System;
using System.Text;
using System.Net.Http;
using System.Threading.Tasks;
using System.Net;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.IO;
using System.IO.Compression;
using System.Net.Http.Headers;
using System.Net.WebSockets;
using System.Runtime.CompilerServices;

public sealed class ApiClient : ApiClientBase
{
    /// <summary>
    /// Used only for request bodies, because responses are parsed with fresh default Web options.
    /// IgnoreCycles writes null for a repeated reference instead of throwing, and MaxDepth 128
    /// allows twice the default nesting of 64.
    /// </summary>
    private static readonly JsonSerializerOptions SerializerOptions = new JsonSerializerOptions(JsonSerializerDefaults.Web)
    {
        ReferenceHandler = ReferenceHandler.IgnoreCycles,
        MaxDepth = 128,
        Converters = { new LargeStringJsonConverter() }
    };

    /// <summary>
    /// Replaces HttpClient's default of 100 seconds, so slow calls run much longer before timing
    /// out.
    /// </summary>
    private static readonly TimeSpan RequestTimeout = TimeSpan.FromMinutes(10.0);

    private readonly HttpClient client;

    /// <summary>
    /// Relative uris passed to the methods below resolve against baseAddress, and a null base
    /// address throws here.
    /// </summary>
    public ApiClient(global::System.Uri baseAddress)
    {
        client = new HttpClient
        {
            BaseAddress = baseAddress ?? throw new ArgumentNullException(nameof(baseAddress)),
            Timeout = RequestTimeout
        };
    }

    private void ApplyHeaders(HttpRequestMessage request, string knownLanguages, string bearerToken)
    {
        // These headers sit on this request alone, not on the one shared client, so calls running
        // at the same time each send their own token and language.
        if (!String.IsNullOrEmpty(knownLanguages))
        {
            // The whole string goes in as a single language value with no quality weight.
            request.Headers.AcceptLanguage.Add(new StringWithQualityHeaderValue(knownLanguages));
        }

        if (!String.IsNullOrEmpty(bearerToken))
        {
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", bearerToken);
        }
    }

    /// <summary>
    /// Transport failures and cancellation from SendAsync surface as exceptions, not as a
    /// ProblemDetails.
    /// </summary>
    public async Task<ResourceHandle<T>> GetAsync<T>(string uri, string bearerToken = null, string knownLanguages = null, CancellationToken cancellationToken = default) where T : class
    {
        using var request = new HttpRequestMessage(HttpMethod.Get, uri);
        ApplyHeaders(request, knownLanguages, bearerToken);

        var response = await client.SendAsync(request, cancellationToken);

        return await ParseResponseAsync<T>(response, cancellationToken);
    }

    public async Task<ResourceHandle<T>> PostAsync<T>(string uri, object obj, string bearerToken = null, string knownLanguages = null, CancellationToken cancellationToken = default) where T : class
    {
        // The body may be plain or gzip-compressed depending on its serialized size.
        using var jsonObject = CreateJsonContent(obj);
        using var request = new HttpRequestMessage(HttpMethod.Post, uri) { Content = jsonObject };
        ApplyHeaders(request, knownLanguages, bearerToken);

        var response = await client.SendAsync(request, cancellationToken);

        return await ParseResponseAsync<T>(response, cancellationToken);
    }

    /// <summary>
    /// Returns the text left after a "[DONE]" marker, while each data line before it goes only to
    /// receiver.
    /// </summary>
    public async Task<ResourceHandle<string>> PostWithHandlerAsync(string uri, object obj, Func<string, CancellationToken, Task> receiver, string bearerToken = null, string knownLanguages = null, CancellationToken cancellationToken = default)
    {
        using var jsonObject = CreateJsonContent(obj);

        // Declared outside the try so the finally block can dispose whatever was created before a
        // failure or early return.
        HttpResponseMessage? response = null;
        HttpRequestMessage? request = null;

        Stream? stream = null;
        StreamReader? streamReader = null;

        string? allDataReceived = null;

        try
        {
            request = new HttpRequestMessage(HttpMethod.Post, uri)
            {
                Content = jsonObject
            };
            ApplyHeaders(request, knownLanguages, bearerToken);

            // ResponseHeadersRead returns once headers arrive, so the body can be read line by
            // line while the server is still sending.
            response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken);

            if (response.IsSuccessStatusCode)
            {
                stream = await response.Content.ReadAsStreamAsync(cancellationToken);

                streamReader = new StreamReader(stream, Encoding.UTF8);

                // The loop ends at end of stream or at the "[DONE]" marker.
                while (await streamReader.ReadLineAsync(cancellationToken) is { } chunk)
                {
                    var chunkTrimmed = chunk.Trim();

                    // Only lines starting with "data:" are passed on, and blank or other lines are
                    // skipped. The prefix is cut off, and one space after it, as the event-stream
                    // format has it.
                    if (chunkTrimmed.StartsWith("data:"))
                    {
                        // Because the line was trimmed first, "data: {"a":1}" yields {"a":1} and
                        // "data:x" yields x.
                        var data = chunkTrimmed.Substring(chunkTrimmed.StartsWith("data: ") ? "data: ".Length : "data:".Length);

                        if (data == "[DONE]")
                        {
                            break;
                        }
                        else
                        {
                            // Each callback is awaited before the next line is read, so a slow
                            // receiver slows the reading.
                            await receiver(data, cancellationToken);
                        }
                    }
                }

                // After a break on "[DONE]", any remaining lines come back as one string. If the
                // stream simply ended, this is empty.
                allDataReceived = await streamReader.ReadToEndAsync(cancellationToken);
            }
            else
            {
                // The body of a failed response is never read, so the problem carries only the
                // status code.
                return new ResourceHandle<string>(new ProblemDetails
                                       {
                                           Type = "UnsuccessfulStatusCode",
                                           Title = "HTTP has failed with unsuccessful status code",
                                           Status = (int)response.StatusCode,
                                           Detail = "Check status code not cover by that error",
                                       }, (int)response.StatusCode);
            }
        }
        finally
        {
            stream?.Dispose();
            request?.Dispose();
            response?.Dispose();
        }

        return new ResourceHandle<string>(allDataReceived ?? "", (int)response.StatusCode);
    }

    /// <summary>
    /// The response body is ignored, and only the status code decides the result.
    /// </summary>
    public async Task<ResourceHandle<string>> PostRawAsync(string uri, object obj, string bearerToken = null, string knownLanguages = null, CancellationToken cancellationToken = default)
    {
        using var jsonObject = CreateJsonContent(obj);
        using var request = new HttpRequestMessage(HttpMethod.Post, uri) { Content = jsonObject };
        ApplyHeaders(request, knownLanguages, bearerToken);

        var response = await client.SendAsync(request, cancellationToken);

        return ParseResponse(response);
    }

    private async Task<ResourceHandle<T>> ParseResponseAsync<T>(HttpResponseMessage httpResponse, CancellationToken cancellationToken) where T : class
    {
        // Checked before the body is read, so a 429 body is discarded.
        if (httpResponse.StatusCode == HttpStatusCode.TooManyRequests)
        {
            return new ResourceHandle<T>(new ProblemDetails
                              {
                                  Type = "TooManyRequests",
                                  Title = "Too many requests",
                                  Status = (int)HttpStatusCode.TooManyRequests,
                                  Detail = "Try again later"
                              }, (int)HttpStatusCode.TooManyRequests);
        }

        if (httpResponse.StatusCode == HttpStatusCode.InternalServerError)
        {
            return new ResourceHandle<T>(new ProblemDetails
                              {
                                  Type = "InternalServerError",
                                  Title = "Internal Server Error",
                                  Status = (int)httpResponse.StatusCode,
                                  Detail = "Server error"
                              }, (int)httpResponse.StatusCode);
        }

        // The whole body is buffered as a string so it can be parsed twice and quoted in
        // LogInformation.
        var shortBsonJsonString = await httpResponse.Content.ReadAsStringAsync(cancellationToken);

        try
        {
            // Any body is first tried as a server problem. A body that is not a JSON object, such
            // as an array or empty text, throws here and ends in the catch below, even on a 2xx
            // status.
            var apiErrorsOrSuccess = JsonSerializer.Deserialize<ProblemDetails>(shortBsonJsonString, new JsonSerializerOptions(JsonSerializerDefaults.Web));

            // A complete problem wins even when the status code is a success.
            if (IsProblemDetails(apiErrorsOrSuccess))
            {
                return new ResourceHandle<T>(apiErrorsOrSuccess, (int)httpResponse.StatusCode);
            }

            // A failed status without a complete problem keeps the raw body in LogInformation.
            if (!httpResponse.IsSuccessStatusCode)
            {
                return new ResourceHandle<T>(new ProblemDetails
                                  {
                                      Type = "SuccessStatusCodeFalse",
                                      Title = "Internal Server Error",
                                      Status = (int)httpResponse.StatusCode,
                                      Detail = "Server error",
                                      LogInformation = $"HTTP status code was {(int)httpResponse.StatusCode} with content {shortBsonJsonString}"
                                  }, (int)httpResponse.StatusCode);
            }
            else
            {
                // A body of JSON null gives a handle with a null value.
                var responseObject = JsonSerializer.Deserialize<T>(shortBsonJsonString, new JsonSerializerOptions(JsonSerializerDefaults.Web));
                return new ResourceHandle<T>(responseObject, (int)httpResponse.StatusCode);
            }
        }
        catch (JsonException)
        {
            return new ResourceHandle<T>(new ProblemDetails
                              {
                                  Type = "DeserializeJsonError",
                                  Title = "Deserialization received json object",
                                  Status = (int)httpResponse.StatusCode,
                                  Detail = "Check backend and frontend communication models :) They might not be equal demands",
                                  LogInformation = $"Deserialization has failed with received json content:{shortBsonJsonString}",
                              }, (int)httpResponse.StatusCode);
        }
    }

    /// <summary>
    /// Only 200 counts as success. For example, 201 or 204 falls to the else branch and is reported
    /// with type "InternalServerError" but its real status code.
    /// </summary>
    private ResourceHandle<string> ParseResponse(HttpResponseMessage httpResponse)
    {
        if (httpResponse.StatusCode == HttpStatusCode.TooManyRequests)
        {
            return new ResourceHandle<string>(new ProblemDetails
                                   {
                                       Type = "TooManyRequests",
                                       Title = "Too many requests",
                                       Status = (int)HttpStatusCode.TooManyRequests,
                                       Detail = "Try again later"
                                   }, (int)HttpStatusCode.TooManyRequests);
        }
        else if (httpResponse.StatusCode == HttpStatusCode.OK)
        {
            // The body is not read, so a 200 always gives an empty string.
            return new ResourceHandle<string>(String.Empty, (int)httpResponse.StatusCode);
        }
        else
        {
            return new ResourceHandle<string>(new ProblemDetails
                                   {
                                       Type = "InternalServerError",
                                       Title = "Internal Server Error",
                                       Status = (int)httpResponse.StatusCode,
                                       Detail = "Server error",
                                   }, (int)httpResponse.StatusCode);
        }
    }

    /// <summary>
    /// All five fields must be present, and Status 0 counts as missing. A server problem without
    /// TraceId is therefore not treated as a problem.
    /// </summary>
    private bool IsProblemDetails(ProblemDetails apiEandS)
    {
        return apiEandS != null &&
               !String.IsNullOrEmpty(apiEandS.Detail) &&
               !String.IsNullOrEmpty(apiEandS.Title) &&
               !String.IsNullOrEmpty(apiEandS.TraceId) &&
               !String.IsNullOrEmpty(apiEandS.Type) &&
               apiEandS.Status != default;
    }

    private static HttpContent CreateJsonContent(object obj)
    {
        // Serialized up front so the size is known before choosing between plain and compressed
        // content.
        var bytes = JsonSerializer.SerializeToUtf8Bytes(obj, SerializerOptions);

        // 1048576 bytes is 1 MiB. For example, a 500 KB body is sent uncompressed.
        if (bytes.Length < 1048576)
        {
            return SetJsonContentType(new ByteArrayContent(bytes));
        }

        var stream = new MemoryStream();

        // leaveOpen keeps the MemoryStream usable after the GZipStream is disposed, and that
        // dispose writes the final gzip block, so it must finish before the stream is sent.
        using (var gzip = new GZipStream(stream, CompressionLevel.Fastest, leaveOpen: true))
        {
            gzip.Write(bytes, 0, bytes.Length);
        }

        // Rewinds to the start, since writing left the position at the end and StreamContent reads
        // from the current position.
        stream.Position = 0;

        var result = SetJsonContentType(new StreamContent(stream));

        // Content-Encoding tells the server to decompress, while the content type stays
        // application/json.
        result.Headers.ContentEncoding.Add("gzip");

        return result;
    }

    private static HttpContent SetJsonContentType(HttpContent content)
    {
        // The charset matches the UTF-8 bytes produced by SerializeToUtf8Bytes.
        content.Headers.ContentType = new MediaTypeHeaderValue("application/json")
        {
            CharSet = "utf-8"
        };

        return content;
    }
}
