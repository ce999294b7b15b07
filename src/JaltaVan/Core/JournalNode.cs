using System;
using System.Windows.Forms;

namespace JaltaVan.Core
{
    /// <summary>
    /// A tree node standing for a journal item (ID set, the item in Tag) or for a group that a
    /// tree is organized by (empty ID, no Tag).
    /// </summary>
    public class JournalNode : TreeNode
    {
        private JournalNodeType nodeType;

        /// <summary>
        /// The item's ID; empty for group nodes.
        /// </summary>
        public string ID = string.Empty;

        public JournalNode()
        {
        }

        public JournalNode(JournalNodeType nodeType, string id, string text, object item)
            : base(text)
        {
            this.NodeType = nodeType;
            this.ID = id;
            this.Tag = item;
        }

        /// <summary>
        /// Setting the type also picks the node's image, whose index is the type's value.
        /// </summary>
        public JournalNodeType NodeType
        {
            get
            {
                return this.nodeType;
            }
            set
            {
                this.nodeType = value;
                this.ImageIndex = (int)value;
                this.SelectedImageIndex = (int)value;
            }
        }

        /// <summary>
        /// Copies the node and its children, keeping the type and ID.
        /// </summary>
        public override object Clone()
        {
            JournalNode node = (JournalNode)base.Clone();
            node.NodeType = this.NodeType;
            node.ID = this.ID;
            return node;
        }
    }
}
