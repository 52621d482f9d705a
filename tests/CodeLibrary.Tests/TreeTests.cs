/*
 * Tests the tree's database commands (load, new, import, remove, backup) and node commands (new,
 * delete, rename) on a TAdvTree joined to a TTabControl. Most tests build a database with
 * TestHelper.MakeDataBase (F1 holding F2 holding A, plus B at the top) and drive commands through
 * TestHelper.Answer, which replies to modal boxes and returns their texts in order. Results are
 * checked on the live nodes and again through Reload, which rereads the file. Tabs opened through
 * CreateTabDlg show whether removing or deleting also closes the editors of affected nodes.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CodeLibrary.Components;
using CodeLibrary.Utilities;
using Xunit;

namespace CodeLibrary.Tests
{
    /// <summary>
    /// Databases and the node tree, with the tab control joined to the tree as FrmMain joins them.
    /// </summary>
    public class TreeTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets an empty tree and tab control.
        /// </summary>
        private readonly TAdvTree tree = new TAdvTree();
        private readonly TTabControl tabs = new TTabControl();

        public TreeTests()
        {
            // Clears remembered databases and deletes the settings file, because tests assert the
            // exact contents of ConfigVariable.DataBases, which is static and shared across tests.
            TestHelper.ResetConfig();
            // The true delegate opens a tab for a node, and the false one closes tabs of removed
            // nodes; tests below depend on both being wired.
            tree.CreateTabDlg = tabs.GetOperateTabDelegate(true);
            tree.CheckCloseTabDlg = tabs.GetOperateTabDelegate(false);
        }

        /// <summary>
        /// Opens a second root over the same file so assertions see what was stored, not the
        /// in-memory nodes.
        /// </summary>
        private TRootNode Reload(TRootNode rNode)
        {
            TRootNode reloaded = new TRootNode(rNode.DataBasePath);
            reloaded.LoadNodes();
            return reloaded;
        }

        [Fact]
        public void StartLoadsRememberedDataBasesNestedByParentIdAndSkipsBadFiles()
        {
            TRootNode made = TestHelper.MakeDataBase();
            string missing = TestHelper.TempFile("missing.db");
            string notDataBase = TestHelper.TempFile("text.db");
            File.WriteAllText(notDataBase, "this is not a database file, just some text in it");
            // The good database sits between a missing path and a text file, so loading must carry
            // on past the first bad entry.
            ConfigManager.ConfigVariable.DataBases = new List<string> { missing, made.DataBasePath, notDataBase };

            List<string> messages = TestHelper.Answer(tree.LoadNodeTree);

            // Expects one message for each bad entry, the first naming the missing path; only the
            // good file ends up in the tree.
            Assert.Equal(2, messages.Count);
            Assert.Contains(missing, messages[0]);
            TRootNode rNode = Assert.IsType<TRootNode>(Assert.Single(tree.Nodes.Cast<TreeNode>()));
            // Image indexes: 0 for a database, 1 for a folder, 2 for a file.
            Assert.Equal(0, rNode.ImageIndex);
            Assert.Equal(new[] { "F1", "B" }, rNode.Nodes.Cast<TreeNode>().Select(node => node.Text));
            TNode f2 = (TNode)rNode.Nodes[0].Nodes[0];
            Assert.Equal("F2", f2.Text);
            Assert.Equal(1, f2.ImageIndex);
            Assert.Equal("A", f2.Nodes[0].Text);
            Assert.Equal(2, ((TNode)f2.Nodes[0]).ImageIndex);
            Assert.Equal(f2.NodeId, ((TNode)f2.Nodes[0]).ParentId);
            // Loading must not create a file for a missing path.
            Assert.False(File.Exists(missing));
        }

        [Fact]
        public void NewDataBaseIsCreatedAddedAndRemembered()
        {
            string path = TestHelper.TempFile("new.db");
            TestHelper.Answer(() => tree.NewDataBaseNode(null, null), onDialog: TestHelper.PickFile(path));

            TRootNode rNode = Assert.IsType<TRootNode>(tree.SelectedNode);
            Assert.Equal(path, rNode.DataBasePath);
            // The node's text is the file name without extension: "new.db" shows as "new".
            Assert.Equal("new", rNode.Text);
            Assert.Equal(0L, rNode.ExecuteScalar("SELECT COUNT(*) FROM CodeNode"));
            Assert.Equal(new[] { path }, ConfigManager.ConfigVariable.DataBases);
            ConfigManager.ConfigVariable.DataBases = new List<string>();
            // Emptying the list in memory and then reading the settings file proves the path was
            // saved to disk.
            ConfigManager.XmlDeserialize();
            Assert.Equal(new[] { path }, ConfigManager.ConfigVariable.DataBases);
        }

        [Fact]
        public void ImportAddsAnExistingDataBaseOnlyOnce()
        {
            TRootNode made = TestHelper.MakeDataBase();
            TestHelper.Answer(() => tree.RestoreDataBaseNode(null, null), onDialog: TestHelper.PickFile(made.DataBasePath));
            Assert.NotNull(TestHelper.Find(tree.Nodes[0], "A"));

            // The second import of the same path is refused with a message and adds nothing to the
            // tree or the settings.
            List<string> messages = TestHelper.Answer(() => tree.RestoreDataBaseNode(null, null), onDialog: TestHelper.PickFile(made.DataBasePath));
            Assert.Equal(new[] { "该数据库已经打开!" }, messages);
            Assert.Single(tree.Nodes.Cast<TreeNode>());
            Assert.Single(ConfigManager.ConfigVariable.DataBases);
        }

        [Fact]
        public void RemoveTakesTheDataBaseOutOfTheTreeAndClosesItsTabs()
        {
            List<string> messages = TestHelper.Answer(() => tree.RemoveDataBaseNode(null, null));
            Assert.Equal(new[] { "请先选择数据库!" }, messages);

            TRootNode rNode = tree.AddDataBase(TestHelper.MakeDataBase().DataBasePath, false);
            tree.CreateTabDlg(TestHelper.Find(rNode, "A"));
            Assert.Single(tabs.Tabs.OfType<TTabItem>());
            // A folder inside the database is selected, so removal finds the database from a
            // nested node.
            tree.SelectedNode = TestHelper.Find(rNode, "F2");

            tree.RemoveDataBaseNode(null, null);

            Assert.Empty(tree.Nodes);
            Assert.Empty(tabs.Tabs.OfType<TTabItem>());
            Assert.Empty(ConfigManager.ConfigVariable.DataBases);
            // Removal only forgets the database; the file stays on disk.
            Assert.True(File.Exists(rNode.DataBasePath));
        }

        [Fact]
        public void BackupCopiesTheSelectedDataBaseAndNeedsASelection()
        {
            List<string> messages = TestHelper.Answer(() => tree.BackupDataBaseNode(null, null));
            TRootNode rNode = tree.AddDataBase(TestHelper.MakeDataBase().DataBasePath, false);
            // A file node is selected, which is enough to identify its database for backup.
            tree.SelectedNode = TestHelper.Find(rNode, "A");
            string path = TestHelper.TempFile("backup.db");
            messages.AddRange(TestHelper.Answer(() => tree.BackupDataBaseNode(null, null), onDialog: TestHelper.PickFile(path)));

            Assert.Equal(new[] { "请先选择数据库!", "备份成功!" }, messages);
            TRootNode backup = new TRootNode(path);
            backup.LoadNodes();
            Assert.Equal("alpha", TestHelper.Find(backup, "A").Content);
        }

        [Fact]
        public void NewCodeFileGoesUnderTheSelectedFilesFolderWithItsLanguage()
        {
            TRootNode rNode = tree.AddDataBase(TestHelper.MakeDataBase().DataBasePath, false);
            TNode f2 = TestHelper.Find(rNode, "F2");
            // With file A selected, the new file goes into A's folder F2, not under A.
            tree.SelectedNode = TestHelper.Find(rNode, "A");

            tree.NewNode(3, emNodeType.File);

            TNode node = Assert.IsType<TNode>(tree.SelectedNode);
            Assert.Same(f2, node.Parent);
            Assert.Equal(emNodeType.File, node.NodeType);
            TNode stored = TestHelper.Find(Reload(rNode), "新建文件");
            Assert.Equal(3, stored.Language);
            Assert.Equal(f2.NodeId, stored.ParentId);
            Assert.Equal("F2", stored.Parent.Text);
        }

        [Fact]
        public void NewFolderGoesUnderTheSelectedDataBaseAndNeedsASelection()
        {
            List<string> messages = TestHelper.Answer(() => tree.NewNode(1, emNodeType.Floder));
            Assert.Equal(new[] { "请先选择数据库或文件夹!" }, messages);

            TRootNode rNode = tree.AddDataBase(TestHelper.MakeDataBase().DataBasePath, false);
            // No node is selected here after AddDataBase; the asserts below expect the folder
            // under rNode.
            tree.NewNode(1, emNodeType.Floder);

            TNode node = (TNode)tree.SelectedNode;
            Assert.Same(rNode, node.Parent);
            Assert.Equal(emNodeType.Floder, node.NodeType);
            // Children of the database itself store ParentId 0, as TestHelper.Add does.
            Assert.Equal(0, node.ParentId);
            Assert.Equal(1, node.ImageIndex);
            // F1, B and the new folder.
            Assert.Equal(3, Reload(rNode).Nodes.Count);
        }

        [Fact]
        public void DeleteTakesTheSubtreeFromDataBaseTreeAndTabsAfterConfirmation()
        {
            TRootNode rNode = tree.AddDataBase(TestHelper.MakeDataBase().DataBasePath, false);
            TNode f1 = TestHelper.Find(rNode, "F1");
            tree.CreateTabDlg(TestHelper.Find(rNode, "A"));
            tree.SelectedNode = f1;

            // Answering No must leave all four rows (F1, F2, A, B) in place.
            TestHelper.Answer(tree.DeleteNode, DialogResult.No);
            Assert.Same(rNode, f1.Parent);
            Assert.Equal(4L, rNode.ExecuteScalar("SELECT COUNT(*) FROM CodeNode"));

            // Answering Yes removes F1 with F2 and A below it; the single message is the
            // confirmation prompt.
            List<string> messages = TestHelper.Answer(tree.DeleteNode, DialogResult.Yes);

            Assert.Single(messages);
            Assert.Equal(new[] { "B" }, rNode.Nodes.Cast<TreeNode>().Select(node => node.Text));
            Assert.Equal(new[] { "B" }, Reload(rNode).Nodes.Cast<TreeNode>().Select(node => node.Text));
            Assert.Equal(1L, rNode.ExecuteScalar("SELECT COUNT(*) FROM CodeNode"));
            // A's tab closes because A was in the deleted subtree.
            Assert.Empty(tabs.Tabs.OfType<TTabItem>());
        }

        [Fact]
        public void RenameIsStoredAndAnEmptyNameRefused()
        {
            TRootNode rNode = tree.AddDataBase(TestHelper.MakeDataBase().DataBasePath, false);
            TNode b = TestHelper.Find(rNode, "B");

            Assert.True(tree.ReNameNode(b, "Renamed"));
            // A name of only spaces returns false, shows one message, and keeps the previous name.
            List<string> messages = TestHelper.Answer(() => Assert.False(tree.ReNameNode(b, "  ")));

            Assert.Equal(new[] { "名称不能为空!" }, messages);
            Assert.Equal("Renamed", b.Text);
            Assert.NotNull(TestHelper.Find(Reload(rNode), "Renamed"));
        }
    }
}
