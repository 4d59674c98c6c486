namespace WebApi.WebApi.CustomerData.DataContracts
{
	using global::WebApi.WebApi.Common;
	using System.Runtime.Serialization;

	/// <summary>
	/// API. Передача данных по основным параметрам вычислительной системы - запрос
	/// </summary>
	[DataContract]
	public class CustomerSysInfo
	{
		[DataMember] public CustomerSysInfoDto SysInfo { get; set; }
	}
}
