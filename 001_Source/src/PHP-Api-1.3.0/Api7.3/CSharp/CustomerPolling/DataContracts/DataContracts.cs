using System;
using System.Runtime.Serialization;
using WebApi.WebApi.Common;

namespace WebApi.WebApi.CustomerPolling.DataContracts
{
    /// <summary>
    /// Данные ответа на опрос
    /// </summary>
    [DataContract]
    public class PollingResponse
    {
        /// <summary>
        /// ID опроса
        /// </summary>
        [DataMember] public Guid PollId { get; set; }

        /// <summary>
        /// Ответ в произвольном тексте
        /// </summary>
        [DataMember] public string Response_Text { get; set; }

        /// <summary>
        /// Ответ в варианте единичного выбора;
        /// Позиция = integer начиная с нуля. первый вариант - нулевой
        /// </summary>
        [DataMember] public string Response_Single { get; set; }

        /// <summary>
        /// Ответ в варианте множественного выбора;
        /// Массив значений формата bool; >true< значит выбран>,
        /// Позиции true задаются целочисленной позицией начиная с нуля; 
        /// </summary>
        [DataMember] public bool[] Response_Several { get; set; }
    }

    [DataContract]
    public class PollingDto
    {
        /// <summary>
        /// ID опроса
        /// </summary>
        [DataMember] public Guid Id { get; set; }

        /// <summary>
        /// Дата и время открытия опроса, UTC
        /// </summary>
        [DataMember] public DateTime SDateUtc { get; set; }

        /// <summary>
        /// Дата и время закрытия опроса, UTC
        /// </summary>
        [DataMember] public DateTime EDateUtc { get; set; }

        /// <summary>
        /// На каком языке опрос
        /// </summary>
        [DataMember] public string Language { get; set; }

        /// <summary>
        /// Тип опроса
        /// </summary>
        [DataMember] public PollingType Type { get; set; }

        /// <summary>
        /// Вопрос (текст)
        /// </summary>
        [DataMember] public string Text { get; set; }

        /// <summary>
        /// AsciiJOSN Массив строк для вариантов ответа
        /// (только для типов QESTIONNAIRE_SINGLE и QUESTIONNAIRE_MULTYPLE).
        /// </summary>
        [DataMember] public string[] Variants { get; set; }
    }

    [DataContract]
    public class PollingHeaderDto
    {
        /// <summary>
        /// ID опроса
        /// </summary>
        [DataMember] public Guid Id { get; set; }

        /// <summary>
        /// Дата и время открытия опроса, UTC
        /// </summary>
        [DataMember] public DateTime SDateUtc { get; set; }

        /// <summary>
        /// Дата и время закрытия опроса, UTC
        /// </summary>
        [DataMember] public DateTime EDateUtc { get; set; }

        /// <summary>
        /// Тип опроса
        /// </summary>
        [DataMember] public PollingType Type { get; set; }

        /// <summary>
        /// Вопрос (текст)
        /// </summary>
        [DataMember] public string Text { get; set; }
    }
}
