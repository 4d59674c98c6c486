/*
 * Read-only holder for a received response: the body as raw bytes and as text, plus headers and
 * cookies, all set once by the constructor.
 */
using System.Collections.Specialized;
using System.Net;

namespace WebApi.Common.Http
{
    public class HttpResponse
    {
        /// <summary>
        /// Values are stored as given, with no null checks.
        /// </summary>
        public HttpResponse(byte[] dataAsBytes, string dataAsString, NameValueCollection headers, CookieCollection cookies)
        {
            DataAsBytes = dataAsBytes;
            DataAsString = dataAsString;
            Headers = headers;
            Cookies = cookies;
        }

        public string DataAsString { get; }
        public NameValueCollection Headers { get; }
        public CookieCollection Cookies { get; }
        public byte[] DataAsBytes { get; }
    }
}
