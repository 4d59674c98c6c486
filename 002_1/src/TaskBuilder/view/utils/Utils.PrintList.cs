using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists;
using LidorSystems.IntegralUI.Lists.Collections;

namespace TaskBuilder.view.utils
{
    public static partial class Utils
    {
        /// <summary>Size of the drawn tooltip of a filament profile</summary>
        public const int AdvToolTipWidth = 220;
        public const int AdvToolTipHeightProfile = 60;

        /// <summary>
        /// The printers' speed modes, by "second series": the editor's speed modes (GCodeEditor.SpeedPresets, the rows
        /// that go with TASK_TIME_i), columns support interface, support, perimeters, loops, infill. The tree has no
        /// other table, so both series use it.
        /// </summary>
        public static readonly Dictionary<bool, Dictionary<int, SpeedPresetParamsClass>> SpeedPresetDictionary = new[] { false, true }
            .ToDictionary(series2 => series2, series2 => Enumerable.Range(0, 4).ToDictionary(i => i, i => new SpeedPresetParamsClass(
                SpeedPresetNames[i], GCodeEditor.SpeedPresets[i, 2], GCodeEditor.SpeedPresets[i, 3], GCodeEditor.SpeedPresets[i, 4],
                GCodeEditor.SpeedPresets[i, 1], GCodeEditor.SpeedPresets[i, 0])));

        private static string[] SpeedPresetNames
        {
            get { return new[] { "CMBX_EDITOR_TASK_SPEED_DRAFT", "CMBX_EDITOR_TASK_SPEED_FAST", "CMBX_EDITOR_TASK_SPEED_STANDART", "CMBX_EDITOR_TASK_SPEED_QUALITY" }; }
        }

        /// <summary>The profile node of that name among nodes, null when none</summary>
        public static TreeListViewNode SearchProfileCloneByName(string name, TreeListViewNodeCollection nodes)
        {
            return nodes.Cast<TreeListViewNode>().FirstOrDefault(n => n.Tag is Filament && ((Filament)n.Tag).Name == name);
        }

        /// <summary>Draws a profile's tooltip: the screen under it, a rounded frame, the name and its kind</summary>
        public static void CoolToolTipDraw(DrawToolTipEventArgs e, Filament profile, Bitmap background)
        {
            Graphics g = e.Graphics;
            if (background != null)
                g.DrawImageUnscaled(background, 0, 0);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rect = new Rectangle(0, 0, e.Bounds.Width - 1, e.Bounds.Height - 1);
            using (GraphicsPath path = new GraphicsPath())
            {
                int r = 6;
                path.AddArc(rect.X, rect.Y, r * 2, r * 2, 180, 90);
                path.AddArc(rect.Right - r * 2, rect.Y, r * 2, r * 2, 270, 90);
                path.AddArc(rect.Right - r * 2, rect.Bottom - r * 2, r * 2, r * 2, 0, 90);
                path.AddArc(rect.X, rect.Bottom - r * 2, r * 2, r * 2, 90, 90);
                path.CloseFigure();
                using (Brush brush = new SolidBrush(Color.White))
                    g.FillPath(brush, path);
                using (Pen pen = new Pen(Color.FromArgb(0x83, 0x93, 0xCA)))
                    g.DrawPath(pen, path);
            }
            if (profile == null)
                return;
            using (Font bold = new Font("Trebuchet MS", 12, FontStyle.Bold, GraphicsUnit.Pixel))
            using (Font regular = new Font("Trebuchet MS", 11, FontStyle.Regular, GraphicsUnit.Pixel))
            {
                TextRenderer.DrawText(g, profile.Name, bold, new Rectangle(8, 8, rect.Width - 16, 18), Color.FromArgb(48, 48, 48), TextFormatFlags.EndEllipsis);
                TextRenderer.DrawText(g, Trans.T(profile.IsUser ? "L_PROFILES_USER" : "L_PROFILES_FACTORY"), regular,
                    new Rectangle(8, 30, rect.Width - 16, 18), Color.FromArgb(96, 96, 96), TextFormatFlags.EndEllipsis);
            }
        }
    }
}
