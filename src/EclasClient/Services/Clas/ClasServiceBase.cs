/*
 * Sends a request object as a JSON POST with a bearer token to BaseUrl + Path + Resource and turns
 * the reply into a ClasResponseType. SendAsync builds the URL, gets a message from
 * CreateHttpRequestMessageAsync (which requires BearerToken), copies the request's own headers,
 * serializes the body and sends it through the HttpClient passed to the constructor. Bodies of 200
 * and 204 replies go to ReadObjectResponseAsync. Any other status, a null parsed body or
 * unparsable JSON surfaces as a ClasServiceException carrying the status, raw text and headers.
 * The serializer settings are created once, lazily, and shared by sending and reading.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Threading;

using Newtonsoft.Json;

using IdentityModel.Client;

using EclasClient.Model.Clas;

namespace EclasClient.Services.Clas
{
    /// <summary>
    /// Callers set BaseUrl, Path, Resource and BearerToken on an instance before sending; of these,
    /// only the token is checked.
    /// </summary>
    public abstract class ClasServiceBase<R> : IClasService<R>
    {
        public string BearerToken { get; set; }
        /// <summary>
        /// Returns a new message with only the bearer Authorization header set; SendAsync fills in
        /// the method, URI and content afterwards.
        /// </summary>
        protected Task<HttpRequestMessage> CreateHttpRequestMessageAsync(CancellationToken cancellationToken)
        {
            if (string.IsNullOrEmpty(BearerToken))
            {
                // Thrown before any network call. The status -1 marks that no HTTP exchange took
                // place.
                throw new ClasServiceException("BearerToken was null which was not expected.", -1, null, null, null);
            }

            HttpRequestMessage request = new HttpRequestMessage();
            request.SetBearerToken(BearerToken);
            return Task.FromResult(request);
        }

        private HttpClient _httpClient;
        /// <summary>
        /// Built on first use by CreateSerializerSettings and then reused for every serialize and
        /// deserialize call in this instance.
        /// </summary>
        private Lazy<JsonSerializerSettings> _settings;

        public ClasServiceBase(HttpClient httpClient)
        {
            _httpClient = httpClient;
            _settings = new Lazy<JsonSerializerSettings>(CreateSerializerSettings);
        }

        /// <summary>
        /// Plain default settings, with no naming strategy or converters added, so each model's own
        /// attributes decide its property names.
        /// </summary>
        private JsonSerializerSettings CreateSerializerSettings()
        {
            var settings = new JsonSerializerSettings();
            return settings;
        }

        public string BaseUrl { get; set; }
        public string Path { get; set; }
        public string Resource { get; set; }
        public string Scope { get; set; }

        protected JsonSerializerSettings JsonSerializerSettings { get { return _settings.Value; } }

        /// <summary>
        /// Sets the process-wide ServicePointManager protocol to TLS 1.2 before each send. The
        /// setting is global, so it also applies to other ServicePointManager connections in the
        /// process.
        /// </summary>
        private void PrepareRequest(HttpClient client, HttpRequestMessage request, string url)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        }


        /// <summary>
        /// Overload that passes CancellationToken.None, so the call cannot be cancelled.
        /// </summary>
        public virtual Task<ClasResponseType> SendAsync(IClasRequest<R> body)
        { 
            return SendAsync(body, CancellationToken.None);
        }

        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        /// <exception cref="ClasServiceException">A server side error occurred.</exception>
        public virtual async Task<ClasResponseType> SendAsync(IClasRequest<R> body, CancellationToken cancellationToken)
        {
            var urlBuilder_ = new StringBuilder();
            urlBuilder_.Append(BaseUrl != null ? BaseUrl.TrimEnd('/') : "").Append(Path).Append(Resource);

            using (var request_ = await CreateHttpRequestMessageAsync(cancellationToken).ConfigureAwait(false))
            {
                // Headers from the request object are added without validation, so values the
                // typed header API would reject still get through.
                if (body.HttpHeaders!=null)
                {
                    foreach (var httpHeader in body.HttpHeaders)
                    {
                        request_.Headers.TryAddWithoutValidation(httpHeader.Key, httpHeader.Value);
                    }
                }
                // Uses the shared lazy settings; property names come from the request type's own
                // attributes.
                var json_ = JsonConvert.SerializeObject(body, _settings.Value);
                var content_ = new StringContent(json_);
                // StringContent defaults to text/plain, so the content type is replaced with
                // application/json.
                content_.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/json");
                request_.Content = content_;
                request_.Method = new HttpMethod("POST");

                var url_ = urlBuilder_.ToString();
                // RelativeOrAbsolute lets an unset BaseUrl produce a relative URI, which the
                // HttpClient can then resolve against its BaseAddress if it has one.
                request_.RequestUri = new System.Uri(url_, System.UriKind.RelativeOrAbsolute);

                PrepareRequest(_httpClient, request_, url_);

                // ResponseHeadersRead returns as soon as the headers arrive, so the body is read
                // later, by ReadObjectResponseAsync or for the error message. The finally block
                // disposes the response on every path, including thrown exceptions.
                var response_ = await _httpClient.SendAsync(request_, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false);
                try
                {
                    // Response headers and content headers are merged into one dictionary; a
                    // content header with the same name overwrites the response header.
                    var headers_ = Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                    if (response_.Content != null && response_.Content.Headers != null)
                    {
                        foreach (var item_ in response_.Content.Headers)
                            headers_[item_.Key] = item_.Value;
                    }

                    var status_ = (int)response_.StatusCode;
                    // A 204 with no body deserializes to null, so it ends in the null-response
                    // exception below.
                    if (status_ == 200 || status_ == 204)
                    {
                        var objectResponse_ = await ReadObjectResponseAsync<ClasResponseType>(response_, headers_, cancellationToken).ConfigureAwait(false);
                        if (objectResponse_.Object == null)
                        {
                            throw new ClasServiceException("Response was null which was not expected.", status_, objectResponse_.Text, headers_, null);
                        }
                        return objectResponse_.Object;
                    }
                    else
                    {
                        // Error bodies are read fully as text so the exception can carry them; a
                        // null Content leaves Response null.
                        var responseData_ = response_.Content == null ? null : await response_.Content.ReadAsStringAsync().ConfigureAwait(false);
                        throw new ClasServiceException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                    }
                }
                finally
                {
                    response_.Dispose();
                }
            }
        }

        /// <summary>
        /// False by default, which streams the body straight into the serializer and leaves Text
        /// empty. Setting it to true buffers the whole body as a string, so it appears in
        /// ObjectResponseResult.Text and in deserialization errors.
        /// </summary>
        public bool ReadResponseAsString { get; set; }

        /// <summary>
        /// Returns default(T) with empty text when there is no response or content, which leaves
        /// the null check to the caller.
        /// </summary>
        protected virtual async Task<ObjectResponseResult<T>> ReadObjectResponseAsync<T>(HttpResponseMessage response, IReadOnlyDictionary<string, IEnumerable<string>> headers, CancellationToken cancellationToken)
        {
            if (response == null || response.Content == null)
            {
                return new ObjectResponseResult<T>(default(T), string.Empty);
            }

            if (ReadResponseAsString)
            {
                var responseText = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                try
                {
                    var typedBody = JsonConvert.DeserializeObject<T>(responseText, JsonSerializerSettings);
                    return new ObjectResponseResult<T>(typedBody, responseText);
                }
                catch (JsonException exception)
                {
                    // Only JsonException is wrapped here; I/O and cancellation errors pass through
                    // unchanged. The raw text is attached so the failing body can be inspected.
                    var message = "Could not deserialize the response body string as " + typeof(T).FullName + ".";
                    throw new ClasServiceException(message, (int)response.StatusCode, responseText, headers, exception);
                }
            }
            else
            {
                try
                {
                    using (var responseStream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                    using (var streamReader = new StreamReader(responseStream))
                    using (var jsonTextReader = new JsonTextReader(streamReader))
                    {
                        var serializer = JsonSerializer.Create(JsonSerializerSettings);
                        var typedBody = serializer.Deserialize<T>(jsonTextReader);
                        // In streaming mode the body text is not kept, so Text is empty here and a
                        // parse failure below reports an empty response.
                        return new ObjectResponseResult<T>(typedBody, string.Empty);
                    }
                }
                catch (JsonException exception)
                {
                    var message = "Could not deserialize the response body stream as " + typeof(T).FullName + ".";
                    throw new ClasServiceException(message, (int)response.StatusCode, string.Empty, headers, exception);
                }
            }
        }

        /// <summary>
        /// Formats a value as text. Null gives "", booleans are lowercased (true becomes "true"),
        /// byte arrays become base64, and other arrays are joined with commas after each element is
        /// converted recursively, so {1,2} gives "1,2". Anything else goes through culture-aware
        /// Convert.ToString.
        /// </summary>
        private string ConvertToString(object value, CultureInfo cultureInfo)
        {
            if (value == null)
            {
                return "";
            }

            if (value is Enum)
            {
                var name = Enum.GetName(value.GetType(), value);
                if (name != null)
                {
                    var field = IntrospectionExtensions.GetTypeInfo(value.GetType()).GetDeclaredField(name);
                    if (field != null)
                    {
                        if (CustomAttributeExtensions.GetCustomAttribute(field, typeof(EnumMemberAttribute)) is EnumMemberAttribute attribute)
                        {
                            // An EnumMember attribute without a Value falls back to the member
                            // name.
                            return attribute.Value != null ? attribute.Value : name;
                        }
                    }

                    // Without an EnumMember attribute, the underlying number is used, so a member
                    // with value 2 becomes "2" rather than its name.
                    var converted = Convert.ToString(Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), cultureInfo));
                    return converted == null ? string.Empty : converted;
                }
            }
            else if (value is bool)
            {
                return Convert.ToString((bool)value, cultureInfo).ToLowerInvariant();
            }
            else if (value is byte[])
            {
                return Convert.ToBase64String((byte[])value);
            }
            else if (value.GetType().IsArray)
            {
                var array = ((System.Array)value).OfType<object>();
                return string.Join(",", array.Select(o => ConvertToString(o, cultureInfo)));
            }

            var result = Convert.ToString(value, cultureInfo);
            return result == null ? "" : result;
        }

        /// <summary>
        /// Pairs the parsed object with the raw text, which is empty unless ReadResponseAsString is
        /// set.
        /// </summary>
        protected struct ObjectResponseResult<T>
        {
            public ObjectResponseResult(T responseObject, string responseText)
            {
                this.Object = responseObject;
                this.Text = responseText;
            }

            public T Object { get; }

            public string Text { get; }
        }
    }

    /// <summary>
    /// Keeps the status, the full raw response and the headers. The message embeds only the first
    /// 512 characters of the response, or "(null)", so a 2,000-character body is cut short in
    /// Message but complete in Response.
    /// </summary>
    public class ClasServiceException : Exception
    {
        public int StatusCode { get; private set; }

        public string Response { get; private set; }

        public IReadOnlyDictionary<string, IEnumerable<string>> Headers { get; private set; }

        public ClasServiceException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, Exception innerException)
            : base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + ((response == null) ? "(null)" : response.Substring(0, response.Length >= 512 ? 512 : response.Length)), innerException)
        {
            StatusCode = statusCode;
            Response = response;
            Headers = headers;
        }

        /// <summary>
        /// Puts the full response text ahead of the base exception text, so ToString output shows
        /// the untruncated body.
        /// </summary>
        public override string ToString()
        {
            return string.Format("HTTP Response: \n\n{0}\n\n{1}", Response, base.ToString());
        }
    }

    /// <summary>
    /// Adds a typed Result object next to the same status, text and headers.
    /// </summary>
    public class ClasServiceException<TResult> : ClasServiceException
    {
        public TResult Result { get; private set; }

        public ClasServiceException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, TResult result, Exception innerException)
            : base(message, statusCode, response, headers, innerException)
        {
            Result = result;
        }
    }

}
