/*
 * Combinable ellipsis placement flags; Middle (3) is End and Start combined.
 */
using System;
using System.Windows.Forms;
using TaskBuilder.view.VelraNixCommon;

namespace AutoEllipsis
{
    [Flags]
    public enum EllipsisFormat
    {
        None = 0,
        End = 1,
        Start = 2,
        Middle = 3,
        Path = 4,
        Word = 8,
    }
}
