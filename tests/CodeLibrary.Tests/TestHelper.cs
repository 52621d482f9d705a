using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CodeLibrary.Components;
using CodeLibrary.Utilities;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CodeLibrary.Tests
{
    /// <summary>
    /// Shared test helpers: temporary files, private fields, and answering the modal forms
    /// (message boxes and dialogs) that a job opens.
    /// </summary>
    public static class TestHelper
    {
        public static string TempFile(string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), "CodeLibraryTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// A new database holding: folder "F1" (under the database), folder "F2" in F1, file "A" in F2
        /// with text "alpha", and file "B" directly under the database.
        /// </summary>
        public static TRootNode MakeDataBase()
        {
            string path = TempFile("test.db");
            TRootNode.CreateDataBase(path);
            TRootNode rNode = new TRootNode(path);
            TNode f1 = Add(rNode, emNodeType.Floder, "F1");
            TNode f2 = Add(f1, emNodeType.Floder, "F2");
            Add(f2, emNodeType.File, "A").Content = "alpha";
            Add(rNode, emNodeType.File, "B");
            return rNode;
        }

        public static TNode Add(TreeNode parent, emNodeType type, string name)
        {
            TNode node = new TNode();
            node.NodeType = type;
            node.Text = name;
            node.Language = 1;
            node.ParentId = parent is TNode ? ((TNode)parent).NodeId : 0;
            parent.Nodes.Add(node);
            node.InsertIntoDB();
            return node;
        }

        public static TNode Find(TreeNode parent, string name)
        {
            return Flatten(parent).OfType<TNode>().FirstOrDefault(node => node.Text == name);
        }

        private static IEnumerable<TreeNode> Flatten(TreeNode node)
        {
            return new[] { node }.Concat(node.Nodes.Cast<TreeNode>().SelectMany(Flatten));
        }

        private static IEnumerable<Control> Flatten(Control control)
        {
            return control.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Flatten(child)));
        }

        /// <summary>
        /// Answers Mono's open or save file dialog with a path: its file name box is the last plain
        /// ComboBox.
        /// </summary>
        public static Action<Form> PickFile(string path)
        {
            return dialog =>
            {
                List<Control> controls = Flatten(dialog).ToList();
                controls.Last(control => control.GetType() == typeof(ComboBox)).Text = path;
                controls.OfType<Button>().First(button => button.Text == "Save" || button.Text == "Open").PerformClick();
            };
        }

        /// <summary>
        /// Types one character into a text box as the keyboard does, through its WM_CHAR message.
        /// </summary>
        public static void Type(TextBoxBase box, char c)
        {
            object[] message = { Message.Create(box.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) };
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, message);
        }

        /// <summary>
        /// Starts with no remembered databases and the default settings file removed.
        /// </summary>
        public static void ResetConfig()
        {
            ConfigManager.ConfigVariable.DataBases = new List<string>();
            ConfigManager.ConfigVariable.LockPassWord = "";
            ConfigManager.ConfigVariable.AutoLock = false;
            ConfigManager.ConfigVariable.ShowWelcomePage = true;
            ConfigManager.ErrorMessage = null;
            File.Delete(ConfigManager.ConfigFile);
        }

        /// <summary>
        /// Runs an action on this thread while a timer answers each modal form it opens: a message
        /// box gets messageAnswer and its text is returned; any other dialog is handed to onDialog.
        /// After 30 seconds every modal form is cancelled, so a test cannot hang.
        /// </summary>
        public static List<string> Answer(Action action, DialogResult messageAnswer = DialogResult.OK, Action<Form> onDialog = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> busy = new HashSet<Form>();
            DateTime deadline = DateTime.Now.AddSeconds(30);
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !busy.Contains(f)).ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (DateTime.Now > deadline || (text == null && onDialog == null))
                    {
                        form.DialogResult = DialogResult.Cancel;
                    }
                    else if (text != null)
                    {
                        messages.Add((string)text.GetValue(form));
                        form.DialogResult = messageAnswer;
                    }
                    else
                    {
                        busy.Add(form);
                        form.BeginInvoke(new MethodInvoker(delegate
                        {
                            onDialog(form);
                            busy.Remove(form);
                        }));
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }
    }
}
