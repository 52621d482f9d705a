/*
 * Shows each open SQLite code database as a top-level tree node, with its folders and files
 * beneath it, and turns menu commands into changes written to the database and, for database
 * nodes, to the configured list of databases. Database commands resolve the selection up to its
 * root node, while folder and file commands act on the selected TNode itself. Opening and closing
 * editor tabs goes through CreateTabDlg and CheckCloseTabDlg, which the owner assigns. Label
 * editing is switched on only by NewNode or ReNameSelectNode and is switched off again when the
 * edit ends.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CodeLibrary.Utilities;
using DevComponents.AdvTree;

namespace CodeLibrary.Components
{
    /// <summary>
    /// 节点树：数据库、文件夹和文件
    /// </summary>
    public class TAdvTree : AdvTree
    {
        #region 字段
        /// <summary>
        /// Dialog filter shared by the new, import and backup dialogs: database files first, then
        /// all files.
        /// </summary>
        private const string DataBaseFilter = "CodeLibrary数据库(*.db)|*.db|所有文件(*.*)|*.*";

        /// <summary>
        /// 打开文件节点的委托
        /// </summary>
        public TTabControl.OperateTabDelegate CreateTabDlg;

        /// <summary>
        /// 关闭节点及其下所有节点的卡片的委托
        /// </summary>
        public TTabControl.OperateTabDelegate CheckCloseTabDlg;
        #endregion

        /// <summary>
        /// Hooks the double-click that opens files and the end of label editing that saves renames.
        /// </summary>
        public TAdvTree()
        {
            NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(TAdvTree_NodeMouseDoubleClick);
            AfterLabelEdit += new NodeLabelEditEventHandler(TAdvTree_AfterLabelEdit);
        }

        /// <summary>
        /// 选中节点所在的数据库节点，未选中时为null
        /// </summary>
        private TRootNode SelectedRootNode
        {
            get
            {
                // Climbs from the selection to its top-level ancestor, which in this tree is a
                // database node, so a file two folders deep still yields its database.
                TreeNode node = SelectedNode;
                while (node != null && node.Parent != null) node = node.Parent;
                return (TRootNode)node;
            }
        }

        /// <summary>
        /// 在界面线程上执行
        /// </summary>
        private void CallOnUI(MethodInvoker method)
        {
            // Runs the method directly when already on the control's thread; otherwise it blocks
            // on Invoke until the UI thread has run it, so tree changes and message boxes from the
            // loader thread happen on the UI thread.
            if (InvokeRequired) Invoke(method); else method();
        }

        #region 数据库节点
        /// <summary>
        /// 加载配置中记录的所有数据库，在单独的线程中运行
        /// </summary>
        public void LoadNodeTree()
        {
            // Opens each configured path in turn. A path that fails is warned about and skipped
            // but stays in the configuration, and each root that opens is added to the tree on the
            // UI thread.
            foreach (string path in ConfigManager.ConfigVariable.DataBases.ToArray())
            {
                TRootNode rNode = OpenDataBase(path);
                if (rNode != null) CallOnUI(delegate { Nodes.Add(rNode); });
            }
        }

        /// <summary>
        /// 打开数据库文件，不能打开时提示并返回null
        /// </summary>
        private TRootNode OpenDataBase(string path)
        {
            // Any failure while constructing or loading, such as a missing file, becomes a warning
            // that names the path plus a null result, so callers need only a null check.
            try
            {
                TRootNode rNode = new TRootNode(path);
                rNode.LoadNodes();
                return rNode;
            }
            catch (Exception ex)
            {
                CallOnUI(delegate { TMessageBox.ShowMBWarning("无法打开数据库“" + path + "”：" + ex.Message); });
                return null;
            }
        }

        /// <summary>
        /// 将数据库加入节点树并记入配置
        /// </summary>
        /// <param name="path">数据库文件</param>
        /// <param name="create">是否新建该文件</param>
        public TRootNode AddDataBase(string path, bool create)
        {
            // Normalising to a full path makes relative and absolute spellings of the same file
            // compare equal against the stored list, which only ever receives full paths.
            path = Path.GetFullPath(path);
            if (ConfigManager.ConfigVariable.DataBases.Contains(path))
            {
                TMessageBox.ShowMBInfo("该数据库已经打开!");
                return null;
            }
            // With create, any existing file at the path is replaced by an empty database before
            // it is opened.
            if (create) TRootNode.CreateDataBase(path);
            TRootNode rNode = OpenDataBase(path);
            // The path is recorded in the configuration only after it opened, so a file that
            // failed is not reloaded at the next start.
            if (rNode == null) return null;
            Nodes.Add(rNode);
            SelectedNode = rNode;
            ConfigManager.ConfigVariable.DataBases.Add(path);
            ConfigManager.XmlSerialize();
            return rNode;
        }

        /// <summary>
        /// Asks for a location for a new database and creates it there, replacing any file the user
        /// chose to overwrite.
        /// </summary>
        public void NewDataBaseNode(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "新建数据库";
                dialog.Filter = DataBaseFilter;
                dialog.DefaultExt = "db";
                dialog.InitialDirectory = ConfigManager.ConfigVariable.DefaultDataBasePath;
                if (dialog.ShowDialog() == DialogResult.OK) AddDataBase(dialog.FileName, true);
            }
        }

        /// <summary>
        /// Adds an existing database file without changing it.
        /// </summary>
        public void RestoreDataBaseNode(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "导入数据库";
                dialog.Filter = DataBaseFilter;
                if (dialog.ShowDialog() == DialogResult.OK) AddDataBase(dialog.FileName, false);
            }
        }

        /// <summary>
        /// 将选中的数据库移出节点树，数据库文件保留
        /// </summary>
        public void RemoveDataBaseNode(object sender, EventArgs e)
        {
            TRootNode rNode = SelectedRootNode;
            if (rNode == null)
            {
                TMessageBox.ShowMBInfo("请先选择数据库!");
                return;
            }
            // Open tabs of files in this database are closed before the node leaves the tree.
            CheckCloseTabDlg(rNode);
            rNode.Remove();
            // Only the configuration entry is dropped; the database file stays on disk.
            ConfigManager.ConfigVariable.DataBases.Remove(rNode.DataBasePath);
            ConfigManager.XmlSerialize();
        }

        /// <summary>
        /// Copies the selected database file to a chosen location and overwrites any file there;
        /// the default name is the node's text plus _backup.db, e.g. work_backup.db.
        /// </summary>
        public void BackupDataBaseNode(object sender, EventArgs e)
        {
            TRootNode rNode = SelectedRootNode;
            if (rNode == null)
            {
                TMessageBox.ShowMBInfo("请先选择数据库!");
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "备份数据库";
                dialog.Filter = DataBaseFilter;
                dialog.DefaultExt = "db";
                dialog.FileName = rNode.Text + "_backup.db";
                if (dialog.ShowDialog() != DialogResult.OK) return;
                File.Copy(rNode.DataBasePath, dialog.FileName, true);
                TMessageBox.ShowMBInfo("备份成功!");
            }
        }
        #endregion

        #region 文件夹和文件节点
        /// <summary>
        /// 在选中的文件夹或数据库下新建节点，选中文件时建在其所在的文件夹下
        /// </summary>
        /// <param name="language">语言编号</param>
        /// <param name="nodeType">节点类型</param>
        public void NewNode(int language, emNodeType nodeType)
        {
            TreeNode parent = SelectedNode;
            if (parent == null)
            {
                TMessageBox.ShowMBInfo("请先选择数据库或文件夹!");
                return;
            }
            // When a file is selected, the new node becomes its sibling; a selected database or
            // folder is used directly as the parent.
            if (parent is TNode && ((TNode)parent).NodeType == emNodeType.File) parent = parent.Parent;
            TNode node = new TNode();
            node.NodeType = nodeType;
            node.Language = language;
            node.ImageIndex = node.NodeType == emNodeType.Floder ? 1 : 2;
            node.Text = node.NodeType == emNodeType.Floder ? "新建文件夹" : "新建文件";
            // ParentId 0 marks a node directly under the database, matching the table's default.
            node.ParentId = parent is TNode ? ((TNode)parent).NodeId : 0;
            // The node is attached to the tree before InsertIntoDB because that method finds its
            // database by walking up the parents.
            parent.Nodes.Add(node);
            node.InsertIntoDB();
            SelectedNode = node;
            // Editing starts at once so the default name can be replaced; AfterLabelEdit turns
            // LabelEdit off again.
            LabelEdit = true;
            node.BeginEdit();
        }

        /// <summary>
        /// 确认后删除选中的文件夹或文件及其下的所有节点
        /// </summary>
        public void DeleteNode()
        {
            TNode node = SelectedNode as TNode;
            if (node == null)
            {
                TMessageBox.ShowMBInfo("请先选择要删除的文件夹或文件!");
                return;
            }
            if (TMessageBox.ShowMBQuestion("确定要删除“" + node.Text + "”及其下的所有内容吗?", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // The rows of the node and all its descendants are deleted first. Their tabs are then
            // closed while the node is still in the tree, so each tab's parent chain still reaches
            // it.
            node.DeleteFromDB();
            CheckCloseTabDlg(node);
            node.Remove();
        }

        /// <summary>
        /// 开始编辑选中节点的名称
        /// </summary>
        public void ReNameSelectNode(object sender, EventArgs e)
        {
            if (!(SelectedNode is TNode))
            {
                TMessageBox.ShowMBInfo("请先选择要重命名的文件夹或文件!");
                return;
            }
            LabelEdit = true;
            SelectedNode.BeginEdit();
        }

        /// <summary>
        /// 重命名节点并保存，名称为空时拒绝
        /// </summary>
        public bool ReNameNode(TNode node, string name)
        {
            // Names made only of whitespace are refused along with empty ones; returning false
            // lets AfterLabelEdit cancel the edit and keep the old text.
            if (name.Trim() == "")
            {
                TMessageBox.ShowMBInfo("名称不能为空!");
                return false;
            }
            node.ReName(name);
            return true;
        }

        private void TAdvTree_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Label editing is wanted only during a command, so it is turned off at the end of
            // every edit, whether accepted or not.
            LabelEdit = false;
            // Label为null表示编辑被取消或名称未改变
            if (e.Label != null) e.CancelEdit = !ReNameNode((TNode)e.Node, e.Label);
        }

        private void TAdvTree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TNode node = e.Node as TNode;
            // Folders and database nodes ignore double-clicks; a file opens its tab or selects the
            // one already open.
            if (node != null && node.NodeType == emNodeType.File) CreateTabDlg(node);
        }

        /// <summary>
        /// 将数据库下的文件夹加入文件夹选择树
        /// </summary>
        public void BuildComboTree(Node node, Node cNode)
        {
            // Recurses through folders only, mirroring them under the combo node. For example, a
            // database holding folder A, which contains folder B, plus a file f yields A with
            // child B, and f is skipped.
            foreach (TNode child in node.Nodes)
            {
                if (child.NodeType != emNodeType.Floder) continue;
                TComboNode comboNode = new TComboNode(child);
                cNode.Nodes.Add(comboNode);
                BuildComboTree(child, comboNode);
            }
        }
        #endregion
    }
}
