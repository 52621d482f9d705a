/*
 * Thin wrappers over MessageBoxEx that fix the caption and icon for information, warning and
 * question boxes. Only the question box lets the caller choose the buttons, and only it returns
 * the user's choice.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace CodeLibrary.Components
{
    /// <summary>
    /// 消息框
    /// </summary>
    public static class TMessageBox
    {
        public static void ShowMBInfo(string message)
        {
            MessageBoxEx.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowMBWarning(string message)
        {
            MessageBoxEx.Show(message, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult ShowMBQuestion(string message, MessageBoxButtons buttons)
        {
            return MessageBoxEx.Show(message, "询问", buttons, MessageBoxIcon.Question);
        }
    }
}
