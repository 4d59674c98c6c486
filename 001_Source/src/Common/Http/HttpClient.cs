/*
 * Sends HTTP requests through HttpWebRequest and returns the response body as bytes, and
 * optionally as decoded text. Every public overload funnels into the private eight-argument Send.
 * That method resolves relative addresses against BaseUri, attaches the shared CookieContainer,
 * applies any timeouts and headers, and writes the body. It then reads the whole response into
 * memory. Because the cookie container is one instance per client, cookies set by earlier
 * responses are sent on later requests. A WebException is either turned into an HttpResponse built
 * from the error body or rethrown with a formatted message that includes that body.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using WebApi.WebApi.Common;

namespace WebApi.Common.Http
{
    /// <summary>Generic HTTP client</summary>
    public class HttpClient : IHttpClient
    {
        /// <summary>Time configuration</summary>
        public TimeoutConfig TimeoutConfig { get; set; }

        /// <summary><see cref="CookieContainer"/></summary>
        public CookieContainer CookieContainer { get; } = new CookieContainer();

        /// <summary>
        /// When set, addresses that are not absolute are combined with this base inside the private
        /// Send. Absolute addresses are used unchanged.
        /// </summary>
        public Uri BaseUri { get; set; }

        /// <summary>
        /// Receives progress reports while a response body is copied. It is used only when the
        /// caller passes useInProgress as true, and this class itself passes true nowhere.
        /// </summary>
        public IProgress<KeyValuePair<long, long>> InProgress { get; set; }

        /// <summary>Send a GET request to a given address with query parameters</summary>
        /// <param name="address">The address to send the request to</param>
        /// <param name="uriParams">Query parameters for the URI</param>
        /// <returns>A string representation of the response</returns>
        public string Get(Uri address, QueryParamsCollection uriParams)
        {
            // The query string is appended to the address's original text and the result is kept
            // relative, so BaseUri can resolve it later. For example, "items" with a=1 becomes
            // "items?a=1".
            if (uriParams != null)
                address = new Uri(address.OriginalString + "?" + uriParams.ToQueryParams(), UriKind.Relative);

            // Server errors throw, and the body is always decoded to text because only the string
            // is returned.
            return Send(address, HttpMethod.Get, null, null, null, true, true, false).DataAsString;
        }

        /// <summary>Send a GET request to a given address with query parameters and return a HttpResponse object</summary>
        /// <param name="address">The address to send the request to</param>
        /// <param name="uriParams">Query parameters for the URI</param>
        /// <returns>A string representation of the response</returns>
        public HttpResponse GetHttpResponse(Uri address, QueryParamsCollection uriParams, bool throwOnServerError, bool convertDataAsString, bool useInProgress)
        {
            if (uriParams != null)
                address = new Uri(address.OriginalString + "?" + uriParams.ToQueryParams(), UriKind.Relative);

            // The caller chooses error handling, text decoding and progress reporting, unlike the
            // string-returning Get.
            return Send(address, HttpMethod.Get, null, null, null, throwOnServerError, convertDataAsString, useInProgress);
        }

        public HttpResponse Send(Uri address, HttpMethod method, string content, string contentType, IDictionary<string, string> headers)
        {
            return Send(address, method, content, contentType, headers, true);
        }

        public HttpResponse Send(Uri address, HttpMethod method, string content, string contentType, IDictionary<string, string> headers, bool throwOnServerError)
        {
            // The text body is encoded as UTF-8 regardless of the content type's charset. A null
            // body stays null, so no request stream is opened.
            var data = content == null ? null : Encoding.UTF8.GetBytes(content);
            return Send(address, method, data, contentType, headers, throwOnServerError, true, false);
        }

        public string Send(Uri address, HttpMethod method, string content, string contentType)
        {
            return Send(address, method, content, contentType, null).DataAsString;
        }

        public string SendJson(Uri address, HttpMethod method, string content)
        {
            return Send(address, method, content, HttpContentType.Json, null).DataAsString;
        }

        /// <summary>
        /// Builds an application/x-www-form-urlencoded body when body is not null. Otherwise the
        /// request goes without a body or content type.
        /// </summary>
        public string Send(Uri address, HttpMethod method, NameValueCollection body)
        {
            string content = null;
            string contentType = null;

            if (body != null)
            {
                // ParseQueryString("") yields a collection whose ToString URL-encodes its pairs as
                // key=value joined by '&'. That is why an empty one is used as the encoder.
                var formData = HttpUtility.ParseQueryString("");
                contentType = HttpContentType.FormUrlEncoded;

                foreach (var key in body.AllKeys)
                    formData.Add(key, body[key]);

                content = formData.ToString();
            }

            return Send(address, method, content, contentType, null).DataAsString;
        }

        public string Send(Uri address, HttpMethod method)
        {
            // The null argument selects the NameValueCollection overload, so the request is sent
            // with no body.
            return Send(address, method, null);
        }

        public HttpResponse Upload(Uri address, byte[] content, IDictionary<string, string> headers, bool throwOnServerError, bool convertDataAsString)
        {
            // The boundary is derived from the current tick count in hexadecimal, which makes it
            // vary from call to call.
            var boundary = "----------------------------" + DateTime.Now.Ticks.ToString("x");
            var contentType = "multipart/form-data; boundary=" + boundary;
            var data = (byte[])null;

            // Lays out one multipart part in order: opening boundary, part headers, raw bytes,
            // then the closing boundary with its trailing "--". A null content array becomes an
            // empty part.
            using (var ms = new MemoryStream())
            {
                var boundaryBytes = Encoding.ASCII.GetBytes("\r\n--" + boundary + "\r\n");
                ms.Write(boundaryBytes, 0, boundaryBytes.Length);

                var fileName = "file.bin";
                var headerTemplate = "Content-Disposition: form-data; name=\"" + fileName + "\"; filename=\"" + fileName + "\"\r\n Content-Type: application/octet-stream" + "\r\n\r\n";
                var headerBytes = Encoding.UTF8.GetBytes(headerTemplate);
                ms.Write(headerBytes, 0, headerBytes.Length);

                var fileContentBytes = content ?? new byte[0];
                ms.Write(fileContentBytes, 0, fileContentBytes.Length);

                var trailerBytes = Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
                ms.Write(trailerBytes, 0, trailerBytes.Length);
                ms.Position = 0;

                data = ms.ToArray();
            }

            return Send(address, HttpMethod.Post, data, contentType, headers, throwOnServerError, convertDataAsString, false);
        }

        /// <summary>Send a HTTP request to a given address</summary>
        /// <param name="address">The address to send the request to</param>
        /// <param name="method">HTTP method used for the request</param>
        /// <param name="content">Content of the request body (can be null)</param>
        /// <param name="contentType">Content type of the request body (null for default, value of <see cref="HttpContentType"/>)</param>
        /// <param name="headers">HTTP headers to include in the request (can be null)</param>
        /// <param name="throwOnServerError">False if the request should return the response even if HTTP server error occurs</param>
        /// <param name="convertDataAsString">True if the response <see cref="HttpResponse.DataAsBytes"/> should also be converted to a string</param>
        /// <returns>Response of the HTTP request</returns>
        private HttpResponse Send(Uri address, HttpMethod method, byte[] content, string contentType, IDictionary<string, string> headers, bool throwOnServerError, bool convertDataAsString, bool useInProgress)
        {
            // A relative address with no BaseUri is passed on as is to HttpWebRequest.Create.
            if (BaseUri != null && !address.IsAbsoluteUri)
                address = new Uri(BaseUri, address);

            var request = (HttpWebRequest)HttpWebRequest.Create(address);
            request.Method = method.ToString().ToUpperInvariant();

            // Sharing the client's container means Set-Cookie headers from this response are
            // stored for later requests, and they are read back from it below.
            request.CookieContainer = CookieContainer;

            // Each timeout is applied only when it has a value, so unset ones keep the
            // HttpWebRequest defaults.
            if (TimeoutConfig != null)
            {
                if (TimeoutConfig.Timeout.HasValue)
                    request.Timeout = TimeoutConfig.Timeout.Value;

                if (TimeoutConfig.ReadWriteTimeout.HasValue)
                    request.ReadWriteTimeout = TimeoutConfig.ReadWriteTimeout.Value;

                if (TimeoutConfig.ContinueTimeout.HasValue)
                    request.ContinueTimeout = TimeoutConfig.ContinueTimeout.Value;
            }

            if (contentType != null)
                request.ContentType = contentType;

            if (headers != null)
            {
                foreach (var header in headers)
                    request.Headers.Add(header.Key, header.Value);
            }

            // The body must be written before GetResponse is called. A null body skips this step,
            // so GET requests open no request stream.
            if (content != null)
            {
                using (var stream = request.GetRequestStream())
                    stream.Write(content, 0, content.Length);
            }

            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    var data = default(byte[]);

                    using (var streamResponse = response.GetResponseStream())
                    using (var memoryStream = new MemoryStream(response.ContentLength > 0 ? (int)response.ContentLength : 0))
                    {
                        if (InProgress == null || !useInProgress)
                            streamResponse.CopyTo(memoryStream);
                        else
                            streamResponse.CopyTo(response.ContentLength, memoryStream, 0, InProgress, CancellationToken.None).Wait();

                        data = memoryStream.ToArray();
                    }

                    string dataAsString = null;

                    if (convertDataAsString)
                        dataAsString = GetEncoding(response).GetString(data);

                    // The returned cookies are those in the shared container that match the
                    // request URI, not only those set by this response.
                    return new HttpResponse(data, dataAsString, response.Headers, CookieContainer.GetCookies(request.RequestUri));
                }
            }
            catch (WebException wex)
            {
                var response = wex.Response as HttpWebResponse;

                // With an HTTP response the code is its status code, such as 404. Without one, for
                // example on a timeout or a name-resolution failure, the numeric
                // WebExceptionStatus is used.
                var errorCode = (int?)response?.StatusCode ?? (int)wex.Status;
                var errorMessage = response?.StatusDescription ?? wex.Status.ToString();
                // Reading the error body consumes the response stream, so the text is captured
                // once and reused below.
                var responseText = GetResponseText(response) ?? string.Empty;

                if (!throwOnServerError)
                    return new HttpResponse(GetEncoding(response).GetBytes(responseText), responseText, response?.Headers, response?.Cookies);

                var errorMessageBuilder = "Error sending {0} request to {1}{2}HTTP Response [{3} - {4}]:{5}{6}";
                // The new exception keeps the original as its inner exception and carries over its
                // status and response.
                throw new WebException(string.Format(errorMessageBuilder, method, address, Environment.NewLine, errorCode, errorMessage, Environment.NewLine, responseText), wex, wex.Status, wex.Response);
            }
        }

        /// <summary>
        /// Picks the decoder in this order: a valid ContentEncoding name, then the charset
        /// parameter of ContentType, then UTF-8.
        /// </summary>
        private static Encoding GetEncoding(HttpWebResponse response)
        {
            if (response != null)
            {
                if (TryParseEncoding(response.ContentEncoding, out var encoding))
                    return encoding;

                if (response.ContentType != null)
                {
                    const string charsetParameter = "charset=";

                    var charsetIndex = response.ContentType.IndexOf(charsetParameter, StringComparison.OrdinalIgnoreCase);

                    if (charsetIndex >= 0)
                    {
                        // For "text/html; charset=utf-8", the index moves past "charset=" to 'u'.
                        // No delimiter follows, so the rest of the string, "utf-8", is taken.
                        charsetIndex += charsetParameter.Length;

                        var endCharsetIndex = response.ContentType.IndexOfAny(new[] { ' ', '"', ';' }, charsetIndex + 1);
                        // The substring ends one character past the delimiter, so a closing quote
                        // or semicolon is included and then removed by Trim. For instance,
                        // charset="utf-8"; yields utf-8.
                        var encodingName = (endCharsetIndex > 0 ? response.ContentType.Substring(charsetIndex, endCharsetIndex - charsetIndex + 1) : response.ContentType.Substring(charsetIndex)).Trim(' ', '"', ';');

                        if (TryParseEncoding(encodingName, out encoding))
                            return encoding;
                    }
                }
            }

            return Encoding.UTF8;
        }

        /// <summary>
        /// Unknown or empty names make Encoding.GetEncoding throw ArgumentException, which is
        /// reported here as false.
        /// </summary>
        private static bool TryParseEncoding(string encodingName, out Encoding result)
        {
            result = null;

            try
            {
                result = Encoding.GetEncoding(encodingName);
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null when there is no response, so the caller can substitute an empty string.
        /// </summary>
        private static string GetResponseText(HttpWebResponse response)
        {
            if (response == null)
                return null;

            var encoding = GetEncoding(response);

            using (var sr = new StreamReader(response.GetResponseStream(), encoding))
                return sr.ReadToEnd();
        }
    }
}
