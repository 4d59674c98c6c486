using System;
using TaskBuilder.utils;

namespace TaskBuilder.view.utils
{
    public interface IShowItemToolTip
    {
        String GetToolTipText();
    }
}
