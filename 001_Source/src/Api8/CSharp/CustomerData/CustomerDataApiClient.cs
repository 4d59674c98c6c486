/*
 * Sends a description of the customer's computer to the server. SetCustomerData packs the OS,
 * application, OpenGL, GPU, CPU and RAM values into a CustomerSysInfo wrapper and posts it as
 * JSON. It throws when the CommandResult envelope reports anything other than success.
 */
using WebApi.Common;
using WebApi.WebApi.Common;
using System;
using WebApi.WebApi.CustomerData.DataContracts;
using Newtonsoft.Json;
using WebApi.Common.Http;

namespace WebApi.WebApi.CustomerData
{
	/// <summary>
	/// Передача данных о вычислительной системе заказчика
	/// </summary>
	public sealed class CustomerDataApiClient : BaseWebApiAdapter
	{
		public CustomerDataApiClient(string webApiHost) : base(new Uri(webApiHost))
		{
		}

		/// <summary>
		/// API. Запись информации по основным параметрам вычислительной системы
		/// </summary>
		public void SetCustomerData(Guid sysId, string versionOS, string versionPX, string openGLRenderer, string openGLVersion, string pGPU, string sGPU, string cpu, UInt32 ram)
		{
			var uri = "/api/mvc/CustomerData/SetCustomerData";
			try
			{
				// The DTO is nested under SysInfo, so the JSON body has a single top-level SysInfo
				// object.
				var r = new CustomerSysInfo()
				{
					SysInfo = new CustomerSysInfoDto()
					{
						SystemId = sysId,
						VersionOS = versionOS,
						VersionPX = versionPX,
						OpenGLRenderer = openGLRenderer,
						OpenGLVersion = openGLVersion,
						PrimaryVideoCard = pGPU,
						SecondaryVideoCard = sGPU,
						CPUName = cpu,
						RAMGbAmount = ram
					}
				};
				var jsonBody = JsonConvert.SerializeObject(r);
				var data = HttpClient.SendJson(new Uri(uri, UriKind.Relative), HttpMethod.Post, jsonBody);
				// The reply carries no data; only its Status and Errors are checked.
				var resultObj = JsonConvert.DeserializeObject<CommandResult<VoidResult>>(data);
				// A failure message joins the server errors with commas.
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
