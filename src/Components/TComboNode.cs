/*
 * Folder entry for the folder selection tree: it copies the linked folder's name, uses the folder
 * image and keeps the folder in pNode.
 */
using DevComponents.AdvTree;

namespace CodeLibrary.Components
{
    /// <summary>
    /// 文件夹选择树中的文件夹节点
    /// </summary>
    public class TComboNode : Node
    {
        /// <summary>
        /// 对应的节点树文件夹节点
        /// </summary>
        public TNode pNode;

        public TComboNode(TNode pNode)
        {
            this.pNode = pNode;
            Text = pNode.Text;
            ImageIndex = 1;
        }
    }
}
