using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using WebApi.WebApi.CustomerMetric.DataContracts;

namespace TaskBuilder.view.AccountManagement.Common
{
    /// <summary>
    /// Очередь событий (метрик) для отправки на сервер; хранится на диске между запусками.
    /// </summary>
    public class EventsStorage
    {
        private const string FileName = "events.json";

        private readonly object _lock = new object();
        private readonly string filePath;
        private List<EventType> events = new List<EventType>();

        public EventsStorage(string dir)
        {
            filePath = Path.Combine(dir, FileName);
        }

        public int EventsCount
        {
            get { lock (_lock) return events.Count; }
        }

        public void AddEvent(EventType _event)
        {
            lock (_lock)
            {
                events.Add(_event);
            }
        }

        // Снимок очереди для отправки
        public EventTypeList GetEventsList()
        {
            lock (_lock)
            {
                return new EventTypeList { Events = new List<EventType>(events) };
            }
        }

        // Удаляет из начала очереди отправленные события
        public void FreeSendedEvents(int count)
        {
            lock (_lock)
            {
                events.RemoveRange(0, System.Math.Min(count, events.Count));
            }
        }

        public void LoadFromDisk()
        {
            lock (_lock)
            {
                if (File.Exists(filePath))
                {
                    events = JsonConvert.DeserializeObject<List<EventType>>(File.ReadAllText(filePath)) ?? new List<EventType>();
                }
            }
        }

        public void SaveToDisk()
        {
            lock (_lock)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filePath));
                File.WriteAllText(filePath, JsonConvert.SerializeObject(events));
            }
        }
    }
}
