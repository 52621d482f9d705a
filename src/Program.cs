/*
 * Starts the application: turns on visual styles, loads the saved settings into ConfigManager's
 * static fields, then runs the main form's message loop until that form closes.
 */
using System;
using System.Windows.Forms;
using CodeLibrary.Utilities;

namespace CodeLibrary
{
    /// <summary>
    /// 程序入口
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // 主窗体读取配置之前先加载配置文件
            ConfigManager.XmlDeserialize();
            Application.Run(new FrmMain());
        }
    }
}
