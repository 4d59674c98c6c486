/*
 * Declares the content-type constants, a three-verb HTTP method enum and the contract of a
 * synchronous HTTP client. Callers in this code set BaseUri and pass relative URIs. The overloads
 * that return string give the body text, while those returning HttpResponse also expose bytes,
 * headers and cookies.
 */
using System;
using System.Collections.Generic;
using System.Net;
using WebApi.WebApi.Common;

namespace WebApi.Common.Http
{
    public static class HttpContentType
    {
        /// <summary>
        /// Null, not a media type string, marks that no content type is given.
        /// </summary>
        public const string Empty = null;
        public const string Json = "application/json";
        public const string FormUrlEncoded = "application/x-www-form-urlencoded";
    }

    public enum HttpMethod
    {
        Get,
        Post,
        Put,
    }

    public interface IHttpClient
    {
        string Get(Uri address, QueryParamsCollection uriParams);
        HttpResponse GetHttpResponse(Uri address, QueryParamsCollection uriParams, bool throwOnServerError, bool convertDataAsString, bool useInProgress);

        HttpResponse Send(Uri address, HttpMethod method, string content, string contentType, IDictionary<string, string> headers, bool throwOnServerError);
        HttpResponse Send(Uri address, HttpMethod method, string content, string contentType, IDictionary<string, string> headers);

        string Send(Uri address, HttpMethod method, System.Collections.Specialized.NameValueCollection body);
        string Send(Uri address, HttpMethod method, string content, string contentType);
        string SendJson(Uri address, HttpMethod method, string content);
        string Send(Uri address, HttpMethod method);

        HttpResponse Upload(Uri address, byte[] content, IDictionary<string, string> headers, bool throwOnServerError, bool convertDataAsString);

        CookieContainer CookieContainer { get; }
        TimeoutConfig TimeoutConfig { get; set; }
        /// <summary>
        /// Progress pairs hold bytes done then total length, the same shape StreamExtensions.CopyTo
        /// reports.
        /// </summary>
        IProgress<KeyValuePair<long, long>> InProgress { get; set; }
        Uri BaseUri { get; set; }
    }
}
