/*
 * Binds one SQLite file to a top-level tree node. It can create the file with the single-table
 * schema, load all rows into nested TNode children, and run parameterised SQL for itself and its
 * descendants. Each SQL call opens and closes its own connection, so no connection is held between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevComponents.AdvTree;
using Mono.Data.Sqlite;

namespace CodeLibrary.Components
{
    /// <summary>
    /// 数据库节点，节点树的根节点，对应一个SQLite数据库文件
    /// </summary>
    public class TRootNode : Node
    {
        #region 数据库结构
        /// <summary>
        /// 数据库结构：一张节点表，ParentId为0的节点直接位于数据库之下
        /// </summary>
        public const string Schema =
            "CREATE TABLE IF NOT EXISTS CodeNode (" +
            "NodeId INTEGER PRIMARY KEY AUTOINCREMENT, " +
            "ParentId INTEGER NOT NULL DEFAULT 0, " +
            "NodeType INTEGER NOT NULL, " +
            "Language INTEGER NOT NULL DEFAULT 0, " +
            "Name TEXT NOT NULL, " +
            "Content TEXT NOT NULL DEFAULT '', " +
            "Comment TEXT NOT NULL DEFAULT '', " +
            "CreateTime TEXT NOT NULL)";
        #endregion

        /// <summary>
        /// 数据库文件的完整路径
        /// </summary>
        public string DataBasePath { get; private set; }

        /// <summary>
        /// The display name is the file name without its extension, e.g. work.db shows as work;
        /// image 0 marks a database.
        /// </summary>
        public TRootNode(string dataBasePath)
        {
            DataBasePath = dataBasePath;
            Text = Path.GetFileNameWithoutExtension(dataBasePath);
            ImageIndex = 0;
        }

        #region public static void CreateDataBase(string dataBasePath)
        /// <summary>
        /// 新建数据库文件并建立其结构，已有的同名文件被替换
        /// </summary>
        public static void CreateDataBase(string dataBasePath)
        {
            // Deleting first means the schema is built in an empty file rather than added to
            // whatever the old file held.
            if (File.Exists(dataBasePath)) File.Delete(dataBasePath);
            // A throwaway node serves only to run the schema through Execute on that path.
            new TRootNode(dataBasePath).ExecuteNonQuery(Schema);
        }
        #endregion

        #region public void LoadNodes()
        /// <summary>
        /// 从数据库读取所有文件夹和文件，按ParentId嵌套到本节点之下
        /// </summary>
        public void LoadNodes()
        {
            // A missing file is reported explicitly before any connection is opened on the path.
            if (!File.Exists(DataBasePath)) throw new FileNotFoundException("文件不存在", DataBasePath);
            // Ordering by NodeType puts folders (0) before files (1), and NodeId keeps creation
            // order within each, so siblings load as folders first, oldest first.
            DataTable table = ExecuteQuery(
                "SELECT NodeId, ParentId, NodeType, Language, Name, CreateTime FROM CodeNode ORDER BY NodeType, NodeId");
            List<TNode> list = new List<TNode>();
            Dictionary<int, TNode> nodes = new Dictionary<int, TNode>();
            foreach (DataRow row in table.Rows)
            {
                TNode node = new TNode(row);
                list.Add(node);
                nodes.Add(node.NodeId, node);
            }
            // Attaching happens in a second pass, so a child is placed correctly even when its
            // parent's row comes later; a ParentId of 0, or one with no loaded row, places the
            // node directly under this database.
            foreach (TNode node in list)
            {
                TNode parent;
                (nodes.TryGetValue(node.ParentId, out parent) ? (TreeNode)parent : this).Nodes.Add(node);
            }
        }
        #endregion

        #region 数据库操作
        /// <summary>
        /// 打开数据库，以@p0、@p1……为参数执行SQL语句
        /// </summary>
        private T Execute<T>(string sql, object[] values, Func<SqliteCommand, T> run)
        {
            // Each call gets a fresh connection, disposed when the using block ends, including
            // when run throws.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + DataBasePath))
            {
                connection.Open();
                SqliteCommand command = new SqliteCommand(sql, connection);
                for (int i = 0; i < values.Length; i++)
                {
                    // Values bind by position: the first becomes @p0, the second @p1 and so on, so
                    // UPDATE ... @p0 ... @p1 called with (name, id) sets that name for that id.
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                return run(command);
            }
        }

        public int ExecuteNonQuery(string sql, params object[] values)
        {
            return Execute(sql, values, command => command.ExecuteNonQuery());
        }

        /// <summary>
        /// 返回第一行第一列
        /// </summary>
        public object ExecuteScalar(string sql, params object[] values)
        {
            return Execute(sql, values, command => command.ExecuteScalar());
        }

        public DataTable ExecuteQuery(string sql, params object[] values)
        {
            return Execute(sql, values, command =>
            {
                DataTable table = new DataTable();
                // The adapter fills the table while the connection is still open inside Execute.
                new SqliteDataAdapter(command).Fill(table);
                return table;
            });
        }
        #endregion
    }
}
