// Stand-in for LidorSystems.IntegralUI (the IntegralUI WinForms suite): the style classes the program's Designer
// files set (namespaces LidorSystems.IntegralUI.Style, .Lists.Style and .Controls.Style), written from those files.
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace LidorSystems.IntegralUI.Style
{
    public enum CornerShape { Normal, Round, Adjusting }

    public enum LineStyle { Solid }

    public enum BorderVisibility { None, Right }

    public enum FillStyle { Solid }

    public enum VisualStyle { Flat, Office2007 }

    public class BorderCornerShape
    {
        public CornerShape TopLeft { get; set; }
        public CornerShape TopRight { get; set; }
        public CornerShape BottomLeft { get; set; }
        public CornerShape BottomRight { get; set; }
    }

    /// <summary>Border settings shared by the format styles.</summary>
    public class BorderFormatStyle
    {
        public int BorderCornerRadius { get; set; }
        public BorderCornerShape BorderCornerShape { get; set; } = new BorderCornerShape();
        public LineStyle BorderLineStyle { get; set; }
        public BorderVisibility BorderVisibility { get; set; }
        public Padding Padding { get; set; }
    }

    public class BackgroundProcessStyle : BorderFormatStyle
    {
    }
}

namespace LidorSystems.IntegralUI.Controls.Style
{
    public class CommandButtonFormatStyle
    {
        public LidorSystems.IntegralUI.Style.BorderCornerShape BorderCornerShape { get; set; }
        public int Spacing { get; set; }
    }
}

namespace LidorSystems.IntegralUI.Lists.Style
{
    using LidorSystems.IntegralUI.Style;

    /// <summary>Colours of a list item; an empty colour leaves the control's own.</summary>
    public class ListItemColorStyle
    {
        public Color BackColor { get; set; } = Color.Empty;
        public FillStyle FillStyle { get; set; }
        public Color FocusFrameColor { get; set; } = Color.Empty;
        public Color TextColor { get; set; } = Color.Empty;
    }

    public class TreeListViewColorStyle : ListItemColorStyle
    {
    }

    /// <summary>Font and spacing of a list item; a null font leaves the control's own.</summary>
    public class ListItemFormatStyle : BorderFormatStyle
    {
        public int ContentSpacing { get; set; }
        public Font Font { get; set; }
    }

    public class TreeListViewFormatStyle : BorderFormatStyle
    {
        public Font Font { get; set; }
        public LineStyle LineStyle { get; set; }
    }

    public class ListColumnFormatStyle : BorderFormatStyle
    {
        public CultureInfo DataFormatInfo { get; set; }
        public Font HeaderFont { get; set; }
        public Font FooterFont { get; set; }
        public Padding HeaderPadding { get; set; }
        public Padding FooterPadding { get; set; }
    }
}
