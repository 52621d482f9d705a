/*
 * Maps stored language numbers to display names and to editor highlighting names. It builds the
 * language menu items and combo items from the same table, so every list shows the languages in
 * number order.
 */
using System;
using DevComponents.DotNetBar;
using DevComponents.Editors;

namespace CodeLibrary.Components
{
    /// <summary>
    /// 代码语言及其语法高亮
    /// </summary>
    public static class THighLighting
    {
        /// <summary>
        /// 语言名称及其语法高亮名称。数据库保存的语言编号即本列表的序号，只能在末尾添加新语言
        /// </summary>
        private static readonly string[,] Languages =
        {
            { "文本", "Default" },
            { "C#", "C#" },
            { "C++", "C++.NET" },
            { "Java", "Java" },
            { "JavaScript", "JavaScript" },
            { "VB.NET", "VBNET" },
            { "HTML", "HTML" },
            { "XML", "XML" },
            { "PHP", "PHP" },
            { "BAT", "BAT" }
        };

        /// <summary>
        /// 语言选择菜单项，Tag为语言编号
        /// </summary>
        public static ButtonItem[] GetLanChoiceItems(EventHandler handler)
        {
            // One item per row. The Tag holds the language number as a string, e.g. "3" for Java,
            // and every item shares the given click handler.
            ButtonItem[] items = new ButtonItem[Languages.GetLength(0)];
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = new ButtonItem();
                items[i].Text = Languages[i, 0];
                items[i].Tag = i.ToString();
                items[i].Click += handler;
            }
            return items;
        }

        /// <summary>
        /// 语言选择框的选项，图标为节点树的文件图标
        /// </summary>
        public static ComboItem[] GetLanChoiceItems()
        {
            // An item's position in the returned array equals its language number; every item uses
            // file image index 2.
            ComboItem[] items = new ComboItem[Languages.GetLength(0)];
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = new ComboItem();
                items[i].Text = Languages[i, 0];
                items[i].ImageIndex = 2;
            }
            return items;
        }

        /// <summary>
        /// 语言的语法高亮名称
        /// </summary>
        public static string GetHighLighting(int language)
        {
            // The number indexes the table's first dimension, e.g. 2 gives C++.NET; a number
            // outside 0 to 9 throws IndexOutOfRangeException.
            return Languages[language, 1];
        }
    }
}
