using WebApi.Common;
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WebApi.WebApi.UserAccounts.DataContracts
{
	/// <summary>
	/// API. Запрос на авторизацию пользователя
	/// </summary>
	[DataContract]
	public class AuthorizeRequest
	{
		[DataMember] public string Login { get; set; }

		[DataMember] public string Password { get; set; }
	}

	/// <summary>
	/// API. Код
	/// </summary>
	[DataContract]
	public class CreateAuthTokenResponse
	{
		/// <summary>
		/// Одноразовый код; GUID, в шифрованном виде; внутренний код
		/// </summary>
		[DataMember] public string AuthToken { get; set; }

		/// <summary>
		/// Время жизни кода, UTC
		/// </summary>
		[DataMember] public DateTime? ExpirationDateUtc { get; set; }
	}

	/// <summary>
	/// API. Ответ сервера на вызов API Deauthorize
	/// </summary>
	[DataContract]
	public class DeauthorizeResponse
	{
		/// <summary>
		/// Всегда true
		/// </summary>
		[DataMember] public bool Deauthorized { get; set; }
	}

	/// <summary>
	/// API. UserInfo in response for
	///		GetUserInfo
	///		Authorize
	/// </summary>
	[DataContract]
	public sealed class UserInfoContract
	{
		[DataMember] public Guid Id { get; set; }

		[DataMember] public string FullName { get; set; }

		[DataMember] public bool IsRegistered { get; set; }

		/// <summary>
		/// Array of user roles (if defined)
		/// </summary>
		[DataMember] public List<String> CustomerRoles { get; set; }

		/// <summary>
		/// Customer default (if defined)
		/// </summary>
		[DataMember] public string CustomerDefault { get; set; }

		/// <summary>
		/// Array of client permissible (if defined)
		/// </summary>
		[DataMember] public List<String> ClientTypes { get; set; }

		/// <summary>
		/// Settings config-level (if defined)
		/// </summary>
		[DataMember] public String ConfigLevel { get; set; }

		/// <summary>
		/// TAGS of user
		/// </summary>
		[DataMember] public Dictionary<string, object> Tags { get; set; }

		/// <summary>
		/// User Avatar
		/// </summary>
		[DataMember] public Guid AvatarId { get; set; }

		[DataMember] public string NickName { get; set; }
	}

	/// <summary>
	/// API. Содержимое ответа сервера на вызов API UserAccount/GetUserInfo, 
	/// состоит из объекта UserInfoContract
	/// </summary>
	[DataContract]
	public sealed class UserInfoResponse
	{
		[DataMember] public UserInfoContract UserInfo { get; set; }
	}
}
