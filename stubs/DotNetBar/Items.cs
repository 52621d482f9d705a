// Stand-in for the DotNetBar UI library: items (buttons, labels, combo and check boxes, containers)
// and the controls and drop-down menus that show them, built on Windows Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A list that tells its owner when an entry is added or removed.</summary>
    public class ItemCollection<T> : Collection<T>
    {
        internal Action<T, int, bool> Changed; // item, index, added

        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (Changed != null) Changed(item, index, true);
        }

        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            if (Changed != null) Changed(item, index, false);
        }

        protected override void ClearItems()
        {
            while (Count > 0) RemoveAt(Count - 1);
        }
    }

    /// <summary>Base of all items: a name, a text, sub-items and a Click event.</summary>
    public class BaseItem
    {
        private string text;
        internal Action Changed; // lets the control showing the item update itself

        public BaseItem()
        {
            SubItems.Changed = delegate { OnChanged(); };
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool CanCustomize { get; set; }
        public ItemCollection<BaseItem> SubItems { get; } = new ItemCollection<BaseItem>();

        public virtual string Text
        {
            get { return text; }
            set { text = value; OnChanged(); }
        }

        public event EventHandler Click;

        /// <summary>Raises Click with this item as the sender.</summary>
        public void RaiseClick()
        {
            if (Click != null) Click(this, EventArgs.Empty);
        }

        internal bool HasClickHandler { get { return Click != null; } }

        internal void OnChanged()
        {
            if (Changed != null) Changed();
        }

        /// <summary>What a click on the item's control does.</summary>
        internal virtual void OnViewClick()
        {
            RaiseClick();
        }

        /// <summary>The control that shows the item in a bar, or null.</summary>
        internal virtual Control CreateView()
        {
            return null;
        }

        internal IEnumerable<BaseItem> WithDescendants()
        {
            yield return this;
            foreach (BaseItem item in SubItems)
                foreach (BaseItem d in item.WithDescendants()) yield return d;
        }
    }

    public class ButtonItem : BaseItem
    {
        private Image image;

        public Image Image
        {
            get { return image; }
            set { image = value; OnChanged(); }
        }

        public eImagePosition ImagePosition { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public Size FixedSize { get; set; }
        public int SubItemsExpandWidth { get; set; }
        public bool SplitButton { get; set; }
        public bool BeginGroup { get; set; }
        /// <summary>
        /// The stub never reads this collection, so a listed shortcut does nothing here, while in
        /// DotNetBar pressing it triggers the item.
        /// </summary>
        public Collection<eShortcut> Shortcuts { get; } = new Collection<eShortcut>();

        internal virtual bool ShowsArrow { get { return SubItems.Count > 0; } }

        /// <summary>A click on the main part raises Click; the arrow part drops the sub-items down.</summary>
        internal virtual bool IsSplit { get { return SplitButton || HasClickHandler; } }

        internal override Control CreateView()
        {
            return new ItemButton(this, ImagePosition == eImagePosition.Top);
        }
    }

    public class LabelItem : BaseItem
    {
        public Color ForeColor { get; set; }
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public bool Stretch { get; set; }

        internal override Control CreateView()
        {
            // The label copies Text and ForeColor once, so later changes to the item do not reach
            // it; BorderSide, BorderType, the paddings and Stretch are ignored in this stub.
            Label label = new Label { Text = Text, AutoSize = true, Padding = new Padding(0, 3, 0, 3) };
            if (!ForeColor.IsEmpty) label.ForeColor = ForeColor;
            return label;
        }
    }

    /// <summary>A combo box item; it is shown by a real ComboBox.</summary>
    public class ComboBoxItem : BaseItem
    {
        private readonly ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 100 };

        public ComboBoxItem()
        {
            combo.SelectedIndexChanged += delegate(object sender, EventArgs e)
            {
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, e);
            };
        }

        public event EventHandler SelectedIndexChanged;

        public override string Text
        {
            get { return combo.Text; }
            set { combo.Text = value; }
        }

        public ComboBox.ObjectCollection Items { get { return combo.Items; } }

        public object SelectedItem
        {
            get { return combo.SelectedItem; }
            set { combo.SelectedItem = value; }
        }

        public int SelectedIndex
        {
            get { return combo.SelectedIndex; }
            set { combo.SelectedIndex = value; }
        }

        public int ComboWidth
        {
            get { return combo.Width; }
            set { combo.Width = value; }
        }

        public int DropDownHeight
        {
            get { return combo.DropDownHeight; }
            set { combo.DropDownHeight = value; }
        }

        public int ItemHeight
        {
            get { return combo.ItemHeight; }
            set { combo.ItemHeight = value; }
        }

        internal override Control CreateView()
        {
            return combo;
        }
    }

    /// <summary>A check box item; it is shown by a real CheckBox. Checked is the new state when Click fires.</summary>
    public class CheckBoxItem : BaseItem
    {
        private readonly CheckBox box = new CheckBox { AutoSize = true };

        public CheckBoxItem()
        {
            box.Click += delegate { RaiseClick(); };
        }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        public bool Checked
        {
            get { return box.Checked; }
            set { box.Checked = value; }
        }

        public CheckState CheckState
        {
            get { return box.CheckState; }
            set { box.CheckState = value; }
        }

        internal override Control CreateView()
        {
            return box;
        }
    }

    /// <summary>Lays out its sub-items in a row or a column.</summary>
    public class ItemContainer : BaseItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// Only LayoutOrientation is used by this stub; BackgroundStyle, HorizontalItemAlignment,
        /// ItemSpacing and MinimumSize are ignored, and ItemPanel uses fixed gaps instead of
        /// ItemSpacing.
        /// </summary>
        public eOrientation LayoutOrientation { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public int ItemSpacing { get; set; }
        public Size MinimumSize { get; set; }

        internal override Control CreateView()
        {
            return new ItemPanel(LayoutOrientation == eOrientation.Vertical, SubItems);
        }
    }

    public class GalleryContainer : ItemContainer
    {
        /// <summary>
        /// These are only stored; this stub shows the sub-items in a single row or column, with no
        /// wrapping onto more lines and no gallery popup.
        /// </summary>
        public bool EnableGalleryPopup { get; set; }
        public bool MultiLine { get; set; }
        public bool PopupUsesStandardScrollbars { get; set; }
    }

    /// <summary>Shows the controls of a list of items in a row or a column and sizes itself to them.</summary>
    internal class ItemPanel : Panel
    {
        private readonly bool vertical;

        internal ItemPanel(bool vertical, IEnumerable<BaseItem> items)
        {
            this.vertical = vertical;
            foreach (Control view in CreateViews(items)) Controls.Add(view);
        }

        internal static List<Control> CreateViews(IEnumerable<BaseItem> items)
        {
            List<Control> views = new List<Control>();
            foreach (BaseItem item in items)
            {
                Control view = item.Visible ? item.CreateView() : null;
                if (view != null) views.Add(view);
            }
            return views;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int x = 0, y = 0, w = 0, h = 0;
            foreach (Control c in Controls)
            {
                if (c.AutoSize) c.Size = c.PreferredSize;
                c.Location = new Point(x, y);
                if (vertical) { y += c.Height + 1; w = Math.Max(w, c.Width); h = y; }
                else { x += c.Width + 3; h = Math.Max(h, c.Height); w = x; }
            }
            foreach (Control c in Controls)
            {
                if (!vertical) c.Top = (h - c.Height) / 2;
                else if (c is ItemButton) c.Width = w;
            }
            Size size = new Size(w, h);
            if (Size != size)
            {
                Size = size;
                if (Parent != null) Parent.PerformLayout();
            }
        }
    }

    /// <summary>Draws a button item (image and text, an arrow when it has sub-items) and handles its clicks.</summary>
    internal class ItemButton : Control
    {
        private const int ArrowWidth = 12;
        private readonly ButtonItem item;
        private bool hot, pressed;

        internal ItemButton(ButtonItem item, bool large)
        {
            this.item = item;
            Large = large;
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Height = large ? 70 : 22;
            item.Changed = Measure;
            Measure();
        }

        internal bool Large { get; private set; }

        private void Measure()
        {
            int text = string.IsNullOrEmpty(item.Text) ? 0 : TextRenderer.MeasureText(item.Text, Font).Width;
            int arrow = item.ShowsArrow ? ArrowWidth : 0;
            int width = Large ? Math.Max(item.FixedSize.Width, text + 10)
                              : (item.Image != null ? 22 : 4) + text + (text > 0 ? 6 : 0);
            Width = Math.Max(Large ? 40 : 22, width + arrow);
            Invalidate();
            if (Parent != null) Parent.PerformLayout();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Measure();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            RibbonTabItem tab = item as RibbonTabItem;
            bool start = item is Office2007StartButton;
            bool arrow = item.ShowsArrow;
            int mainWidth = arrow ? Width - ArrowWidth : Width;
            Color fore = ForeColor;
            Rectangle frame = new Rectangle(0, 0, Width - 1, Height - 1);
            if (start)
            {
                using (Brush b = new SolidBrush(hot ? Color.FromArgb(43, 110, 190) : Color.FromArgb(25, 85, 165)))
                    g.FillRectangle(b, ClientRectangle);
                fore = Color.White;
            }
            else if (pressed || hot || (tab != null && tab.Checked))
            {
                Color back = tab != null && tab.Checked ? Color.White : pressed ? Color.FromArgb(255, 200, 120) : Color.FromArgb(255, 232, 170);
                using (Brush b = new SolidBrush(back)) g.FillRectangle(b, ClientRectangle);
                using (Pen p = new Pen(Color.FromArgb(170, 180, 200))) g.DrawRectangle(p, frame);
                if (arrow && item.IsSplit) g.DrawLine(Pens.DarkGray, mainWidth, 2, mainWidth, Height - 3);
            }
            else if (string.IsNullOrEmpty(item.Text))
            {
                using (Pen p = new Pen(Color.FromArgb(190, 205, 225))) g.DrawRectangle(p, frame);
            }
            Image image = item.Image;
            string text = item.Text ?? "";
            TextFormatFlags flags = TextFormatFlags.NoPrefix | TextFormatFlags.HorizontalCenter;
            if (Large)
            {
                int top = 4;
                if (image != null) { g.DrawImage(image, new Rectangle((mainWidth - 32) / 2, top, 32, 32)); top += 36; }
                else flags |= TextFormatFlags.VerticalCenter;
                TextRenderer.DrawText(g, text, Font, new Rectangle(2, top, mainWidth - 4, Height - top - 2), fore,
                    flags | TextFormatFlags.WordBreak);
            }
            else
            {
                int x = 3;
                if (image != null) { g.DrawImage(image, new Rectangle(x, (Height - 16) / 2, 16, 16)); x += 19; flags = TextFormatFlags.NoPrefix; }
                TextRenderer.DrawText(g, text, Font, new Rectangle(x, 0, mainWidth - x, Height), fore,
                    flags | TextFormatFlags.VerticalCenter);
            }
            if (arrow)
            {
                int cx = Width - ArrowWidth / 2 - 1, cy = Height / 2;
                g.FillPolygon(Brushes.Black, new[] { new Point(cx - 3, cy - 1), new Point(cx + 4, cy - 1), new Point(cx, cy + 3) });
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hot = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hot = pressed = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) { pressed = true; Invalidate(); }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!pressed || e.Button != MouseButtons.Left) return;
            pressed = hot = false;
            Invalidate();
            if (!ClientRectangle.Contains(e.Location)) return;
            if (item.SubItems.Count > 0 && (!item.IsSplit || e.X >= Width - ArrowWidth))
                ItemMenu.Show(this, item);
            else
                item.OnViewClick();
        }
    }

    /// <summary>Drop-down menus built from items each time they open.</summary>
    internal static class ItemMenu
    {
        private static ContextMenuStrip menu;

        internal static void Show(Control owner, BaseItem item)
        {
            if (menu != null) menu.Dispose();
            menu = new ContextMenuStrip { Font = owner.Font };
            Fill(menu.Items, item.SubItems);
            if (menu.Items.Count > 0) menu.Show(owner, new Point(0, owner.Height));
        }

        /// <summary>Containers are flattened between separators; BeginGroup adds a separator.</summary>
        internal static void Fill(ToolStripItemCollection target, IEnumerable<BaseItem> items)
        {
            foreach (BaseItem item in items)
            {
                if (!item.Visible) continue;
                ButtonItem button = item as ButtonItem;
                if (item is ItemContainer || (button != null && button.BeginGroup)) Separate(target);
                if (item is ItemContainer)
                {
                    Fill(target, item.SubItems);
                    Separate(target);
                }
                else if (item is LabelItem)
                {
                    target.Add(new ToolStripLabel(item.Text) { ForeColor = Color.FromArgb(21, 66, 139) });
                }
                else
                {
                    ToolStripMenuItem entry = new ToolStripMenuItem(item.Text, button != null ? button.Image : null);
                    if (item.SubItems.Count > 0) Fill(entry.DropDownItems, item.SubItems);
                    else entry.Click += delegate { item.OnViewClick(); };
                    target.Add(entry);
                }
            }
            while (target.Count > 0 && target[target.Count - 1] is ToolStripSeparator) target.RemoveAt(target.Count - 1);
        }

        private static void Separate(ToolStripItemCollection target)
        {
            if (target.Count > 0 && !(target[target.Count - 1] is ToolStripSeparator)) target.Add(new ToolStripSeparator());
        }
    }
}
