/*
 * Delegate type receiving a List of PrinterItem objects as its argument.
 */
using System.Collections.Generic;

namespace TaskBuilder.view.utils
{
    public delegate void UsedPrintersListChanged(List<PrinterItem> list);
}
