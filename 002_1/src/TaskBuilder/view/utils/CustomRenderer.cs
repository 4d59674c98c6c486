using System.Drawing;
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// The main menu's look on Windows: professional renderer in the program's colours (the navigation panel's
    /// blue for the item under the mouse, light grey drop-downs).
    /// </summary>
    public class CustomRenderer : ToolStripProfessionalRenderer
    {
        public CustomRenderer() : base(new MenuColors())
        {
            RoundedEdges = false;
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            if (e.Item.Selected && e.Item.Owner is MenuStrip)
                e.TextColor = Color.White;
            base.OnRenderItemText(e);
        }

        private class MenuColors : ProfessionalColorTable
        {
            private static readonly Color Active = Color.FromArgb(70, 83, 160);
            private static readonly Color Hovered = Color.FromArgb(123, 129, 190);
            private static readonly Color Passive = Color.FromArgb(235, 235, 235);

            public override Color MenuItemSelected { get { return Hovered; } }
            public override Color MenuItemSelectedGradientBegin { get { return Hovered; } }
            public override Color MenuItemSelectedGradientEnd { get { return Hovered; } }
            public override Color MenuItemPressedGradientBegin { get { return Active; } }
            public override Color MenuItemPressedGradientMiddle { get { return Active; } }
            public override Color MenuItemPressedGradientEnd { get { return Active; } }
            public override Color MenuItemBorder { get { return Active; } }
            public override Color MenuBorder { get { return Color.FromArgb(190, 190, 190); } }
            public override Color ToolStripDropDownBackground { get { return Passive; } }
            public override Color ImageMarginGradientBegin { get { return Passive; } }
            public override Color ImageMarginGradientMiddle { get { return Passive; } }
            public override Color ImageMarginGradientEnd { get { return Passive; } }
            public override Color SeparatorDark { get { return Color.FromArgb(190, 190, 190); } }
        }
    }

    /// <summary>
    /// The main menu's look under Mono: the system renderer, with the menu strip's own background (image) left
    /// showing and no border line under it.
    /// </summary>
    public class CustomSystemRenderer : ToolStripSystemRenderer
    {
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is MenuStrip)
                return;
            base.OnRenderToolStripBackground(e);
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is MenuStrip)
                return;
            base.OnRenderToolStripBorder(e);
        }
    }
}
