/*
 * Delegate type passing a sender and whether to ask before deleting.
 */
using System;

namespace TaskBuilder.view.utils
{
    public delegate void PrinterQueueItemClosingEventHandler(object sender, Boolean askForDeleting);
}
