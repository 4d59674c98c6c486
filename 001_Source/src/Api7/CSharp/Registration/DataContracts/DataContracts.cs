using System;
using WebApi.Common;
using WebApi.WebApi.Common;
using WebApi.WebApi.UserAccounts.DataContracts;

namespace WebApi.WebApi.Registration.DataContracts
{
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// API via HTTPS. Начать смену пароля - Подтвердить смену пароля
    /// </summary>
    [DataContract]
    public class ConfirmChangePasswordRequest
    {
        [Required, StringLength(200)]
        [DataMember]
        public string Email { get; set; }

        [Required, StringLength(20)]
        [DataMember]
        public string ConfirmCode { get; set; }
    }

    /// <summary>
    /// API via HTTPS. Завершить онлайн-регистрацию - Запрос
    /// </summary>
    [DataContract]
    public class ConfirmRegistrationRequest
    {
        [Required]
        [DataMember]
        public Guid? AccountId { get; set; }

        [Required, StringLength(20)]
        [DataMember]
        public string ConfirmCode { get; set; }
    }


    /// <summary>
    /// API via HTTPS. Начать онлайн-регистрацию - создаваемый DTO-аккаунт
    /// </summary>
    [DataContract]
    public class PolygonXConfigDto
    {
        // Public; Profession blank's params
        [DataMember]
        public bool VP_Classic { get; set; }
        [DataMember]
        public bool VP_X { get; set; }
        [DataMember]
        public bool VP_X_PRO { get; set; }
        [DataMember]
        public bool VP_XL { get; set; }
        [DataMember]
        public bool VP_XL_PRO { get; set; }
    }

    [DataContract]
    public class RegistrationResultDto
    {
        /// <summary>
		/// User info for new user
		/// </summary>
		[DataMember]
        public UserInfoContract UserInfo { get; set; }
    }

    /// <summary>
    ///  API via HTTPS. Начать смену пароля - Запрос
    /// </summary>
    [DataContract]
    public class StartChangePasswordRequest
    {
        [Required, StringLength(200)]
        [DataMember]
        public string Email { get; set; }
    }

    /// <summary>
    /// API via HTTPS. Начать онлайн-регистрацию - Запрос
    /// </summary>
    [DataContract]
    public class StartOnlineRegistrationRequest
    {
        [Required, StringLength(500)]
        [DataMember]
        public string FullName { get; set; }

        [Required, StringLength(200)]
        [DataMember]
        public string Email { get; set; }

        [Required, StringLength(20)]
        [DataMember]
        public string Phone { get; set; }

        /// <summary>
        /// Опционально. Юридическая форма юлица (организация, физическое, ПБЮЛ)
        /// </summary>
        [StringLength(200)]
        [DataMember]
        public string LegalForm { get; set; }

        /// <summary>
        /// Опционально. Наименование юлица
        /// </summary>
        [StringLength(200)]
        [DataMember]
        public string LegalName { get; set; }

        /// <summary>
        /// Опционально. Сфера деятельности юлица
        /// </summary>
        [StringLength(200)]
        [DataMember]
        public string LegalOccupation { get; set; }

        /// <summary>
        /// Опиционально. Язык интерфейса
        /// </summary>
        [StringLength(20)]
        [DataMember]
        public string Locale { get; set; }

        /// <summary>
        /// Auto genearted; Profession config at Completion
        /// </summary>
        [Required]
        [DataMember]
        public PolygonXConfigDto Config { get; set; }
    }
}
