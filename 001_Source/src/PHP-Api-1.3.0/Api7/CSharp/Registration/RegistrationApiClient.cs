/*
 * Client for account registration and password change, each done in two steps: a Start call that
 * posts the details and a Confirm call that posts the confirmation code. Registration returns a
 * RegistrationResultDto from both steps, and its confirmation needs the account id. Password
 * change uses the email in both steps and returns nothing. Every method serializes a request DTO
 * to JSON, posts it, and throws ApplicationException with the server errors joined by commas when
 * the CommandResult status is not success.
 */
using System;
using WebApi.Common;
using WebApi.Common.Http;
using WebApi.WebApi.Common;
using WebApi.WebApi.Registration.DataContracts;
using Newtonsoft.Json;

namespace WebApi.WebApi.Registration
{
	/// <summary>
	/// API. Регистрация новых юзеров, смена пароля
	/// </summary>
	public sealed class RegistrationApiClient : BaseWebApiAdapter
	{
		public RegistrationApiClient(string webApiHost) : base(new Uri(webApiHost))
		{
		}

		/// <summary>
		/// API. Регистрация нового юзера. Старт операции
		/// </summary>
		public RegistrationResultDto StartOnlineRegistrationCustomer(StartOnlineRegistrationRequest request)
		{
			var uri = "/api/mvc/Registration/StartOnlineRegistrationCustomer";
			try
			{
				// The request is serialized as given. Its Required and StringLength attributes are
				// not checked here, so any such limits are enforced only by the server.
				var json = JsonConvert.SerializeObject(request);
				var data = HttpClient.SendJson(new Uri(uri, UriKind.Relative), HttpMethod.Post, json);
				var resultObj = JsonConvert.DeserializeObject<CommandResult<RegistrationResultDto>>(data);
				// A status other than success becomes an exception, so a returned result always
				// comes from a successful call.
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
		/// API. Регистрация нового юзера. Завершение операции, с вводом кода подтверждения
		/// </summary>
		public RegistrationResultDto ConfirmRegistrationCustomer(Guid accountId, string confirmCode)
		{
			var uri = "/api/mvc/Registration/ConfirmRegistrationCustomer";
			try
			{
				// The non-nullable Guid fills the nullable AccountId, so the field is never null
				// in the body.
				var r = new ConfirmRegistrationRequest() { AccountId = accountId, ConfirmCode = confirmCode };
				var jsonBody = JsonConvert.SerializeObject(r);
				var data = HttpClient.SendJson(new Uri(uri, UriKind.Relative), HttpMethod.Post, jsonBody);
				var resultObj = JsonConvert.DeserializeObject<CommandResult<RegistrationResultDto>>(data);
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
		/// API. Смена пароля. Старт операции
		/// </summary>
		public void StartChangePassword(string email)
		{
			var uri = "/api/mvc/Registration/StartChangePassword";
			try
			{
				// Only the email is sent. The reply carries no data, so success shows only as
				// returning without an exception.
				var r = new StartChangePasswordRequest() { Email = email };
				var jsonBody = JsonConvert.SerializeObject(r);
				var data = HttpClient.SendJson(new Uri(uri, UriKind.Relative), HttpMethod.Post, jsonBody);
				var resultObj = JsonConvert.DeserializeObject<CommandResult<VoidResult>>(data);
				if (resultObj.Status != CommandResultStatus.Success)
					throw new ApplicationException(String.Join(", ", resultObj.Errors));
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// API. Смена пароля. Завершение операции, с вводом кода подтверждения
		/// </summary>
		public void ConfirmChangePassword(string email, string confirmCode)
		{
			var uri = "/api/mvc/Registration/ConfirmChangePassword";
			try
			{
				// Both fields go in one body. The contract declares limits of 200 characters for
				// Email and 20 for ConfirmCode, which are not checked before sending.
				var request = new ConfirmChangePasswordRequest() { Email = email, ConfirmCode = confirmCode };
				var jsonBody = JsonConvert.SerializeObject(request);
				var data = HttpClient.SendJson(new Uri(uri, UriKind.Relative), HttpMethod.Post, jsonBody);
				var resultObj = JsonConvert.DeserializeObject<CommandResult<VoidResult>>(data);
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
