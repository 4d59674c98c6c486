/*
 * A focusable control that paints itself through an off-screen buffer and claims every key: all
 * keys count as input keys, and key preview messages are reported as handled.
 */
using System;
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    //Double bufferised panel
    public class DoubleBufferPanel : Control
    {
        public DoubleBufferPanel()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.Selectable, true);
            UpdateStyles();
        }

        protected override bool ProcessKeyPreview( ref Message m )
        {
            return true;
        }

        protected override bool IsInputKey( Keys keyData )
        {
            return true;
        }
    }
}
