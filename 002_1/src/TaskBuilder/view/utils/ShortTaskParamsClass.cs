using System;

namespace TaskBuilder.view.utils
{
    /// <summary>What the local task base keeps of a task file's header: its id (;TID:), size and creation time.</summary>
    public class ShortTaskParamsClass
    {
        public Guid Guid = Guid.Empty;
        public long TaskSize;
        public DateTime TaskCreationTime;
    }
}
