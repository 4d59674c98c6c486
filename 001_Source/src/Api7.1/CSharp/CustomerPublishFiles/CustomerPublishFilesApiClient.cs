/*
 * Lists a customer's publish files and downloads single files through the web API, using the base
 * adapter's HTTP client. The constructor hooks one shared Progress object into that client, so
 * callers can subscribe to it before calling List or Download. List builds query parameters from
 * the optional request fields and unwraps a command-result envelope. Download returns the raw
 * response body as bytes.
 */
using WebApi.Common;
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using WebApi.WebApi.Common;
using WebApi.Common.Http;
using WebApi.WebApi.CustomerPublishFiles.DataContracts;
using Newtonsoft.Json;

namespace WebApi.WebApi.CustomerPublishFiles
{
    /// <summary>
    /// Загрузка файлов публикаций (основной и обновлений) на компьютер заказчика
    /// </summary>
    public class CustomerPublishFilesApiClient : BaseWebApiAdapter
    {
        /// <summary>
        /// Created once per client and never replaced, so handlers attached to its ProgressChanged
        /// event stay connected for every request; Progress&lt;T&gt; posts reports to the
        /// synchronization context captured when it was created.
        /// </summary>
        public System.Progress<KeyValuePair<long, long>> Progress { get; } = new System.Progress<KeyValuePair<long, long>>();

        /// <summary>
        /// webApiHost must be an absolute URI, or the Uri constructor throws; the relative paths
        /// used below are resolved against it.
        /// </summary>
        public CustomerPublishFilesApiClient(string webApiHost) : base(new Uri(webApiHost))
        {
            base.HttpClient.InProgress = Progress;
        }

        /// <summary>
        /// API. CustomerPublishFile. Список файлов публикаций для указанного заказчика
        /// </summary>
        public PageableReadOnlyCollection<PublishFileHeaderDto> List(ListPublishFilesRequest request)
        {
            var uri = "/api/mvc/CustomerPublishFiles/List";
            // Only values that are set are added; unset or empty fields are left out entirely. For
            // example, Filter_Id null and Page 2 give a query holding only Page=2.
            var query = new QueryParamsCollection();
            if (request.Filter_Id.HasValue)
                query["Filter_Id"] = request.Filter_Id.Value.ToString();
            if (!string.IsNullOrEmpty(request.Filter_CategoryFile))
                query["Filter_CategoryFile"] = request.Filter_CategoryFile;
            if (!string.IsNullOrEmpty(request.Filter_CategoryRelease))
                query["Filter_CategoryRelease"] = request.Filter_CategoryRelease;

            if (request.Page.HasValue)
                query["Page"] = request.Page.Value.ToString();

            if (request.PageCount.HasValue)
                query["PageCount"] = request.PageCount.Value.ToString();

            if (request.SortOrder.HasValue)
                query["SortOrder"] = request.SortOrder.Value.ToString();
            try
            {
                var data = base.HttpClient.Get(new Uri(uri, UriKind.Relative), query);
                var resultObj = JsonConvert.DeserializeObject<CommandResult<PageableReadOnlyCollection<PublishFileHeaderDto>>>(data);
                // Any status other than Success becomes an ApplicationException whose message
                // joins the errors with ", "; errors "a" and "b" give "a, b".
                if (resultObj.Status != CommandResultStatus.Success)
                    throw new ApplicationException(String.Join(", ", resultObj.Errors));
                return resultObj.Data;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// API. CustomerPublishFile/Download. Скачать файл
        /// </summary>
        /// <param name="id">Идентификатор</param>
        public byte[] Download(Guid id)
        {
            var uri = "/api/mvc/CustomerPublishFiles/Download";
            var query = new QueryParamsCollection { { "Id", id.ToString() } };
            try
            {
                // The body bytes are returned as they are, with no command-result status check
                // like the one in List.
                var httpResponse = base.HttpClient.GetHttpResponse(new Uri(uri, UriKind.Relative), query, true, false, true);
                return httpResponse.DataAsBytes;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
