// Stand-in for the DotNetBar UI library: the tree (AdvTree, Node), the tree picker (ComboTree),
// the image combo box (ComboBoxEx, ComboItem), built on Windows Forms.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public enum eExpandButtonType { Triangle }

    /// <summary>A TreeView with the extra designer settings.</summary>
    public class AdvTree : TreeView, ISupportInitialize
    {
        public AdvTree()
        {
            HideSelection = false;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eExpandButtonType ExpandButtonType { get; set; }
        public ElementStyle NodeStyle { get; set; }
        public Collection<ElementStyle> Styles { get; } = new Collection<ElementStyle>();

        /// <summary>True while a node's label is being edited.</summary>
        internal bool IsEditingLabel { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnBeforeLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnBeforeLabelEdit(e);
            IsEditingLabel = !e.CancelEdit;
        }

        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            IsEditingLabel = false;
            base.OnAfterLabelEdit(e);
        }
    }

    /// <summary>A tree node; setting ImageIndex also sets SelectedImageIndex, so a selected node keeps its image.</summary>
    public class Node : TreeNode
    {
        public bool Expanded { get { return IsExpanded; } }

        public new int ImageIndex
        {
            get { return base.ImageIndex; }
            set
            {
                base.ImageIndex = value;
                SelectedImageIndex = value;
            }
        }
    }
}

namespace DevComponents.Editors
{
    /// <summary>An entry of a ComboBoxEx: a text and the index of its image.</summary>
    public class ComboItem
    {
        public string Text { get; set; }
        public int ImageIndex { get; set; } = -1;

        public override string ToString()
        {
            return Text;
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>Settings of a drop-down button; kept, not used.</summary>
    public class InputButtonSettings
    {
        public bool Visible { get; set; }
    }

    internal static class ComboDraw
    {
        /// <summary>Draws an entry: its image (when there is an image list) and its text.</summary>
        internal static void Entry(DrawItemEventArgs e, ImageList images, int imageIndex, string text, int indent)
        {
            e.DrawBackground();
            Rectangle r = e.Bounds;
            int x = r.X + 2 + indent;
            if (images != null)
            {
                int size = Math.Min(16, r.Height);
                if (imageIndex >= 0 && imageIndex < images.Images.Count)
                    e.Graphics.DrawImage(images.Images[imageIndex], x, r.Y + (r.Height - size) / 2, size, size);
                x += size + 3;
            }
            TextRenderer.DrawText(e.Graphics, text, e.Font, new Rectangle(x, r.Y, Math.Max(0, r.Right - x), r.Height), e.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            e.DrawFocusRectangle();
        }
    }

    /// <summary>A combo box that draws each item with its image from Images (by ComboItem.ImageIndex).</summary>
    public class ComboBoxEx : ComboBox
    {
        public ImageList Images { get; set; }
        public eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                object item = Items[e.Index];
                Editors.ComboItem entry = item as Editors.ComboItem;
                ComboDraw.Entry(e, Images, entry != null ? entry.ImageIndex : -1, GetItemText(item), 0);
            }
            else e.DrawBackground();
            base.OnDrawItem(e);
        }
    }

    /// <summary>A drop-down list of the nodes of a tree (indented, with images) from which the user picks one.</summary>
    public class ComboTree : ComboBox
    {
        private readonly TreeView tree = new TreeView();
        private TreeNode selectedNode;
        private bool filling;

        public ComboTree()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public TreeNodeCollection Nodes { get { return tree.Nodes; } }
        public ImageList ImageList { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public eDotNetBarStyle Style { get; set; }

        /// <summary>The node the user picked; null until one is picked.</summary>
        public TreeNode SelectedNode
        {
            get { return selectedNode; }
            set
            {
                selectedNode = value;
                Fill();
            }
        }

        /// <summary>Lists the whole tree, expanded, and selects the picked node.</summary>
        private void Fill()
        {
            filling = true;
            BeginUpdate();
            Items.Clear();
            AddNodes(Nodes, 0);
            EndUpdate();
            for (int i = 0; i < Items.Count; i++)
                if (((Entry)Items[i]).Node == selectedNode) SelectedIndex = i;
            filling = false;
        }

        private void AddNodes(TreeNodeCollection nodes, int level)
        {
            foreach (TreeNode node in nodes)
            {
                Items.Add(new Entry(node, level));
                AddNodes(node.Nodes, level + 1);
            }
        }

        protected override void OnDropDown(EventArgs e)
        {
            Fill();
            base.OnDropDown(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            Fill();
            base.OnEnter(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!filling) selectedNode = SelectedItem is Entry ? ((Entry)SelectedItem).Node : null;
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                Entry entry = (Entry)Items[e.Index];
                int indent = (e.State & DrawItemState.ComboBoxEdit) != 0 ? 0 : entry.Level * 14;
                ComboDraw.Entry(e, ImageList, entry.Node.ImageIndex, entry.Node.Text, indent);
            }
            else e.DrawBackground();
            base.OnDrawItem(e);
        }

        private sealed class Entry
        {
            internal readonly TreeNode Node;
            internal readonly int Level;

            internal Entry(TreeNode node, int level)
            {
                Node = node;
                Level = level;
            }

            public override string ToString()
            {
                return Node.Text;
            }
        }
    }
}
