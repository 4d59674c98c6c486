using System;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// One line of a printer's event list (EventRecordsListBox): when, what, and its data (an error code, a file name).
    /// A record with EventDate == DateTime.MinValue is the list's header.
    /// </summary>
    public class EventRecord
    {
        public EventRecord(DateTime eventDate, string eventMessage, object eventData)
        {
            EventDate = eventDate;
            EventMessage = eventMessage;
            EventData = eventData ?? string.Empty;
        }

        public DateTime EventDate { get; set; }

        public string EventMessage { get; set; }

        public object EventData { get; set; }
    }
}
