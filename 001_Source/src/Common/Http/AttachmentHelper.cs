/*
 * Wraps a byte array in a 200 OK response whose content is marked as a downloadable attachment.
 * The two methods differ only in the declared media type: generic binary or CSV.
 */
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;

namespace WebApi.Common.Http
{
    public static class AttachmentHelper
    {
        public static HttpResponseMessage ToFileContent(string fileName, byte[] content)
        {
            var fileContent = new HttpResponseMessage(HttpStatusCode.OK);
            // A null array makes the MemoryStream constructor throw before any response is
            // returned.
            fileContent.Content = new StreamContent(new MemoryStream(content));
            fileContent.Content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
            // FileNameStar puts the name in the filename* parameter, which carries encoded
            // non-ASCII characters. No plain filename parameter is set.
            fileContent.Content.Headers.ContentDisposition = new ContentDispositionHeaderValue("attachment") { FileNameStar = fileName };
            return fileContent;
        }

        public static HttpResponseMessage ToCsvFileContent(string fileName, byte[] content)
        {
            var fileContent = new HttpResponseMessage(HttpStatusCode.OK);
            fileContent.Content = new StreamContent(new MemoryStream(content));
            fileContent.Content.Headers.ContentType = new MediaTypeHeaderValue("text/csv");
            fileContent.Content.Headers.ContentDisposition = new ContentDispositionHeaderValue("attachment") { FileNameStar = fileName };
            return fileContent;
        }
    }
}
