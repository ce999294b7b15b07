using System;

namespace JaltaVan.Core
{
    /// <summary>
    /// Holds the entries, or (with ItemType Page) the pages, of one journal.
    /// </summary>
    [Serializable]
    public sealed class EntryCollection : JournalItemCollection<Entry, EntryCollection>
    {
        public EntryCollection()
        {
            this.ItemType = JournalItemType.Entry;
        }

        /// <summary>
        /// Removes the entry (from its owner too, so this works on AllEntries) and every
        /// reference to it across the journal.
        /// </summary>
        public override void Remove(string id)
        {
            Entry entry = this.Get(id);
            if (entry != null && entry.Owner != null)
            {
                entry.Owner.Remove(entry);
            }
            base.Remove(id);
        }

        protected override void Own(Entry entry)
        {
            entry.Owner = this;
        }
    }
}
