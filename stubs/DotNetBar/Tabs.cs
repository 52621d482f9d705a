// Stand-in for the DotNetBar UI library: tabbed pages (SuperTabControl for documents, TabControl
// for simple pages) with a header strip of tab buttons, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>What the header strip needs from its tab control.</summary>
    internal interface ITabOwner
    {
        int TabCount { get; }
        string TabText(int index);
        int SelectedIndex { get; }
        void SelectIndex(int index);
        bool Closable { get; }
        void CloseIndex(int index);
        Font TabFont(bool selected);
    }

    /// <summary>A row of tab buttons, each with its text and, when closable, a close button.</summary>
    internal class TabStrip : Control
    {
        private const int CloseWidth = 16;
        private readonly ITabOwner owner;

        internal TabStrip(ITabOwner owner)
        {
            this.owner = owner;
            Height = 26;
            BackColor = Color.FromArgb(214, 226, 242);
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>Shows, of the owner's pages, only the one that belongs to the selected tab.</summary>
        internal void ShowPage(Func<Control, bool> isSelectedPage)
        {
            foreach (Control c in Parent.Controls)
            {
                if (c != this) c.Visible = isSelectedPage(c);
            }
            Invalidate();
        }

        /// <summary>A page added to the owner fills the area beside the strip.</summary>
        internal void AddPage(Control page)
        {
            page.Dock = DockStyle.Fill;
            SendToBack(); // the strip docks first, the pages fill the rest
        }

        private List<Rectangle> TabBounds()
        {
            List<Rectangle> list = new List<Rectangle>();
            int x = 2;
            for (int i = 0; i < owner.TabCount; i++)
            {
                Font font = owner.TabFont(i == owner.SelectedIndex);
                int w = TextRenderer.MeasureText(owner.TabText(i) ?? "", font).Width + 16 + (owner.Closable ? CloseWidth : 0);
                list.Add(new Rectangle(x, 3, w, Height - 4));
                x += w + 2;
            }
            return list;
        }

        private static Rectangle CloseBounds(Rectangle tab)
        {
            return new Rectangle(tab.Right - CloseWidth - 2, tab.Top + (tab.Height - 14) / 2, 14, 14);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            List<Rectangle> tabs = TabBounds();
            for (int i = 0; i < tabs.Count; i++)
            {
                bool selected = i == owner.SelectedIndex;
                Rectangle r = tabs[i];
                using (Brush b = new SolidBrush(selected ? Color.White : Color.FromArgb(236, 242, 250))) g.FillRectangle(b, r);
                using (Pen p = new Pen(Color.FromArgb(132, 157, 189))) g.DrawRectangle(p, r);
                Rectangle textBounds = new Rectangle(r.X + 6, r.Y, r.Width - 12 - (owner.Closable ? CloseWidth : 0), r.Height);
                TextRenderer.DrawText(g, owner.TabText(i), owner.TabFont(selected), textBounds, Color.Black,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
                if (owner.Closable)
                {
                    Rectangle c = CloseBounds(r);
                    using (Pen p = new Pen(Color.DimGray, 1.5f))
                    {
                        g.DrawLine(p, c.Left + 3, c.Top + 3, c.Right - 4, c.Bottom - 4);
                        g.DrawLine(p, c.Right - 4, c.Top + 3, c.Left + 3, c.Bottom - 4);
                    }
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            List<Rectangle> tabs = TabBounds();
            for (int i = 0; i < tabs.Count; i++)
            {
                if (!tabs[i].Contains(e.Location)) continue;
                if (owner.Closable && CloseBounds(tabs[i]).Contains(e.Location)) owner.CloseIndex(i);
                else owner.SelectIndex(i);
                return;
            }
        }
    }

    /// <summary>Tabbed document pages: a header strip (with close buttons) above the selected tab's panel.</summary>
    public class SuperTabControl : Control, ISupportInitialize, ITabOwner
    {
        private readonly TabStrip strip;
        private SuperTabItem selected;
        private bool closeButtons;

        public SuperTabControl()
        {
            strip = new TabStrip(this) { Dock = DockStyle.Top };
            Controls.Add(strip);
            Tabs.Changed = OnTabsChanged;
        }

        public ItemCollection<BaseItem> Tabs { get; } = new ItemCollection<BaseItem>();
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        /// <summary>
        /// ReorderTabsEnabled is only stored, so tabs stay in collection order, whereas DotNetBar
        /// lets the user drag a tab to a new place in the strip when it is true.
        /// </summary>
        public bool ReorderTabsEnabled { get; set; }
        public Font SelectedTabFont { get; set; }
        public Font TabFont { get; set; }

        public bool CloseButtonOnTabsVisible
        {
            get { return closeButtons; }
            set { closeButtons = value; strip.Invalidate(); }
        }

        /// <summary>Raised whenever the selected tab changes, by the user or by code.</summary>
        public event EventHandler SelectedTabChanged;

        /// <summary>Raised when the user clicks a tab's close button, before the tab closes.</summary>
        public event EventHandler<SuperTabStripTabItemCloseEventArgs> TabItemClose;

        public SuperTabItem SelectedTab
        {
            get { return selected; }
            set
            {
                if (value != null && !Tabs.Contains(value)) return;
                if (value == selected) return;
                selected = value;
                UpdatePanels();
                if (SelectedTabChanged != null) SelectedTabChanged(this, EventArgs.Empty);
            }
        }

        public int SelectedTabIndex
        {
            get { return selected == null ? -1 : Tabs.IndexOf(selected); }
            set { SelectedTab = value >= 0 && value < Tabs.Count ? Tabs[value] as SuperTabItem : null; }
        }

        private void OnTabsChanged(BaseItem item, int index, bool added)
        {
            SuperTabItem tab = item as SuperTabItem;
            if (tab != null)
            {
                tab.Owner = added ? this : null;
                tab.Changed = added ? new Action(strip.Invalidate) : null;
            }
            if (added && selected == null && tab != null) SelectedTab = tab;
            else if (!added && item == selected)
                SelectedTab = Tabs.Count == 0 ? null : Tabs[Math.Min(index, Tabs.Count - 1)] as SuperTabItem;
            else UpdatePanels();
        }

        /// <summary>Only the selected tab's panel is shown.</summary>
        internal void UpdatePanels()
        {
            strip.ShowPage(c => selected != null &&
                (selected.AttachedControl == c || (c is SuperTabControlPanel && ((SuperTabControlPanel)c).TabItem == selected)));
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == strip) return;
            strip.AddPage(e.Control);
            UpdatePanels();
        }

        public void BeginInit() { }

        public void EndInit()
        {
            UpdatePanels();
        }

        int ITabOwner.TabCount { get { return Tabs.Count; } }
        string ITabOwner.TabText(int index) { return Tabs[index].Text; }
        int ITabOwner.SelectedIndex { get { return SelectedTabIndex; } }
        void ITabOwner.SelectIndex(int index) { SelectedTabIndex = index; }
        bool ITabOwner.Closable { get { return closeButtons; } }
        Font ITabOwner.TabFont(bool isSelected) { return (isSelected ? SelectedTabFont : null) ?? TabFont ?? Font; }

        void ITabOwner.CloseIndex(int index)
        {
            SuperTabItem tab = Tabs[index] as SuperTabItem;
            if (tab == null) return;
            SuperTabStripTabItemCloseEventArgs args = new SuperTabStripTabItemCloseEventArgs(tab);
            if (TabItemClose != null) TabItemClose(this, args);
            if (!args.Cancel) tab.Close();
        }
    }

    /// <summary>A document tab; AttachedControl is its panel.</summary>
    public class SuperTabItem : BaseItem
    {
        private Control attached;
        internal SuperTabControl Owner;

        public bool GlobalItem { get; set; }

        public Control AttachedControl
        {
            get { return attached; }
            set
            {
                attached = value;
                if (Owner != null) Owner.UpdatePanels();
            }
        }

        /// <summary>Removes the tab and disposes its panel; a neighbour (or none) becomes selected.</summary>
        public void Close()
        {
            if (Owner != null) Owner.Tabs.Remove(this);
            if (attached != null) attached.Dispose();
        }
    }

    public class SuperTabControlPanel : Panel
    {
        private SuperTabItem tabItem;

        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        public SuperTabItem TabItem
        {
            get { return tabItem; }
            set
            {
                tabItem = value;
                SuperTabControl owner = Parent as SuperTabControl;
                if (owner != null) owner.UpdatePanels();
            }
        }
    }

    public class SuperTabStripTabItemCloseEventArgs : CancelEventArgs
    {
        public SuperTabStripTabItemCloseEventArgs(SuperTabItem tab)
        {
            Tab = tab;
        }

        public SuperTabItem Tab { get; private set; }
    }

    /// <summary>The menu and close boxes of a SuperTabControl; kept, not shown.</summary>
    public class SuperTabControlBox : BaseItem
    {
        public BaseItem MenuBox { get; } = new BaseItem();
        public BaseItem CloseBox { get; } = new BaseItem();
    }

    /// <summary>Simple tabbed pages: a header strip (top or bottom) and the selected tab's panel.</summary>
    public class TabControl : Control, ISupportInitialize, ITabOwner
    {
        private readonly TabStrip strip;
        private int selectedIndex;
        private eTabStripAlignment alignment;

        public TabControl()
        {
            strip = new TabStrip(this) { Dock = DockStyle.Top };
            Controls.Add(strip);
            Tabs.Changed = delegate(TabItem tab, int index, bool added)
            {
                tab.Owner = added ? this : null;
                UpdatePanels();
            };
        }

        public ItemCollection<TabItem> Tabs { get; } = new ItemCollection<TabItem>();
        /// <summary>
        /// CanReorderTabs is only stored, so the user cannot drag tabs into a new order here,
        /// unlike DotNetBar's TabControl when this is true.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        public eTabStripAlignment TabAlignment
        {
            get { return alignment; }
            set
            {
                alignment = value;
                // Only Bottom moves the strip, so Left and Right alignment still put the tabs at
                // the top, whereas DotNetBar lays the tabs down that side of the control.
                strip.Dock = value == eTabStripAlignment.Bottom ? DockStyle.Bottom : DockStyle.Top;
            }
        }

        public int SelectedTabIndex
        {
            get { return selectedIndex; }
            set
            {
                selectedIndex = value;
                UpdatePanels();
            }
        }

        internal void UpdatePanels()
        {
            TabItem tab = selectedIndex >= 0 && selectedIndex < Tabs.Count ? Tabs[selectedIndex] : null;
            strip.ShowPage(c => tab != null &&
                (tab.AttachedControl == c || (c is TabControlPanel && ((TabControlPanel)c).TabItem == tab)));
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == strip) return;
            strip.AddPage(e.Control);
            UpdatePanels();
        }

        public void BeginInit() { }

        public void EndInit()
        {
            UpdatePanels();
        }

        int ITabOwner.TabCount { get { return Tabs.Count; } }
        string ITabOwner.TabText(int index) { return Tabs[index].Text; }
        int ITabOwner.SelectedIndex { get { return selectedIndex; } }
        void ITabOwner.SelectIndex(int index) { SelectedTabIndex = index; }
        bool ITabOwner.Closable { get { return false; } }
        void ITabOwner.CloseIndex(int index) { }
        Font ITabOwner.TabFont(bool isSelected) { return (isSelected ? SelectedTabFont : null) ?? Font; }
    }

    public class TabItem : Component
    {
        private Control attached;
        private string text;
        internal TabControl Owner;

        public TabItem(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                if (Owner != null) Owner.UpdatePanels();
            }
        }

        public Control AttachedControl
        {
            get { return attached; }
            set
            {
                attached = value;
                if (Owner != null) Owner.UpdatePanels();
            }
        }
    }

    public class TabControlPanel : Panel
    {
        private TabItem tabItem;

        public ItemStyle Style { get; } = new ItemStyle();

        public TabItem TabItem
        {
            get { return tabItem; }
            set
            {
                tabItem = value;
                TabControl owner = Parent as TabControl;
                if (owner != null) owner.UpdatePanels();
            }
        }
    }
}
