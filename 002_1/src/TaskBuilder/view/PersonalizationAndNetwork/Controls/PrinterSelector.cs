using System;
using System.Drawing;
using System.Windows.Forms;
using TaskBuilder.view.utils;
using TaskBuilder.ViewResources;

namespace TaskBuilder.view.PersonalizationAndNetwork.Controls
{
    /// <summary>
    /// A printer model on the printers settings page: its logo, its name and a check box; a click ticks or unticks it
    /// (the models ticked are the ones the program slices for).
    /// </summary>
    public class PrinterSelector : Control
    {
        private PrinterType printerType = PrinterType.None;
        private bool selected;
        private Image logo;

        public PrinterSelector()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            Size = new Size(100, 140);
            Cursor = Cursors.Hand;
            Font = new Font("Trebuchet MS", 13f, FontStyle.Regular, GraphicsUnit.Pixel, 204);
            ForeColor = Color.FromArgb(48, 48, 48);
        }

        public PrinterType PrinterType
        {
            get { return printerType; }
            set
            {
                printerType = value;
                switch (printerType)
                {
                    case PrinterType.DesignerX:
                    case PrinterType.DesignerX2:
                        logo = Properties.Resources._8_X;
                        break;
                    case PrinterType.DesignerXL:
                    case PrinterType.DesignerXL2:
                        logo = Properties.Resources._10_XL;
                        break;
                    case PrinterType.DesignerXLPro:
                    case PrinterType.DesignerXLPro2:
                        logo = Properties.Resources._11_XLpro;
                        break;
                    default:
                        logo = Properties.Resources._9_Xpro;
                        break;
                }
                Text = printerType == PrinterType.None ? String.Empty : SkinParams.PrinterTypeString[(int)printerType];
                Invalidate();
            }
        }

        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                Invalidate();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Selected = !Selected;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Image box = selected ? Properties.Resources.check_box_1 : Properties.Resources.check_box_2;
            Rectangle logoRect = new Rectangle(0, 0, Width, Width);
            e.Graphics.DrawImage(logo, logoRect);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, logoRect.Bottom, Width, Height - logoRect.Bottom - box.Height - 4), ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            e.Graphics.DrawImageUnscaled(box, (Width - box.Width) / 2, Height - box.Height - 2);
            if (selected)
            {
                using (Pen pen = new Pen(Color.FromArgb(70, 83, 160), 2))
                {
                    e.Graphics.DrawRectangle(pen, 1, 1, Width - 2, Height - 2);
                }
            }
        }
    }
}
