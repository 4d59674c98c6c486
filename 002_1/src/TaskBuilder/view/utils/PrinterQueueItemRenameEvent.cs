/*
 * Delegate type passing a sender and the requested new name string.
 */
using System;

namespace TaskBuilder.view.utils
{
    public delegate void PrinterQueueItemRenameEventHandler(object sender, String newName);
}
