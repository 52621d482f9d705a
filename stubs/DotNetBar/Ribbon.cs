// Stand-in for the DotNetBar UI library: forms, keyboard shortcuts and the ribbon
// (start menu, tab headers, quick toolbar, panels and bars), built on Windows Forms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Office2007Form : Form
    {
        /// <summary>
        /// EnableGlass is only stored, and the form keeps the standard Windows frame, whereas
        /// DotNetBar's Office2007Form uses this setting to turn desktop glass on or off for its
        /// caption.
        /// </summary>
        public bool EnableGlass { get; set; }
    }

    /// <summary>A form that fires the Click of the ribbon item whose shortcut is pressed.</summary>
    public class Office2007RibbonForm : Office2007Form
    {
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            ButtonItem item = Enum.IsDefined(typeof(eShortcut), (eShortcut)keyData) ? FindShortcut(this, (eShortcut)keyData) : null;
            // Delete is left to a text box being typed in (an editor, a node being renamed).
            if (item != null && !(keyData == Keys.Delete && IsTextInput(msg.HWnd)))
            {
                item.RaiseClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private static ButtonItem FindShortcut(Control parent, eShortcut key)
        {
            foreach (Control c in parent.Controls)
            {
                IItemHost host = c as IItemHost;
                if (host != null)
                    foreach (BaseItem top in host.HostedItems)
                        foreach (ButtonItem b in top.WithDescendants().OfType<ButtonItem>())
                            if (b.Shortcuts.Contains(key)) return b;
                ButtonItem found = FindShortcut(c, key);
                if (found != null) return found;
            }
            return null;
        }

        private bool IsTextInput(IntPtr handle)
        {
            Control c = Control.FromChildHandle(handle);
            if (c == null)
            {
                c = ActiveControl;
                while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null) c = ((ContainerControl)c).ActiveControl;
            }
            if (c is TextBoxBase) return !((TextBoxBase)c).ReadOnly;
            if (c is AdvTree.AdvTree) return ((AdvTree.AdvTree)c).IsEditingLabel;
            return c is ComboBox && ((ComboBox)c).DropDownStyle != ComboBoxStyle.DropDownList;
        }
    }

    /// <summary>A control whose items may carry shortcuts.</summary>
    internal interface IItemHost
    {
        IEnumerable<BaseItem> HostedItems { get; }
    }

    /// <summary>The ribbon: a header row (start button, tab headers, quick toolbar) above the selected tab's panel.</summary>
    public class RibbonControl : Control, IItemHost
    {
        private readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 28 };

        public RibbonControl()
        {
            BackColor = Color.FromArgb(214, 226, 242);
            header.Layout += delegate { ArrangeHeader(); };
            Controls.Add(header);
            Items.Changed = delegate(BaseItem item, int index, bool added)
            {
                RibbonTabItem tab = item as RibbonTabItem;
                if (tab != null) tab.Owner = added ? this : null;
                if (Created) BuildHeader();
            };
            QuickToolbarItems.Changed = delegate { if (Created) BuildHeader(); };
        }

        public ItemCollection<BaseItem> Items { get; } = new ItemCollection<BaseItem>();
        public ItemCollection<BaseItem> QuickToolbarItems { get; } = new ItemCollection<BaseItem>();
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// CanCustomize is only stored, so the user gets no way to change the quick toolbar,
        /// whereas DotNetBar offers a customize menu on the ribbon when this is true.
        /// </summary>
        public bool CanCustomize { get; set; }
        public bool CaptionVisible { get; set; }
        /// <summary>
        /// KeyTipsFont is only stored, because this stub never shows key tips, unlike DotNetBar,
        /// whose ribbon shows key tips over its items when Alt is pressed.
        /// </summary>
        public Font KeyTipsFont { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }

        IEnumerable<BaseItem> IItemHost.HostedItems { get { return Items.Concat(QuickToolbarItems); } }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != header) header.SendToBack(); // the header docks first, the panels fill the rest
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            BuildHeader();
        }

        private void BuildHeader()
        {
            header.Controls.Clear();
            foreach (Control view in ItemPanel.CreateViews(Items)) header.Controls.Add(view);
            foreach (Control view in ItemPanel.CreateViews(QuickToolbarItems))
            {
                view.Tag = this; // marks the quick toolbar
                header.Controls.Add(view);
            }
            SelectTab(null);
        }

        private void ArrangeHeader()
        {
            int left = 0, right = header.Width - 4;
            foreach (Control c in header.Controls)
            {
                c.Height = c.Tag == this ? 22 : header.Height - 2;
                if (c.Tag == this) c.Location = new Point(right -= c.Width + 1, 3);
                else c.Location = new Point(left, 2);
                if (c.Tag != this) left += c.Width + (left == 0 ? 8 : 2);
            }
        }

        /// <summary>Selects the given tab (or the checked one): shows its panel and hides the others.</summary>
        internal void SelectTab(RibbonTabItem chosen)
        {
            List<RibbonTabItem> tabs = Items.OfType<RibbonTabItem>().ToList();
            RibbonTabItem selected = chosen ?? tabs.FirstOrDefault(t => t.Checked) ?? tabs.FirstOrDefault();
            foreach (RibbonTabItem tab in tabs)
            {
                tab.SetChecked(tab == selected);
                if (tab.Panel != null) tab.Panel.Visible = tab == selected;
            }
            header.Invalidate(true);
        }
    }

    /// <summary>The ribbon's start button; it drops down the file menu built from its sub-items.</summary>
    public class Office2007StartButton : ButtonItem
    {
        public bool AutoExpandOnClick { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public Size ImageFixedSize { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public bool ShowSubItems { get; set; } = true;

        internal override bool ShowsArrow { get { return ShowSubItems && base.ShowsArrow; } }
        internal override bool IsSplit { get { return false; } }
    }

    /// <summary>A ribbon tab header; clicking it selects it, shows its Panel and raises Click.</summary>
    public class RibbonTabItem : ButtonItem
    {
        private bool isChecked;
        private RibbonPanel panel;
        internal RibbonControl Owner;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                if (value && Owner != null) Owner.SelectTab(this);
            }
        }

        public RibbonPanel Panel
        {
            get { return panel; }
            set
            {
                panel = value;
                if (Owner != null) Owner.SelectTab(null);
            }
        }

        internal void SetChecked(bool value)
        {
            isChecked = value;
        }

        internal override void OnViewClick()
        {
            Checked = true;
            RaiseClick();
        }
    }

    /// <summary>The page of a ribbon tab; it holds ribbon bars docked left.</summary>
    public class RibbonPanel : Panel
    {
        public RibbonPanel()
        {
            BackColor = Color.FromArgb(233, 240, 250);
        }

        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    /// <summary>A group of items on a ribbon panel with its title (Text) below them.</summary>
    public class RibbonBar : Control, IItemHost
    {
        private const int TitleHeight = 18;

        public RibbonBar()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Items.Changed = delegate { if (Created) Build(); };
        }

        public ItemCollection<BaseItem> Items { get; } = new ItemCollection<BaseItem>();
        /// <summary>
        /// AutoOverflowEnabled is only stored, so a bar that does not fit is simply cut off,
        /// whereas DotNetBar collapses such a bar into a single button that drops its items down.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle BackgroundMouseOverStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyleMouseOver { get; } = new ElementStyle();

        IEnumerable<BaseItem> IItemHost.HostedItems { get { return Items; } }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Build();
        }

        private void Build()
        {
            Controls.Clear();
            foreach (Control view in ItemPanel.CreateViews(Items)) Controls.Add(view);
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int x = 3;
            foreach (Control c in Controls)
            {
                if (c is ItemButton && ((ItemButton)c).Large) c.Height = Math.Max(40, Height - TitleHeight - 4);
                c.Location = new Point(x, 2);
                x += c.Width + 2;
            }
            int width = Math.Max(x + 1, TextRenderer.MeasureText(Text ?? "", Font).Width + 12);
            if (Controls.Count > 0 && Width != width) Width = width;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle title = new Rectangle(1, Height - TitleHeight - 1, Width - 3, TitleHeight);
            using (Brush b = new SolidBrush(Color.FromArgb(200, 216, 237))) e.Graphics.FillRectangle(b, title);
            TextRenderer.DrawText(e.Graphics, Text, Font, title, Color.FromArgb(21, 66, 139),
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            using (Pen p = new Pen(Color.FromArgb(160, 185, 215))) e.Graphics.DrawRectangle(p, 0, 0, Width - 2, Height - 1);
        }
    }
}
