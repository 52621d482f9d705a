/*
 * Keeps the program's settings as public static fields of the nested ConfigVariable class and
 * copies them to and from Config.xml in the program directory by reflection. Every public static
 * field added there is therefore saved and loaded without further code. Each field becomes a child
 * element named after it: List<string> fields hold one Item element per entry, and the others hold
 * their value as text. Program calls XmlDeserialize at startup before the main form is created,
 * and XmlSerialize writes the current values back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace CodeLibrary.Utilities
{
    /// <summary>
    /// 配置管理类：程序启动时读取程序目录下的配置文件，“选项”窗口保存配置
    /// </summary>
    public static class ConfigManager
    {
        #region 配置变量
        /// <summary>
        /// 配置变量，字段初值即默认配置
        /// </summary>
        public static class ConfigVariable
        {
            public static bool ShowWelcomePage = true;
            public static bool AutoLock = false;
            public static string LockPassWord = "";
            public static string DefaultDataBasePath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            public static bool ShowSpaces = false;
            public static bool ShowTabs = false;
            public static bool ShowLineNumber = true;
            public static bool ShowEOLMarks = false;
            public static bool ShowHRuler = false;
            public static bool ShowVRuler = false;
            public static string FontFamily = "Courier New";
            public static int FontSize = 10;
            /// <summary>
            /// 已打开的数据库文件列表
            /// </summary>
            public static List<string> DataBases = new List<string>();
        }
        #endregion

        /// <summary>
        /// 配置文件的路径
        /// </summary>
        public static readonly string ConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml");

        /// <summary>
        /// 读取配置文件时的错误信息，没有错误时为null
        /// </summary>
        public static string ErrorMessage;

        private static FieldInfo[] Fields
        {
            // Reflection returns the fields in no guaranteed order, so element order in the file
            // may vary; loading matches elements by name.
            get { return typeof(ConfigVariable).GetFields(BindingFlags.Public | BindingFlags.Static); }
        }

        #region public static void XmlSerialize()
        /// <summary>
        /// 将配置变量保存到配置文件
        /// </summary>
        public static void XmlSerialize()
        {
            XElement root = new XElement("Config");
            foreach (FieldInfo field in Fields)
            {
                object value = field.GetValue(null);
                List<string> list = value as List<string>;
                // For example, FontSize 10 gives <FontSize>10</FontSize>, ShowTabs false gives
                // <ShowTabs>false</ShowTabs>, and DataBases ["a.db"] gives
                // <DataBases><Item>a.db</Item></DataBases>.
                root.Add(new XElement(field.Name, list == null ? value : list.Select(item => new XElement("Item", item))));
            }
            // Overwrites the whole file; I/O errors are not caught here and reach the caller.
            root.Save(ConfigFile);
        }
        #endregion

        #region public static void XmlDeserialize()
        /// <summary>
        /// 读取配置文件；没有配置文件时使用默认配置，读取失败时保留默认配置并记下错误信息
        /// </summary>
        public static void XmlDeserialize()
        {
            ErrorMessage = null;
            // A missing file is not an error: the current values stay.
            if (!File.Exists(ConfigFile)) return;
            try
            {
                XElement root = XElement.Load(ConfigFile);
                // All values are parsed first and assigned only after every field has converted.
                // One bad value, such as FontSize "abc", therefore leaves every field unchanged
                // instead of half-loaded.
                Dictionary<FieldInfo, object> values = new Dictionary<FieldInfo, object>();
                foreach (FieldInfo field in Fields)
                {
                    XElement element = root.Element(field.Name);
                    // A missing element keeps that field's current value, so a file that lacks
                    // newer fields still loads.
                    if (element == null) continue;
                    values[field] = field.FieldType == typeof(List<string>)
                        ? element.Elements().Select(item => item.Value).ToList()
                        : Convert.ChangeType(element.Value, field.FieldType);
                }
                foreach (KeyValuePair<FieldInfo, object> pair in values)
                {
                    pair.Key.SetValue(null, pair.Value);
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = "读取配置文件失败，将使用默认配置。\n" + ex.Message;
            }
        }
        #endregion
    }
}
