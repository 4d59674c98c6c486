/*
 * Abstract base class that gives each derived item a settable Guid.
 */
using System;

namespace TaskBuilder.view.utils
{
    public abstract class PrintListBaseItem
    {
        public Guid Guid
        { get; set; }

        /// <summary>
        /// Protected, so only subclasses can create instances.
        /// </summary>
        protected PrintListBaseItem()
        { }
    }
}
