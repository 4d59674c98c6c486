using System;
using WebApi.Common;
using WebApi.Common.Http;
using WebApi.WebApi.UserAccounts.DataContracts;
using Newtonsoft.Json;

namespace WebApi.WebApi.UserAccounts
{
	/// <summary>
	/// API. Cистема аккаунтов пользователей (управляющих компаний), авторизация, расшифровка
	/// </summary>
	public sealed class UserAccountsApiClient : BaseWebApiAdapter
	{
		public UserAccountsApiClient(string webApiHost) : base(new Uri(webApiHost))
		{
		}

		/// <summary>
		/// API. Получение информации по учетной записи
		/// </summary>
		public UserInfoResponse GetUserInfo()
		{
			var uri = "/api/mvc/UserAccounts/GetUserInfo";
			try
			{
				var data = HttpClient.Send(new Uri(uri, UriKind.Relative), HttpMethod.Get);
				return JsonConvert.DeserializeObject<UserInfoResponse>(data);
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// API. Создать одноразовый код авторизации
		/// </summary>
		/// <param name="login">Логин</param>
		/// <param name="pass">Пароль</param>
		public CreateAuthTokenResponse CreateAuthToken(string login, string pass)
		{
			var uri = "/api/mvc/UserAccounts/CreateAuthToken";
			try
			{
				var r = new AuthorizeRequest() { Login = login, Password = pass };
				var jsonBody = JsonConvert.SerializeObject(r);
				var data = HttpClient.SendJson(new Uri(uri, UriKind.Relative), HttpMethod.Post, jsonBody);
				return JsonConvert.DeserializeObject<CreateAuthTokenResponse>(data);
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// API. Авторизация (получить контекст сессии)
		/// </summary>
		/// <param name="login">Логин</param>
		/// <param name="pass">Пароль</param>
		public UserInfoResponse Authorize(string login, string pass)
		{
			var uri = "/api/mvc/UserAccounts/Authorize";
			try
			{
				var r = new AuthorizeRequest() { Login = login, Password = pass };
				var jsonBody = JsonConvert.SerializeObject(r);
				var data = HttpClient.SendJson(new Uri(uri, UriKind.Relative), HttpMethod.Post, jsonBody);
				return JsonConvert.DeserializeObject<UserInfoResponse>(data);
			}
			catch (Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// API. Деавторизозация (ликвидировать токен авторизации, если таковый был)
		/// </summary>
		public DeauthorizeResponse Deauthorize()
		{
			var uri = "/api/mvc/UserAccounts/Deauthorize";
			try
			{
				var data = HttpClient.Send(new Uri(uri, UriKind.Relative), HttpMethod.Get);
				return JsonConvert.DeserializeObject<DeauthorizeResponse>(data);
			}
			catch (Exception ex)
			{
				throw;
			}
		}
	}
}
