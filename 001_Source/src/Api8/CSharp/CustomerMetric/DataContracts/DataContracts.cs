using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaskBuilder.view.AccountManagement.EventTypes;

namespace WebApi.WebApi.CustomerMetric.DataContracts
{
    /// <summary>
    /// Идентификатор события
    /// </summary>
    [DataContract]
    public enum EventIDEnum
    {
        [EnumMember] SlicingFinished,
        [EnumMember] ConfigFinished,
    }

    /// <summary>
    /// API. Событие: время, идентификатор и свойства события
    /// </summary>
    [DataContract]
    public class EventType
    {
        [DataMember] public DateTime DateTimeUtc { get; set; }
        [DataMember] public EventIDEnum EventId { get; set; }
        [DataMember] public object Properties { get; set; }
    }

    /// <summary>
    /// API. Список событий
    /// </summary>
    [DataContract]
    public class EventTypeList
    {
        [DataMember] public List<EventType> Events { get; set; } = new List<EventType>();
    }

    /// <summary>
    /// Свойства события окончания нарезки
    /// </summary>
    [DataContract]
    public class SlicingFinishedEvent
    {
        [DataMember] public string TaskId { get; set; }
        [DataMember] public string DeviceType { get; set; }
        [DataMember] public int FileSize { get; set; }
        [DataMember] public int SessionDuration { get; set; }
        [DataMember] public SessionResultEnum SessionResult { get; set; }
        [DataMember] public int ModelsCount { get; set; }
        [DataMember] public bool ExtruderActive0 { get; set; }
        [DataMember] public bool ExtruderActive1 { get; set; }
        [DataMember] public int FilamentVolume0 { get; set; }
        [DataMember] public int FilamentVolume1 { get; set; }
    }

    /// <summary>
    /// Свойства события окончания настройки задания
    /// </summary>
    [DataContract]
    public class ConfigFinishedEvent
    {
        [DataMember] public SettingsTypeEnum InterfaceMode { get; set; }
        [DataMember] public EngineTypeEnum EngineType { get; set; }
        [DataMember] public int SessionDuration { get; set; }
        [DataMember] public string TaskId { get; set; }
        [DataMember] public SessionResultEnum SessionResult { get; set; }
        [DataMember] public string DeviceType { get; set; }
        [DataMember] public SupportTypeEnum CfgSupportPreset { get; set; }
        [DataMember] public int ModelsCount { get; set; }
        [DataMember] public QualityTypeEnum CfgPresetMode { get; set; }
        [DataMember] public float CfgLayer { get; set; }
        [DataMember] public float CfgNozzle0 { get; set; }
        [DataMember] public float CfgNozzle1 { get; set; }
    }
}
