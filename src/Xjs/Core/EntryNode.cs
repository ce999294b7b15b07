/*
 * Carries the header fields of an old-format entry, page or attachment on a tree node, with the
 * entry type set at construction. GetCloneDeep copies the node's text, tag, images and every
 * field, then recurses through the child nodes, so the copy owns a full subtree of new nodes. Only
 * the nodes are new: the category list, extension list and file object are shared with the source.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace Xjs.Core
{
    /// <summary>
    /// A tree node for an old-format entry, page or attachment, with the header of the entry.
    /// </summary>
    public class EntryNode : TreeNode
    {
        public EntryType EntryType;
        public int Uid;
        public string Subject = string.Empty;
        public string Input = string.Empty;
        public int Importance;
        public int StoryUid;
        public CategoryCollection Categories = new CategoryCollection();
        public DateTime DateCreated;
        public DateTime DateModified;
        public bool HasAttach;
        public bool Protection;
        public bool Encryption;
        public bool Access;
        public FileInfo File;
        public ArrayList Extensions = new ArrayList();

        public EntryNode()
        {
        }

        public EntryNode(EntryType entryType)
        {
            this.EntryType = entryType;
        }

        /// <summary>
        /// A copy of the node and, copied likewise, all nodes below it.
        /// </summary>
        public EntryNode GetCloneDeep()
        {
            EntryNode clone = new EntryNode(this.EntryType);
            clone.Text = this.Text;
            clone.Tag = this.Tag;
            clone.ImageIndex = this.ImageIndex;
            clone.SelectedImageIndex = this.SelectedImageIndex;
            clone.Uid = this.Uid;
            clone.Subject = this.Subject;
            clone.Input = this.Input;
            clone.Importance = this.Importance;
            clone.StoryUid = this.StoryUid;
            // The same collection object is assigned, so later changes to one node's categories
            // show in the clone too.
            clone.Categories = this.Categories;
            clone.DateCreated = this.DateCreated;
            clone.DateModified = this.DateModified;
            clone.HasAttach = this.HasAttach;
            clone.Protection = this.Protection;
            clone.Encryption = this.Encryption;
            clone.Access = this.Access;
            clone.File = this.File;
            // The extension list is shared in the same way.
            clone.Extensions = this.Extensions;
            // Each child is cast to EntryNode; a plain TreeNode child would throw
            // InvalidCastException.
            foreach (EntryNode child in this.Nodes)
            {
                clone.Nodes.Add(child.GetCloneDeep());
            }
            return clone;
        }
    }
}
