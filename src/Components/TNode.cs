/*
 * Represents one folder or code-file row of the CodeNode table as a tree node, reading and writing
 * that row through the database node above it. Content and Comment are queried or updated on every
 * access rather than held in the node. Every database operation needs the node to be attached
 * beneath a TRootNode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.AdvTree;

namespace CodeLibrary.Components
{
    /// <summary>
    /// 文件夹或代码文件节点，对应数据库中的一行
    /// </summary>
    public class TNode : Node
    {
        #region 属性
        /// <summary>
        /// Primary key of the row; it is 0 on a new node until InsertIntoDB assigns the generated
        /// id.
        /// </summary>
        public int NodeId { get; set; }
        /// <summary>
        /// 父文件夹的NodeId，直接位于数据库之下时为0
        /// </summary>
        public int ParentId { get; set; }
        public emNodeType NodeType { get; set; }
        /// <summary>
        /// 语言编号，即THighLighting语言列表中的序号
        /// </summary>
        public int Language { get; set; }
        public string CreateTime { get; set; }

        /// <summary>
        /// 节点所在的数据库节点
        /// </summary>
        public TRootNode RootNode
        {
            get
            {
                // Checks this node first and then each ancestor, so it works at any depth.
                TreeNode node = this;
                while (!(node is TRootNode)) node = node.Parent;
                return (TRootNode)node;
            }
        }

        /// <summary>
        /// 文件的内容
        /// </summary>
        public string Content
        {
            // Each read is a fresh query against the file, so it returns the last saved content,
            // not unsaved editor text.
            get { return (string)RootNode.ExecuteScalar("SELECT Content FROM CodeNode WHERE NodeId = @p0", NodeId); }
            set { RootNode.ExecuteNonQuery("UPDATE CodeNode SET Content = @p0 WHERE NodeId = @p1", value, NodeId); }
        }

        /// <summary>
        /// 文件的备注
        /// </summary>
        public string Comment
        {
            get { return (string)RootNode.ExecuteScalar("SELECT Comment FROM CodeNode WHERE NodeId = @p0", NodeId); }
            set { RootNode.ExecuteNonQuery("UPDATE CodeNode SET Comment = @p0 WHERE NodeId = @p1", value, NodeId); }
        }
        #endregion

        #region 构造函数
        public TNode()
        {
        }

        /// <summary>
        /// 由数据库中的一行构造节点
        /// </summary>
        public TNode(DataRow row)
        {
            // Expects the column names that LoadNodes selects; the image index follows the type, 1
            // for folders and 2 for files.
            NodeId = Convert.ToInt32(row["NodeId"]);
            ParentId = Convert.ToInt32(row["ParentId"]);
            NodeType = (emNodeType)Convert.ToInt32(row["NodeType"]);
            Language = Convert.ToInt32(row["Language"]);
            Text = (string)row["Name"];
            CreateTime = (string)row["CreateTime"];
            ImageIndex = NodeType == emNodeType.Floder ? 1 : 2;
        }
        #endregion

        #region 数据库操作
        /// <summary>
        /// 将节点存入其所在的数据库，节点须已加入节点树
        /// </summary>
        public void InsertIntoDB()
        {
            // Stamped with the local time as text before the insert, so the row and the node hold
            // the same value.
            CreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The insert and last_insert_rowid run in one command on one connection, so the
            // returned id is this row's.
            NodeId = Convert.ToInt32(RootNode.ExecuteScalar(
                "INSERT INTO CodeNode (ParentId, NodeType, Language, Name, CreateTime) VALUES (@p0, @p1, @p2, @p3, @p4); " +
                "SELECT last_insert_rowid();", ParentId, (int)NodeType, Language, Text, CreateTime));
        }

        /// <summary>
        /// 重命名节点并保存
        /// </summary>
        public void ReName(string name)
        {
            // The row is updated before the label, so a failing update leaves the tree text
            // unchanged.
            RootNode.ExecuteNonQuery("UPDATE CodeNode SET Name = @p0 WHERE NodeId = @p1", name, NodeId);
            Text = name;
        }

        /// <summary>
        /// 从数据库删除节点及其下的所有节点
        /// </summary>
        public void DeleteFromDB()
        {
            // The recursive query gathers this id and every descendant id through ParentId; e.g.
            // folder 5 holding folder 8, which holds file 12, deletes rows 5, 8 and 12.
            RootNode.ExecuteNonQuery(
                "WITH RECURSIVE SubTree(Id) AS (SELECT @p0 UNION ALL " +
                "SELECT CodeNode.NodeId FROM CodeNode JOIN SubTree ON CodeNode.ParentId = SubTree.Id) " +
                "DELETE FROM CodeNode WHERE NodeId IN SubTree", NodeId);
        }
        #endregion
    }
}
