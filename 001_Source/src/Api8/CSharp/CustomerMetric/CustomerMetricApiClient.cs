using System;
using Newtonsoft.Json;
using WebApi.Common;
using WebApi.Common.Http;
using WebApi.WebApi.Common;
using WebApi.WebApi.CustomerMetric.DataContracts;

namespace WebApi.WebApi.CustomerMetric
{
    /// <summary>
    /// Передача событий использования программы (метрик)
    /// </summary>
    public sealed class CustomerMetricApiClient : BaseWebApiAdapter
    {
        public CustomerMetricApiClient(string webApiHost) : base(new Uri(webApiHost)) { }

        /// <summary>
        /// API. Запись одного события
        /// </summary>
        public void AddEvent(EventType eventData)
        {
            Send("/api/mvc/CustomerMetric/AddEvent", eventData);
        }

        /// <summary>
        /// API. Запись списка событий
        /// </summary>
        public void AddEventList(EventTypeList events)
        {
            Send("/api/mvc/CustomerMetric/AddEventList", events);
        }

        private void Send(string uri, object body)
        {
            var jsonBody = JsonConvert.SerializeObject(body);
            var data = HttpClient.SendJson(new Uri(uri, UriKind.Relative), HttpMethod.Post, jsonBody);
            var resultObj = JsonConvert.DeserializeObject<CommandResult<VoidResult>>(data);
            if (resultObj.Status != CommandResultStatus.Success)
                throw new ApplicationException(String.Join(", ", resultObj.Errors));
        }
    }
}
