/*
 * Delegate type passing only the name of the list being created.
 */
using System;

namespace TaskBuilder.view.utils
{
    public delegate void PrinterQueueListCreatingEventHandler(String name);
}
