/*
 * Checks the connection against the Echo endpoints, and each check returns a bool rather than
 * throwing. IsPingDone expects a body that reads PONG. The two error checks expect the request to
 * fail with a WebException carrying one status code, 500 or 403, and report every other outcome,
 * success included, as false.
 */
using WebApi.Common;
using WebApi.Common.Http;
using System;
using System.Net;

namespace WebApi.WebApi.Echo
{
	/// <summary>
	/// Тестирование соеденения с сервером
	/// </summary>
	public class EchoApiClient : BaseWebApiAdapter
	{
		public EchoApiClient(string webApiHost) : base(new Uri(webApiHost))
		{
		}

		/// <summary>
		/// API. Проверка соеденения
		/// </summary>
		public bool IsPingDone()
		{
			var uri = "/api/mvc/Echo/Ping";
			try
			{
				var data = HttpClient.Send(new Uri(uri, UriKind.Relative), HttpMethod.Get);
				// The check ignores case and surrounding double quotes, so a JSON string "pong"
				// passes. A null body gives null through the ?. chain and fails.
				if (data?.ToUpperInvariant()?.Trim('\"') == "PONG")
					return true;

				// Thrown only to reach the catch below, which turns it into false.
				throw new ApplicationException("Unexpected");
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// API. Проверка соеденения
		/// </summary>
		public bool IsError500Done()
		{
			var uri = "/api/mvc/Echo/Error_500";
			try
			{
				try
				{
					HttpClient.Send(new Uri(uri, UriKind.Relative), HttpMethod.Get);
					// Reaching this line means the server answered without error, which counts as
					// a failed check.
					throw new ApplicationException("Unexpected");
				}
				catch (WebException wex)
				{
					// Any other status is rethrown as ApplicationException and ends as false in
					// the outer catch.
					if (GetStatusCode(wex) == HttpStatusCode.InternalServerError)
					{
						return true;
					}
					throw new ApplicationException("Unexpected");
				}
			}
			catch (Exception ex)
			{
				return false;
			}
		}

		/// <summary>
		/// API. Проверка соеденения
		/// </summary>
		public bool IsError403Done()
		{
			var uri = "/api/mvc/Echo/Error_403";
			try
			{
				try
				{
					HttpClient.Send(new Uri(uri, UriKind.Relative), HttpMethod.Get);
					throw new ApplicationException("Unexpected");
				}
				catch (WebException wex)
				{
					if (GetStatusCode(wex) == HttpStatusCode.Forbidden)
					{
						return true;
					}
					throw new ApplicationException("Unexpected");
				}
			}
			catch (Exception ex)
			{
				return false;
			}
		}
	}
}
