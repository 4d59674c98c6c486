using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// The program's drop-down list: owner-drawn items, a "mixed" text when the selected objects disagree
    /// (IsMixedMode), a coloured frame for State (error / warning), an optional focus frame, tool tips for items
    /// too long to read, and DroppedDown raised with true/false when the list opens and closes.
    /// </summary>
    public class CustomComboBoxBN : ComboBox
    {
        private const int WM_PAINT = 0x000F;

        private bool isMixedMode;
        private bool useFocusFrame = true;
        private ControlState state = ControlState.csNormal;
        private Image transparentImage;
        private readonly ToolTip itemToolTip = new ToolTip();

        /// <summary>Raised with true when the list opens and with false when it closes</summary>
        public new event BNDroppedDownEventHandler DroppedDown;

        public CustomComboBoxBN()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);   // the Designer files set BackColor = Transparent
        }

        /// <summary>Opens or closes the list</summary>
        [DefaultValue(false)]
        public bool IsDroppedDown
        {
            get { return base.DroppedDown; }
            set { base.DroppedDown = value; }
        }

        /// <summary>Shows Trans.T("TEXT_MIXED_MODE") instead of the selected item</summary>
        [DefaultValue(false)]
        public bool IsMixedMode
        {
            get { return isMixedMode; }
            set
            {
                isMixedMode = value;
                Invalidate();
            }
        }

        [DefaultValue(true)]
        public bool UseFocusFrame
        {
            get { return useFocusFrame; }
            set
            {
                useFocusFrame = value;
                Invalidate();
            }
        }

        /// <summary>Shows an item's whole text as a tool tip while the mouse is on it in the open list</summary>
        [DefaultValue(false)]
        public bool ShowItemToolTip { get; set; }

        public ControlState State
        {
            get { return state; }
            set
            {
                state = value;
                Invalidate();
            }
        }

        public Image TransparentImage
        {
            get { return transparentImage; }
            set
            {
                transparentImage = value;
                Invalidate();
            }
        }

        /// <summary>The items as their texts; setting it replaces the items</summary>
        public string[] ItemsArray
        {
            get { return Items.Cast<object>().Select(o => GetItemText(o)).ToArray(); }
            set
            {
                BeginUpdate();
                Items.Clear();
                if (value != null)
                    Items.AddRange(value);
                EndUpdate();
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            bool edit = (e.State & DrawItemState.ComboBoxEdit) != 0;
            bool selected = (e.State & DrawItemState.Selected) != 0 && !edit;
            string text = edit && isMixedMode ? Trans.T("TEXT_MIXED_MODE") : (e.Index >= 0 ? GetItemText(Items[e.Index]) : string.Empty);

            if (edit && transparentImage != null)
            {
                e.Graphics.TranslateTransform(-Left, -Top);
                e.Graphics.DrawImageUnscaled(transparentImage, Point.Empty);
                e.Graphics.TranslateTransform(Left, Top);
            }
            else
            {
                using (SolidBrush back = new SolidBrush(selected ? SystemColors.Highlight : BackColor))
                    e.Graphics.FillRectangle(back, e.Bounds);
            }

            Color fore = !Enabled ? SystemColors.GrayText : selected ? SystemColors.HighlightText : ForeColor;
            TextRenderer.DrawText(e.Graphics, text, Font, e.Bounds, fore,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);

            if (useFocusFrame && edit && Focused)
                ControlPaint.DrawFocusRectangle(e.Graphics, e.Bounds);

            if (selected && ShowItemToolTip && base.DroppedDown)
            {
                if (TextRenderer.MeasureText(text, Font).Width > e.Bounds.Width)
                    itemToolTip.Show(text, this, e.Bounds.Right, e.Bounds.Bottom + Height);
                else
                    itemToolTip.Hide(this);
            }
            base.OnDrawItem(e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            DroppedDown?.Invoke(this, true);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            itemToolTip.Hide(this);
            DroppedDown?.Invoke(this, false);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && state != ControlState.csNormal)
            {
                using (Graphics g = CreateGraphics())
                {
                    Color frame = state == ControlState.csError ? Color.FromArgb(220, 60, 60) : Color.FromArgb(230, 160, 40);
                    ControlPaint.DrawBorder(g, ClientRectangle, frame, ButtonBorderStyle.Solid);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                itemToolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
