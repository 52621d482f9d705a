/*
 * Editor panel for one file. It loads the file's text and language highlighting from the node,
 * applies the configured display settings, and tracks unsaved changes until Save writes the text
 * back.
 */
using System.Drawing;
using System.Windows.Forms;
using CodeLibrary.Utilities;
using DevComponents.DotNetBar;
using ICSharpCode.TextEditor;

namespace CodeLibrary.Components
{
    /// <summary>
    /// 卡片的内容：一个文件的编辑器
    /// </summary>
    public class TabContent : SuperTabControlPanel
    {
        private TNode node;

        /// <summary>
        /// 文件的编辑器
        /// </summary>
        public TextEditorControl Editor { get; private set; }

        /// <summary>
        /// 打开或保存后文本是否被修改
        /// </summary>
        public bool Modified { get; private set; }

        public TabContent(TNode node)
        {
            this.node = node;
            Editor = new TextEditorControl();
            Editor.Dock = DockStyle.Fill;
            Editor.ShowSpaces = ConfigManager.ConfigVariable.ShowSpaces;
            Editor.ShowTabs = ConfigManager.ConfigVariable.ShowTabs;
            Editor.ShowLineNumbers = ConfigManager.ConfigVariable.ShowLineNumber;
            Editor.ShowEOLMarkers = ConfigManager.ConfigVariable.ShowEOLMarks;
            Editor.ShowHRuler = ConfigManager.ConfigVariable.ShowHRuler;
            Editor.ShowVRuler = ConfigManager.ConfigVariable.ShowVRuler;
            Editor.Font = new Font(ConfigManager.ConfigVariable.FontFamily, ConfigManager.ConfigVariable.FontSize);
            Editor.SetHighlighting(THighLighting.GetHighLighting(node.Language));
            Editor.Text = node.Content;
            // Subscribed after the initial text is set, so loading does not mark the file as
            // modified.
            Editor.TextChanged += delegate { Modified = true; };
            Controls.Add(Editor);
        }

        /// <summary>
        /// 将文本保存到数据库
        /// </summary>
        public void Save()
        {
            // Writes straight to the database row and clears the flag that CheckSave reads.
            node.Content = Editor.Text;
            Modified = false;
        }

        #region 编辑器设置
        public void EditorShowLineNumbers(bool show)
        {
            Editor.ShowLineNumbers = show;
        }

        public void EditorShowSpaces(bool show)
        {
            Editor.ShowSpaces = show;
        }

        /// <summary>
        /// These setters change only this editor, and a font change keeps the other half of the
        /// font, e.g. a new family keeps the current size.
        /// </summary>
        public void EditorChangeFontFamily(string fontFamily)
        {
            Editor.Font = new Font(fontFamily, Editor.Font.Size);
        }

        public void EditorChangeFontSize(int fontSize)
        {
            // The integer size becomes the font's em size in points.
            Editor.Font = new Font(Editor.Font.FontFamily, fontSize);
        }
        #endregion
    }
}
