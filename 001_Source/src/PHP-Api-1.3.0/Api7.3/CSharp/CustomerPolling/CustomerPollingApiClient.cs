/*
 * Client for customer polls. List fetches the headers of current polls for a language, Info
 * fetches one poll's full data by id, and SetResponse posts an answer. Each call unwraps a
 * CommandResult envelope and turns a non-success status into an ApplicationException whose message
 * joins the server errors with commas. The Id from a header in List can be passed, as text, to
 * Info, and used as the PollId of the answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using WebApi.Common;
using WebApi.Common.Http;
using WebApi.WebApi.Common;
using WebApi.WebApi.CustomerPolling.DataContracts;

namespace WebApi.WebApi.CustomerPolling
{
    /// <summary>
    /// Клиент PollingApi
    /// </summary>
    public sealed class CustomerPollingApiClient : BaseWebApiAdapter
    {
        public CustomerPollingApiClient(string webApiHost) : base(new Uri(webApiHost)) { }

        /// <summary>
        /// API. Запрос списка актуальных опросов
        /// </summary>
        /// <param name="languageID">Желательный язык опроса</param>
        public PollingHeaderDto[] List(string languageID)
        {
            var uri = "/api/mvc/CustomerPolling/List";
            // The language is sent as a query parameter named language, in lowercase.
            var parameters = new QueryParamsCollection { { "language", languageID } };
            try
            {
                var data = HttpClient.Get(new Uri(uri, UriKind.Relative), parameters);
                var resultObj = JsonConvert.DeserializeObject<CommandResult<PollingHeaderDto[]>>(data);
                // On failure the errors are joined with commas, so errors "A" and "B" give the
                // message "A, B".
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
        /// API. Запрос данных опроса
        /// </summary>
        /// <param name="ID">Идентификатор опроса</param>
         public PollingDto Info(string ID)
        {
            var uri = "/api/mvc/CustomerPolling/Info";
            // Info takes the id as a string, so the caller formats the Guid. It is sent as the
            // lowercase parameter id.
            var parameters = new QueryParamsCollection { { "id", ID } };
            try
            {
                var data = HttpClient.Get(new Uri(uri, UriKind.Relative), parameters);
                var resultObj = JsonConvert.DeserializeObject<CommandResult<PollingDto>>(data);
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
        /// API. Отправить ответ
        /// </summary>
        /// <param name="pollingData">Объект от ответа опроса</param>
        public void SetResponse(PollingResponse pollingData)
        {
            var uri = "/api/mvc/CustomerPolling/SetResponse";
            try
            {
                // The whole PollingResponse is serialized, including whichever of its
                // Response_Text, Response_Single and Response_Several fields are left null.
                var jsonBody = JsonConvert.SerializeObject(pollingData);
                var data = HttpClient.SendJson(new Uri(uri, UriKind.Relative), HttpMethod.Post, jsonBody);
                // The reply is parsed with the PollingDto envelope, but only Status and Errors are
                // read and any data is discarded.
                var resultObj = JsonConvert.DeserializeObject<CommandResult<PollingDto>>(data);
                if (resultObj.Status != CommandResultStatus.Success)
                    throw new ApplicationException(String.Join(", ", resultObj.Errors));
            }
            catch (Exception ex)
            {
                // Rethrows unchanged, keeping the original stack trace.
                throw;
            }
        }
    }
}
