/*
 * Contract for items that supply their own tooltip text string.
 */
using System;

namespace TaskBuilder.view.utils
{
    public interface IShowItemToolTip
    {
        String GetToolTipText();
    }
}
