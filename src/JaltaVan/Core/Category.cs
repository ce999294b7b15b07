/*
 * A category reaches its journal only through the CategoryCollection set as its Owner, so Journal
 * and Parent stay null until that collection has owned it. The category tree is never stored as
 * references: parent and children are found each time by looking up IDs in the same journal's
 * categories.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JaltaVan.Core
{
    /// <summary>
    /// A category that entries and stories are tagged with. Categories nest through ParentID.
    /// </summary>
    [Serializable]
    public sealed class Category : JournalItem
    {
        [XmlIgnore]
        public CategoryCollection Owner;

        /// <summary>
        /// Empty by default. Parent looks this ID up in the owning journal's categories.
        /// </summary>
        public string ParentID { get; set; } = string.Empty;

        public override JournalItemType ItemType
        {
            get
            {
                return JournalItemType.Category;
            }
        }

        public override Journal Journal
        {
            get
            {
                return this.Owner == null ? null : this.Owner.journal;
            }
        }

        internal override JournalItem Parent
        {
            get
            {
                return this.Journal == null ? null : this.Journal.Categories.Get(this.ParentID);
            }
        }

        internal override IEnumerable<JournalItem> Children
        {
            get
            {
                // Children come from scanning every category for a matching ParentID, so each call
                // costs time linear in the collection's size.
                return this.Journal.Categories.FindAll(c => c.ParentID == this.ID);
            }
        }

        protected override void SwitchLinks(string fromId, string toId)
        {
            // ParentID is the only ID a category holds, so it is the only link passed through
            // Switched.
            this.ParentID = Switched(this.ParentID, fromId, toId);
        }
    }
}
