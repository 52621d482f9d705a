/*
 * Database entry for the folder selection tree: it copies the linked database node's name, uses
 * the database image and keeps the database in rNode.
 */
using DevComponents.AdvTree;

namespace CodeLibrary.Components
{
    /// <summary>
    /// 文件夹选择树中的数据库节点
    /// </summary>
    public class TComboRootNode : Node
    {
        /// <summary>
        /// 对应的节点树数据库节点
        /// </summary>
        public TRootNode rNode;

        public TComboRootNode(TRootNode rNode)
        {
            this.rNode = rNode;
            Text = rNode.Text;
            ImageIndex = 0;
        }
    }
}
