/*
 * Pairs a file node with its tab and editor panel, naming the tab after the file and linking the
 * panel and the tab to each other in both directions.
 */
using DevComponents.DotNetBar;

namespace CodeLibrary.Components
{
    /// <summary>
    /// 代码文件的卡片
    /// </summary>
    public class TTabItem : SuperTabItem
    {
        /// <summary>
        /// 卡片对应的文件节点
        /// </summary>
        public TNode Node { get; private set; }

        /// <summary>
        /// 卡片的内容，即文件的编辑器
        /// </summary>
        public TabContent TabContent { get; private set; }

        public TTabItem(TNode node)
        {
            Node = node;
            Text = node.Text;
            TabContent = new TabContent(node);
            TabContent.TabItem = this;
            AttachedControl = TabContent;
        }
    }
}
