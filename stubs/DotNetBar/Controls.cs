// Stand-in for the DotNetBar UI library: simple controls (status bar, labels, panels, buttons,
// check boxes) and message boxes, built on Windows Forms.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A bar (used as a status bar) holding its controls where they are placed.</summary>
    public class Bar : Panel, ISupportInitialize
    {
        public Bar()
        {
            BackColor = Color.FromArgb(214, 226, 242);
        }

        /// <summary>
        /// AntiAlias and Style are only stored here; this stub always paints a fixed light-blue
        /// panel, while DotNetBar draws the bar in the chosen style.
        /// </summary>
        public bool AntiAlias { get; set; }
        public bool Stretch { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(Pens.SteelBlue, 0, 0, Width, 0);
        }
    }

    /// <summary>A label whose text is drawn even when its height is less than a line.</summary>
    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.NoClipping);
        }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    /// <summary>A button that draws its text even when its height is less than a line.</summary>
    public class ButtonX : Button
    {
        /// <summary>
        /// ColorTable and Style are only stored; this stub paints a standard system button, while
        /// DotNetBar colors the button from them.
        /// </summary>
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            bool down = Capture && MouseButtons == MouseButtons.Left && ClientRectangle.Contains(PointToClient(MousePosition));
            ControlPaint.DrawButton(e.Graphics, ClientRectangle, !Enabled ? ButtonState.Inactive : down ? ButtonState.Pushed : ButtonState.Normal);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoClipping);
            if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(ClientRectangle, -4, -4));
        }
    }

    /// <summary>Message boxes, shown with the standard MessageBox.</summary>
    public static class MessageBoxEx
    {
        /// <summary>
        /// Both switches are only stored, and Show uses the plain MessageBox, while DotNetBar's
        /// MessageBoxEx draws its own dialog that honours them.
        /// </summary>
        public static bool AntiAlias { get; set; }
        public static bool EnableGlass { get; set; }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>A panel with its Text shown as a caption above its contents.</summary>
    public class GroupPanel : Panel
    {
        private const int CaptionHeight = 24;

        public GroupPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        /// <summary>
        /// These styles are never read; the caption and border colors are fixed in this stub.
        /// </summary>
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle r = ClientRectangle;
                return new Rectangle(r.X + 1, r.Y + CaptionHeight, r.Width - 2, System.Math.Max(0, r.Height - CaptionHeight - 1));
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle caption = new Rectangle(0, 0, Width, CaptionHeight);
            using (Brush b = new SolidBrush(Color.FromArgb(200, 216, 237))) e.Graphics.FillRectangle(b, caption);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 8, CaptionHeight), Color.FromArgb(21, 66, 139),
                TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            using (Pen p = new Pen(Color.FromArgb(132, 157, 189))) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }
    }
}
