/*
 * Base for API clients. It creates the HTTP client once, binds it to the host URI with fixed
 * timeouts, and exposes the client's cookies and timeouts to callers. Subclasses send requests
 * through the protected HttpClient and can map a WebException to a status code.
 */
using System;
using System.Net;
using WebApi.Common.Http;

namespace WebApi.Common
{
    public abstract class BaseWebApiAdapter
    {
        protected IHttpClient HttpClient { get; private set; }

        protected BaseWebApiAdapter(Uri webApiHost)
        {
            HttpClient = new HttpClient();
            // A null host throws before any timeouts are set.
            HttpClient.BaseUri = webApiHost ?? throw new ArgumentNullException(nameof(webApiHost));
            HttpClient.TimeoutConfig = new TimeoutConfig
            {
                Timeout = 5000,
                ReadWriteTimeout = 5000,
                ContinueTimeout = 1000,
            };
        }

        public CookieContainer CookieContainer
        {
            get { return HttpClient.CookieContainer; }
        }

        /// <summary>
        /// Only the reference is read-only; callers can still change the returned object's values.
        /// </summary>
        public TimeoutConfig TimeoutConfig
        {
            get { return HttpClient.TimeoutConfig; }
        }

        /// <summary>
        /// Walks nested WebExceptions until one carries an HTTP response. For example, a failure
        /// with no response at any level yields 500.
        /// </summary>
        protected HttpStatusCode GetStatusCode(WebException wex)
        {
            if (wex.Response != null && wex.Response is HttpWebResponse)
                return ((HttpWebResponse)wex.Response).StatusCode;

            if (wex.InnerException != null && wex.InnerException is WebException)
            {
                var inner = (WebException)wex.InnerException;
                return GetStatusCode(inner);
            }

            return HttpStatusCode.InternalServerError;
        }
    }
}
