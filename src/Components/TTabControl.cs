/*
 * Hosts one editor tab per open code file alongside any other tabs, and routes file commands to
 * the selected file tab, doing nothing when no file tab is selected. Tabs are opened and closed
 * through delegates from GetOperateTabDelegate. CheckSave guards unsaved text whenever the user
 * closes a tab. Size and creation time are pushed to the status bar through two optional
 * delegates.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

namespace CodeLibrary.Components
{
    /// <summary>
    /// 代码文件的卡片控件
    /// </summary>
    public class TTabControl : SuperTabControl
    {
        #region 委托
        /// <summary>
        /// 改变状态栏信息的委托
        /// </summary>
        public delegate void ChangeStatusDelegate(string text);

        /// <summary>
        /// 对节点的卡片进行操作的委托
        /// </summary>
        public delegate void OperateTabDelegate(Node node);

        /// <summary>
        /// Optional status bar callbacks; ShowStatus skips any that is null.
        /// </summary>
        public ChangeStatusDelegate FileSizeStatus;
        public ChangeStatusDelegate CreateTimeStatus;
        #endregion

        public TTabControl()
        {
            // Refreshes the status on every tab switch, and blocks closing a file tab when the
            // user cancels the save question; other tabs close freely.
            SelectedTabChanged += delegate { ShowStatus(); };
            TabItemClose += delegate(object sender, SuperTabStripTabItemCloseEventArgs e)
            {
                e.Cancel = e.Tab is TTabItem && !CheckSave((TTabItem)e.Tab);
            };
        }

        /// <summary>
        /// 当前的文件卡片，选中欢迎页或没有卡片时为null
        /// </summary>
        private TTabItem CurrentTab
        {
            // Null for any tab that is not a file tab, so the command handlers below treat such a
            // tab like no tab at all.
            get { return SelectedTab as TTabItem; }
        }

        #region 打开和关闭卡片
        /// <summary>
        /// 取得打开（true）或关闭（false）节点卡片的委托
        /// </summary>
        public OperateTabDelegate GetOperateTabDelegate(bool create)
        {
            return create ? new OperateTabDelegate(OpenTab) : new OperateTabDelegate(CloseTabs);
        }

        /// <summary>
        /// 打开文件节点的卡片，已打开时选中它
        /// </summary>
        private void OpenTab(Node node)
        {
            // Searching by node keeps a single tab per file; opening it a second time just selects
            // that tab.
            TTabItem tab = Tabs.OfType<TTabItem>().FirstOrDefault(item => item.Node == node);
            if (tab == null)
            {
                tab = new TTabItem((TNode)node);
                Controls.Add(tab.TabContent);
                Tabs.Add(tab);
            }
            SelectedTab = tab;
        }

        /// <summary>
        /// 关闭节点及其下所有节点的卡片
        /// </summary>
        private void CloseTabs(Node node)
        {
            // Works over a list made by ToList, so the loop is not enumerating Tabs itself while
            // tabs close.
            foreach (TTabItem tab in Tabs.OfType<TTabItem>().ToList())
            {
                // Walks up from each tab's file through its ancestors, and a match anywhere closes
                // the tab. For example, removing a database closes every tab of its files, and
                // deleting a folder closes the tabs of files at any depth below it.
                for (TreeNode parent = tab.Node; parent != null; parent = parent.Parent)
                {
                    if (parent == node)
                    {
                        tab.Close();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 文本已修改时询问是否保存，取消时返回false
        /// </summary>
        private bool CheckSave(TTabItem tab)
        {
            // Unchanged text closes with no question. Yes saves and then allows the close, No
            // allows it without saving, and Cancel returns false.
            if (!tab.TabContent.Modified) return true;
            DialogResult result = TMessageBox.ShowMBQuestion("“" + tab.Text + "”已修改，是否保存?", MessageBoxButtons.YesNoCancel);
            if (result == DialogResult.Yes) tab.TabContent.Save();
            return result != DialogResult.Cancel;
        }

        public void CloseCurrentTab(object sender, EventArgs e)
        {
            TTabItem tab = CurrentTab;
            if (tab != null && CheckSave(tab)) tab.Close();
        }

        /// <summary>
        /// 在状态栏显示当前文件的大小和创建时间
        /// </summary>
        private void ShowStatus()
        {
            TTabItem tab = CurrentTab;
            // Size counts the UTF-8 bytes of the editor text, saved or not, e.g. "ab中" gives 5
            // bytes; both fields show empty values when no file tab is selected.
            if (FileSizeStatus != null)
                FileSizeStatus("大小：" + (tab == null ? "" : Encoding.UTF8.GetByteCount(tab.TabContent.Editor.Text) + " 字节"));
            if (CreateTimeStatus != null)
                CreateTimeStatus("创建时间：" + (tab == null ? "" : tab.Node.CreateTime));
        }
        #endregion

        #region 保存、打印和备注
        public void SaveCurrtentTabContent(object sender, EventArgs e)
        {
            if (CurrentTab == null) return;
            CurrentTab.TabContent.Save();
            ShowStatus();
        }

        public void SaveAllTabContent(object sender, EventArgs e)
        {
            foreach (TTabItem tab in Tabs.OfType<TTabItem>())
            {
                tab.TabContent.Save();
            }
            ShowStatus();
        }

        public void SaveAsCurrentTabContent(object sender, EventArgs e)
        {
            if (CurrentTab == null) return;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "另存为";
                dialog.Filter = "所有文件(*.*)|*.*";
                dialog.FileName = CurrentTab.Text;
                // Writes the editor text only to a disk file; the database copy and the Modified
                // flag are left unchanged.
                if (dialog.ShowDialog() == DialogResult.OK) File.WriteAllText(dialog.FileName, CurrentTab.TabContent.Editor.Text);
            }
        }

        public void PrintCurrentTabContent(object sender, EventArgs e)
        {
            if (CurrentTab == null) return;
            using (PrintDocument document = CreatePrintDocument())
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = document;
                dialog.UseEXDialog = true;
                if (dialog.ShowDialog() == DialogResult.OK) document.Print();
            }
        }

        /// <summary>
        /// 当前卡片文本的打印文档，逐页打印直到文本结束
        /// </summary>
        public PrintDocument CreatePrintDocument()
        {
            // Requires a selected file tab; the text is captured now, so later edits are not
            // printed by this document.
            TextEditorPrint print = new TextEditorPrint(CurrentTab);
            PrintDocument document = new PrintDocument();
            document.DocumentName = CurrentTab.Text;
            // Resetting Line at each print start lets the same document print again from the first
            // line.
            document.BeginPrint += delegate { print.Line = 0; };
            document.PrintPage += new PrintPageEventHandler(print.PrintPage);
            return document;
        }

        private class TextEditorPrint
        {
            private readonly string[] lines;
            private readonly Font font;
            public int Line;

            public TextEditorPrint(TTabItem tab)
            {
                // CRLF is normalised to LF before splitting, so no line keeps a trailing carriage
                // return.
                lines = tab.TabContent.Editor.Text.Replace("\r\n", "\n").Split('\n');
                font = tab.TabContent.Editor.Font;
            }

            public void PrintPage(object sender, PrintPageEventArgs e)
            {
                // Fits as many whole lines as the margin box holds. For example, a margin 900
                // units tall with 18-unit lines gives 50 lines per page, so 120 lines print as 50,
                // 50 and 20 across three pages.
                float lineHeight = font.GetHeight(e.Graphics);
                float y = e.MarginBounds.Top;
                while (Line < lines.Length && y + lineHeight <= e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(lines[Line++], font, Brushes.Black, e.MarginBounds.Left, y);
                    y += lineHeight;
                }
                // Another page is requested while lines remain; empty text still prints one blank
                // page because Split returns one empty line.
                e.HasMorePages = Line < lines.Length;
            }
        }

        /// <summary>
        /// 查看和编辑当前文件的备注
        /// </summary>
        public void CommentCurrtentTabContent(object sender, EventArgs e)
        {
            TTabItem tab = CurrentTab;
            if (tab == null) return;
            // Builds a small modal editor on the fly. The comment is written to the database only
            // when the button closes the form with OK; closing it any other way discards the
            // changes.
            using (Office2007Form form = new Office2007Form())
            {
                TextBox txtComment = new TextBox();
                txtComment.Multiline = true;
                txtComment.ScrollBars = ScrollBars.Vertical;
                txtComment.Dock = DockStyle.Fill;
                txtComment.Text = tab.Node.Comment;
                ButtonX btnSubmit = new ButtonX();
                btnSubmit.Text = "确定";
                btnSubmit.DialogResult = DialogResult.OK;
                btnSubmit.Dock = DockStyle.Bottom;
                form.Controls.Add(txtComment);
                // The button is added after the filling text box, so docking reserves the bottom
                // strip for it before the text box fills the rest.
                form.Controls.Add(btnSubmit);
                form.Text = "备注 - " + tab.Text;
                form.ClientSize = new Size(360, 240);
                form.StartPosition = FormStartPosition.CenterScreen;
                form.EnableGlass = false;
                if (form.ShowDialog() == DialogResult.OK) tab.Node.Comment = txtComment.Text;
            }
        }
        #endregion

        #region 编辑
        public void UndoCurrtentTabContent(object sender, EventArgs e)
        {
            // Each edit command forwards to the selected file's editor and does nothing when there
            // is none.
            if (CurrentTab != null) CurrentTab.TabContent.Editor.Undo();
        }

        public void RedoCurrtentTabContent(object sender, EventArgs e)
        {
            if (CurrentTab != null) CurrentTab.TabContent.Editor.Redo();
        }

        public void CutCurrentTabContent(object sender, EventArgs e)
        {
            if (CurrentTab != null) CurrentTab.TabContent.Editor.Cut();
        }

        public void CopyCurrentTabContent(object sender, EventArgs e)
        {
            if (CurrentTab != null) CurrentTab.TabContent.Editor.Copy();
        }

        public void PasteCurrentTabContent(object sender, EventArgs e)
        {
            if (CurrentTab != null) CurrentTab.TabContent.Editor.Paste();
        }
        #endregion
    }
}
