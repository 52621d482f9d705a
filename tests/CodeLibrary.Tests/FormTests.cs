/*
 * Drives the main window and its dialogs through field names and button clicks. TestHelper.Answer
 * runs an action and returns the message texts the tests compare against. When an onDialog
 * callback is given, Answer passes each shown dialog to it. ShowMain is the shared start-up step:
 * it waits until the tree holds one node per remembered database before any assert looks at it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CodeLibrary.Components;
using CodeLibrary.Utilities;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace CodeLibrary.Tests
{
    /// <summary>
    /// The main window as the program starts it, and the dialogs it opens.
    /// </summary>
    public class FormTests
    {
        public FormTests()
        {
            // The config is static, so each test starts from the reset values.
            TestHelper.ResetConfig();
        }

        /// <summary>
        /// Shows the main window and pumps messages until its tree has loaded the remembered databases.
        /// </summary>
        private static FrmMain ShowMain(List<string> messages, Action<Form> onDialog = null)
        {
            FrmMain form = new FrmMain();
            TAdvTree tree = TestHelper.Field<TAdvTree>(form, "nodeTree");
            // Show runs inside Answer, so messages raised during start-up, such as a settings
            // error, are collected into messages.
            messages.AddRange(TestHelper.Answer(delegate
            {
                form.Show();
                // Pumps the message queue until the tree has a node for every remembered database.
                // The ten second limit ends the wait if that never happens, so the asserts then
                // fail rather than the test hanging.
                DateTime end = DateTime.Now.AddSeconds(10);
                do
                {
                    Application.DoEvents();
                    Thread.Sleep(20);
                } while (tree.Nodes.Count < ConfigManager.ConfigVariable.DataBases.Count && DateTime.Now < end);
            }, onDialog: onDialog));
            return form;
        }

        [Fact]
        public void StartShowsTheRememberedDataBasesTheWelcomePageAndASettingsError()
        {
            ConfigManager.ConfigVariable.DataBases = new List<string> { TestHelper.MakeDataBase().DataBasePath };
            // An ErrorMessage left over from loading the settings must be shown once at start, as
            // the only message.
            ConfigManager.ErrorMessage = "配置错误";
            List<string> messages = new List<string>();
            FrmMain form = ShowMain(messages);

            Assert.Equal(new[] { "配置错误" }, messages);
            Assert.Single(TestHelper.Field<TAdvTree>(form, "nodeTree").Nodes);
            Assert.Same(TestHelper.Field<SuperTabItem>(form, "welcomeTab"), TestHelper.Field<TTabControl>(form, "textTabControl").SelectedTab);
            Assert.StartsWith("版本： 1.0.0", TestHelper.Field<Label>(form, "lblVersion").Text);
            // The new-file menu gets one sub-item for each language in the shared list.
            Assert.Equal(THighLighting.GetLanChoiceItems().Length, TestHelper.Field<ButtonItem>(form, "btnNewFile").SubItems.Count);
            form.Close();
        }

        [Fact]
        public void WelcomePageIsClosedWhenTheOptionIsOff()
        {
            ConfigManager.ConfigVariable.ShowWelcomePage = false;
            FrmMain form = ShowMain(new List<string>());
            // With the welcome page off, no tab is selected after start.
            Assert.Null(TestHelper.Field<TTabControl>(form, "textTabControl").SelectedTab);
            form.Close();
        }

        [Fact]
        public void LanguageMenuCreatesACodeFileOfThatLanguage()
        {
            ConfigManager.ConfigVariable.DataBases = new List<string> { TestHelper.MakeDataBase().DataBasePath };
            FrmMain form = ShowMain(new List<string>());
            TAdvTree tree = TestHelper.Field<TAdvTree>(form, "nodeTree");
            tree.SelectedNode = tree.Nodes[0];

            // The sub-item at index 4 stands for language 4, so the new node must carry that
            // language and become the selected node.
            TestHelper.Field<ButtonItem>(form, "btnNewFile").SubItems[4].RaiseClick();

            TNode node = (TNode)tree.SelectedNode;
            Assert.Equal(4, node.Language);
            Assert.Equal(emNodeType.File, node.NodeType);
            form.Close();
        }

        [Fact]
        public void LockWithoutPasswordAndUnfinishedButtonsSaySo()
        {
            FrmMain form = ShowMain(new List<string>());
            // Lock with no password set and Search each raise one message instead of acting. The
            // second message is checked only by its start.
            List<string> messages = TestHelper.Answer(delegate
            {
                TestHelper.Field<ButtonItem>(form, "btnLockForm").RaiseClick();
                TestHelper.Field<ButtonItem>(form, "btnSearch").RaiseClick();
            });
            Assert.Equal("对不起，您还没有设定锁定密码!", messages[0]);
            Assert.StartsWith("感谢您对CodeLibrary的支持!", messages[1]);
            form.Close();
        }

        [Fact]
        public void AutoLockAtStartAsksForThePassword()
        {
            ConfigManager.ConfigVariable.LockPassWord = "pw";
            ConfigManager.ConfigVariable.AutoLock = true;
            Form locker = null;
            // Answers the lock dialog that auto lock opens during start-up by typing the right
            // password and clicking its unlock button.
            FrmMain form = ShowMain(new List<string>(), dialog =>
            {
                locker = dialog;
                dialog.Controls.OfType<TextBox>().Single().Text = "pw";
                dialog.Controls.OfType<ButtonX>().Single(button => button.Text == "解锁").PerformClick();
            });
            Assert.IsType<FrmLock>(locker);
            Assert.True(locker.IsDisposed || !locker.Visible);
            form.Close();
        }

        [Fact]
        public void LockOpensOnlyWithTheRightPasswordAndCannotBeClosed()
        {
            ConfigManager.ConfigVariable.LockPassWord = "right";
            FrmLock form = new FrmLock();
            int tries = 0;
            bool stayedOpen = true;
            DialogResult result = DialogResult.None;
            // Each time the dialog comes up, the callback first tries to close it, and it must
            // stay visible. The callback then types a password and clicks unlock. The wrong first
            // try gives one error message and a second round with the right password; two tries
            // and an OK result show the dialog ends only then.
            List<string> messages = TestHelper.Answer(() => result = form.ShowDialog(), onDialog: dialog =>
            {
                dialog.Close();
                stayedOpen &= dialog.Visible;
                dialog.Controls.OfType<TextBox>().Single().Text = tries++ == 0 ? "wrong" : "right";
                dialog.Controls.OfType<ButtonX>().Single(button => button.Text == "解锁").PerformClick();
            });
            Assert.Equal(new[] { "密码错误，请重新输入!" }, messages);
            Assert.True(stayedOpen);
            Assert.Equal(2, tries);
            Assert.Equal(DialogResult.OK, result);
        }

        [Fact]
        public void FeedBackRefusesAnEmptyMessageAndMailsTheWelcomePageAddress()
        {
            FrmFeedBack form = new FrmFeedBack();
            form.Show();
            // Sending an empty text gives one message and leaves the form open.
            List<string> messages = TestHelper.Answer(TestHelper.Field<ButtonX>(form, "btnSend").PerformClick);
            Assert.Equal(new[] { "反馈内容不能为空!" }, messages);
            Assert.True(form.Visible);

            TestHelper.Field<TextBox>(form, "txtMessage").Text = "好用 & more";
            // MailLink puts a fixed subject and the typed text into a mailto link, both
            // percent-encoded, so the space and the ampersand stay inside the body value.
            Assert.Equal("mailto:user@mailhost.example?subject=CodeLibrary%E5%8F%8D%E9%A6%88&body=%E5%A5%BD%E7%94%A8%20%26%20more", form.MailLink);
            form.Close();
        }

        [Fact]
        public void NewFileDialogListsFoldersRefusesMissingInputAndStoresTheFile()
        {
            TAdvTree tree = new TAdvTree();
            TRootNode rNode = tree.AddDataBase(TestHelper.MakeDataBase().DataBasePath, false);
            FrmNewFile form = new FrmNewFile(tree, new ImageList());
            form.Show();
            ComboTree cmbTreeNode = TestHelper.Field<ComboTree>(form, "cmbTreeNode");
            // The combo tree holds one root with a chain of two folders, and each combo node keeps
            // in pNode the tree node it stands for.
            TComboRootNode cRoot = Assert.IsType<TComboRootNode>(Assert.Single(cmbTreeNode.Nodes.Cast<TreeNode>()));
            TComboNode cF1 = Assert.IsType<TComboNode>(Assert.Single(cRoot.Nodes.Cast<TreeNode>()));
            TComboNode cF2 = Assert.IsType<TComboNode>(Assert.Single(cF1.Nodes.Cast<TreeNode>()));
            ButtonX btnNewFile = TestHelper.Field<ButtonX>(form, "btnNewFile");

            // The first click has neither a name nor a folder and the second has only a name. Each
            // click is refused with its own message, and the name is checked before the folder.
            List<string> messages = TestHelper.Answer(btnNewFile.PerformClick);
            TestHelper.Field<TextBox>(form, "txtFileName").Text = "N";
            messages.AddRange(TestHelper.Answer(btnNewFile.PerformClick));
            Assert.Equal(new[] { "文件名不能为空!", "文件目录不能为空!" }, messages);

            cmbTreeNode.SelectedNode = cF2;
            TestHelper.Field<ComboBoxEx>(form, "cmbLanguage").SelectedIndex = 5;
            btnNewFile.PerformClick();

            // A successful click selects the new node in the given tree under the chosen folder
            // and disposes the dialog.
            TNode node = (TNode)tree.SelectedNode;
            Assert.Same(cF2.pNode, node.Parent);
            Assert.True(form.IsDisposed);
            // A fresh TRootNode on the same path reads from the database, so the language and
            // parent id are checked as stored, not as held in memory.
            TRootNode reloaded = new TRootNode(rNode.DataBasePath);
            reloaded.LoadNodes();
            TNode stored = TestHelper.Find(reloaded, "N");
            Assert.Equal(5, stored.Language);
            Assert.Equal(cF2.pNode.NodeId, stored.ParentId);
        }
    }
}
