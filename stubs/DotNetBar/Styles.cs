// Stand-in for the DotNetBar UI library: style settings and enumerations, built on Windows Forms.
// The look settings are kept as plain properties; they do not change how anything is drawn.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Declares the option enumerations and style holders that the other stub controls use, such as
    /// ElementStyle on AdvTree and ComboTree and eDotNetBarStyle on ComboBoxEx. Every ElementStyle,
    /// ItemStyle and ColorEx value is only stored and read back. ItemStyle creates its four ColorEx
    /// members once and gives them no setter, so a caller changes their Color or ColorSchemePart
    /// and cannot replace them.
    /// </summary>
    public enum eDotNetBarStyle { StyleManagerControlled, Office2007 }
    public enum eStyle { Windows7Blue }
    public enum eCornerType { Square, Rounded }
    public enum eImagePosition { Left, Top }
    public enum eButtonStyle { ImageAndText }
    public enum eButtonColor { OrangeWithBackground, Office2007WithBackground }
    public enum eOrientation { Horizontal, Vertical }
    public enum eHotTrackingStyle { Image }
    public enum eHorizontalItemsAlignment { Right }
    public enum eBorderType { Etched, SingleLine }
    public enum eStyleBorderType { Solid }
    public enum eStyleTextAlignment { Near }
    public enum eTabStripStyle { Office2010, Office2007Document }
    public enum eTabStripAlignment { Top, Bottom }
    public enum eTabLayoutType { FixedWithNavigationBox }
    public enum eColorSchemePart { BarDockedBorder, PanelBackground, PanelBackground2, PanelBorder, PanelText, ItemBackgroundDisabled }

    [System.Flags]
    public enum eBorderSide { Left = 1, Right = 2, Top = 4, Bottom = 8 }

    /// <summary>Keyboard shortcuts; each value is the matching Keys combination.</summary>
    public enum eShortcut
    {
        CtrlF = Keys.Control | Keys.F, CtrlL = Keys.Control | Keys.L, CtrlN = Keys.Control | Keys.N,
        CtrlS = Keys.Control | Keys.S, CtrlY = Keys.Control | Keys.Y, CtrlZ = Keys.Control | Keys.Z,
        Del = Keys.Delete
    }

    /// <summary>Look of an element (colours, borders, padding); kept, not drawn.</summary>
    public class ElementStyle
    {
        public string Name { get; set; }
        public string Class { get; set; }
        public string Description { get; set; }
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public Color BorderColor { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public eColorSchemePart BorderRightColorSchemePart { get; set; }
        public eColorSchemePart BorderBottomColorSchemePart { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public Color TextColor { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    /// <summary>A colour given directly or as a part of the colour scheme; kept, not drawn.</summary>
    public class ColorEx
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Look of a panel; kept, not drawn.</summary>
    public class ItemStyle
    {
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
        public StringAlignment Alignment { get; set; }
    }

    /// <summary>Holds the application's colour style; kept, not applied.</summary>
    public class StyleManager : Component
    {
        public StyleManager(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public eStyle ManagerStyle { get; set; }
    }
}
