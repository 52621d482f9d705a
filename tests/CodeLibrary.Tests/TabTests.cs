/*
 * Exercises TTabControl's editor tabs without the main window. Nodes from a test database are
 * opened through the delegate from GetOperateTabDelegate(true), and the status texts are caught
 * through FileSizeStatus and CreateTimeStatus. Actions are called as event handlers with null
 * arguments. Most results are checked in the editor's Text or, through Stored, in the database
 * itself. Undo and redo go through TextEditorControl's own text stacks, so each typed character is
 * one step.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CodeLibrary.Components;
using CodeLibrary.Utilities;
using DevComponents.DotNetBar;
using Xunit;

namespace CodeLibrary.Tests
{
    /// <summary>
    /// Editor tabs through TTabControl, opened from the tree's delegate as FrmMain joins them.
    /// </summary>
    public class TabTests
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own tab control and database.
        /// </summary>
        private readonly TTabControl tabs = new TTabControl();
        private readonly TRootNode rNode = TestHelper.MakeDataBase();
        /// <summary>
        /// With true the delegate opens a node's tab or selects its existing one; with false, as
        /// used below, it closes tabs.
        /// </summary>
        private readonly TTabControl.OperateTabDelegate open;
        private string fileSize, createTime;

        public TabTests()
        {
            TestHelper.ResetConfig();
            open = tabs.GetOperateTabDelegate(true);
            tabs.FileSizeStatus = text => fileSize = text;
            tabs.CreateTimeStatus = text => createTime = text;
        }

        private TTabItem Open(string name)
        {
            open(TestHelper.Find(rNode, name));
            return (TTabItem)tabs.SelectedTab;
        }

        private string Stored(string name)
        {
            // A new root read from the same path, so the content comes from the database, not from
            // the nodes the tabs hold.
            TRootNode reloaded = new TRootNode(rNode.DataBasePath);
            reloaded.LoadNodes();
            return TestHelper.Find(reloaded, name).Content;
        }

        [Fact]
        public void OpeningANodeTwiceGivesOneTabWithItsTextAndStatus()
        {
            TTabItem a = Open("A");
            Open("B");
            // Opening A again selects its existing tab instead of adding one, so two tabs remain.
            Assert.Same(a, Open("A"));

            Assert.Equal(2, tabs.Tabs.OfType<TTabItem>().Count());
            Assert.Equal("alpha", a.TabContent.Editor.Text);
            // The size shown is the length of "alpha", five.
            Assert.Equal("大小：5 字节", fileSize);
            Assert.Equal("创建时间：" + a.Node.CreateTime, createTime);
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$", a.Node.CreateTime);
        }

        [Fact]
        public void NewTabTakesTheEditorSettingsAndTheLanguagesHighlighting()
        {
            // These must be set before opening, since a new tab takes them from the config when it
            // is created.
            ConfigManager.ConfigVariable.ShowLineNumber = false;
            ConfigManager.ConfigVariable.ShowSpaces = true;
            ConfigManager.ConfigVariable.FontSize = 16;
            try
            {
                TTabItem a = Open("A");
                Assert.False(a.TabContent.Editor.ShowLineNumbers);
                Assert.True(a.TabContent.Editor.ShowSpaces);
                Assert.Equal(16, a.TabContent.Editor.Font.Size);
                Assert.Equal("C#", a.TabContent.Editor.HighlightingName);

                a.TabContent.EditorShowLineNumbers(true);
                a.TabContent.EditorShowSpaces(false);
                a.TabContent.EditorChangeFontSize(20);
                Assert.True(a.TabContent.Editor.ShowLineNumbers);
                Assert.False(a.TabContent.Editor.ShowSpaces);
                Assert.Equal(20, a.TabContent.Editor.Font.Size);
            }
            finally
            {
                // Puts the shared static values back even if an assert fails.
                ConfigManager.ConfigVariable.ShowLineNumber = true;
                ConfigManager.ConfigVariable.ShowSpaces = false;
                ConfigManager.ConfigVariable.FontSize = 10;
            }
        }

        [Fact]
        public void SaveAndSaveAllStoreTheTextInTheDataBase()
        {
            TTabItem a = Open("A");
            TTabItem b = Open("B");
            a.TabContent.Editor.Text = "new alpha";
            b.TabContent.Editor.Text = "new beta";

            // B was opened last and is selected, so only B is saved. A keeps its old stored text
            // until SaveAll.
            tabs.SaveCurrtentTabContent(null, null);
            Assert.Equal("new beta", Stored("B"));
            Assert.Equal("alpha", Stored("A"));

            tabs.SaveAllTabContent(null, null);
            Assert.Equal("new alpha", Stored("A"));
        }

        [Fact]
        public void SaveAsWritesTheCurrentTextToAFile()
        {
            Open("A");
            string path = TestHelper.TempFile("a.cs");
            // The file dialog is answered through TestHelper.PickFile with path, and the tab's
            // text must end up in that file.
            TestHelper.Answer(() => tabs.SaveAsCurrentTabContent(null, null), onDialog: TestHelper.PickFile(path));
            Assert.Equal("alpha", File.ReadAllText(path));
        }

        [Fact]
        public void PrintingRunsOverAsManyPagesAsTheTextNeeds()
        {
            TTabItem a = Open("A");
            int pages = 0;
            foreach (int lines in new[] { 3, 300 })
            {
                a.TabContent.Editor.Text = string.Join("\n", Enumerable.Range(1, lines));
                PrintDocument document = tabs.CreatePrintDocument();
                // PreviewPrintController renders pages without a printer, so PrintPage can be
                // counted. Three short lines must fit on one page, and 300 must run onto more.
                document.PrintController = new PreviewPrintController();
                pages = 0;
                document.PrintPage += delegate { pages++; };
                document.Print();
                Assert.True(lines == 3 ? pages == 1 : pages > 1, lines + " lines gave " + pages + " pages");
            }
        }

        [Fact]
        public void CommentIsShownEditedAndStored()
        {
            TTabItem a = Open("A");
            a.Node.Comment = "old note";
            string seen = null;
            // The comment dialog must show the node's current comment. Its text is replaced and
            // its single button pressed, and the node in rNode then holds the new text.
            TestHelper.Answer(() => tabs.CommentCurrtentTabContent(null, null), onDialog: form =>
            {
                TextBox text = form.Controls.OfType<TextBox>().Single();
                seen = text.Text;
                text.Text = "new note";
                form.Controls.OfType<ButtonX>().Single().PerformClick();
            });
            Assert.Equal("old note", seen);
            Assert.Equal("new note", TestHelper.Find(rNode, "A").Comment);
        }

        [Fact]
        public void EditingActsOnTheCurrentEditor()
        {
            TTabItem a = Open("A");
            // The editor's only TextBoxBase child is its RichTextBox, used directly to set the
            // selection.
            TextBoxBase box = a.TabContent.Editor.Controls.OfType<TextBoxBase>().Single();
            box.SelectAll();
            tabs.CopyCurrentTabContent(null, null);
            box.Select(5, 0);
            // Copy took all five letters, so pasting at the end doubles them.
            tabs.PasteCurrentTabContent(null, null);
            Assert.Equal("alphaalpha", a.TabContent.Editor.Text);
            box.Select(0, 5);
            // Cutting the first five letters leaves one copy and puts it on the clipboard.
            tabs.CutCurrentTabContent(null, null);
            Assert.Equal("alpha", a.TabContent.Editor.Text);
            Assert.Equal("alpha", Clipboard.GetText());
        }

        [Fact]
        public void UndoAndRedoGoStepByStepThroughTypedText()
        {
            TTabItem a = Open("A");
            TextBoxBase box = a.TabContent.Editor.Controls.OfType<TextBoxBase>().Single();
            box.Select(5, 0);
            // Each typed character is its own undo step, and the typed \r reads back from the box
            // as \n.
            foreach (char c in "abc\rdef") TestHelper.Type(box, c);
            Assert.Equal("alphaabc\ndef", a.TabContent.Editor.Text);

            tabs.UndoCurrtentTabContent(null, null);
            Assert.Equal("alphaabc\nde", a.TabContent.Editor.Text);
            // Four more undos remove e, d, the line break and c, leaving "alphaab". Redo then
            // brings the c back.
            for (int i = 0; i < 4; i++) tabs.UndoCurrtentTabContent(null, null);
            Assert.Equal("alphaab", a.TabContent.Editor.Text);
            tabs.RedoCurrtentTabContent(null, null);
            Assert.Equal("alphaabc", a.TabContent.Editor.Text);

            // Typing after an undo empties the redo stack, so this redo does nothing.
            TestHelper.Type(box, 'x');
            tabs.RedoCurrtentTabContent(null, null);
            Assert.Equal("alphaabcx", a.TabContent.Editor.Text);
            // Only four earlier texts are left (alpha, alphaa, alphaab, alphaabc), so the extra
            // undos do nothing. The text stops at what was loaded, and that is what Save stores.
            for (int i = 0; i < 10; i++) tabs.UndoCurrtentTabContent(null, null);
            Assert.Equal("alpha", a.TabContent.Editor.Text);
            tabs.SaveCurrtentTabContent(null, null);
            Assert.Equal("alpha", Stored("A"));
        }

        [Fact]
        public void ClosingOffersToSaveChangesAndCancelKeepsTheTab()
        {
            TTabItem a = Open("A");
            a.TabContent.Editor.Text = "changed";

            // Cancel in the save prompt keeps the tab open and selected.
            TestHelper.Answer(() => tabs.CloseCurrentTab(null, null), DialogResult.Cancel);
            Assert.Same(a, tabs.SelectedTab);

            // Yes saves the changed text, closes the only file tab, and leaves the size status
            // with no number.
            List<string> messages = TestHelper.Answer(() => tabs.CloseCurrentTab(null, null), DialogResult.Yes);
            Assert.Single(messages);
            Assert.Empty(tabs.Tabs.OfType<TTabItem>());
            Assert.Equal("changed", Stored("A"));
            Assert.Equal("大小：", fileSize);
        }

        [Fact]
        public void ClosingANodeClosesTheTabsOfAllNodesUnderIt()
        {
            Open("A");
            Open("B");
            // F1 holds A but not B, so closing F1 closes only A's tab.
            tabs.GetOperateTabDelegate(false)(TestHelper.Find(rNode, "F1"));
            Assert.Equal(new[] { "B" }, tabs.Tabs.OfType<TTabItem>().Select(tab => tab.Text));
        }

        [Fact]
        public void ActionsDoNothingWithoutAFileTab()
        {
            // A plain SuperTabItem, like the welcome page, is not a TTabItem, so none of these
            // actions may touch it or change the selection.
            SuperTabItem welcome = new SuperTabItem();
            tabs.Tabs.Add(welcome);
            tabs.SelectedTab = welcome;
            tabs.SaveCurrtentTabContent(null, null);
            tabs.CloseCurrentTab(null, null);
            tabs.UndoCurrtentTabContent(null, null);
            tabs.CommentCurrtentTabContent(null, null);
            tabs.PrintCurrentTabContent(null, null);
            Assert.Same(welcome, tabs.SelectedTab);
        }

        [Fact]
        public void LanguageListsShareOneOrderAndTagTheirIndex()
        {
            List<object> clicked = new List<object>();
            ButtonItem[] buttons = THighLighting.GetLanChoiceItems((sender, e) => clicked.Add(sender));
            DevComponents.Editors.ComboItem[] items = THighLighting.GetLanChoiceItems();

            // Both forms of the language list share one order. Each button's Tag is its index as a
            // string, and this index is the number the menus give as the language.
            Assert.Equal(items.Select(item => item.Text), buttons.Select(button => button.Text));
            Assert.Equal(Enumerable.Range(0, buttons.Length).Select(i => i.ToString()), buttons.Select(button => button.Tag));
            Assert.Equal("C#", buttons[1].Text);
            Assert.Equal("C#", THighLighting.GetHighLighting(1));
            // Clicking a button calls the handler once, with that button as sender.
            buttons[2].RaiseClick();
            Assert.Same(buttons[2], Assert.Single(clicked));
        }
    }
}
