using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JaltaVan.Core
{
    /// <summary>
    /// What the item collections share: lookups, new items, removal with every reference, search
    /// and nodes. Filters build new collections holding the same
    /// items and journal.
    /// </summary>
    [Serializable]
    public abstract class JournalItemCollection<T, TCollection> : List<T>, IJournalItemCollection
        where T : JournalItem, new()
        where TCollection : JournalItemCollection<T, TCollection>, new()
    {
        [XmlIgnore]
        public Journal journal;

        [XmlIgnore]
        public JournalItemType ItemType { get; internal set; }

        /// <summary>
        /// Returns null when no item has the ID.
        /// </summary>
        public T Get(string id)
        {
            return this.Find(i => i.ID == id);
        }

        /// <summary>
        /// Each read builds a fresh item that is not added to the collection. Requires journal,
        /// which supplies the ID and the protection and completion defaults.
        /// </summary>
        [XmlIgnore]
        public T New
        {
            get
            {
                T item = new T();
                this.Own(item);
                item.DateCreated = item.DateModified = DateTime.Now;
                item.ID = this.journal.NewID;
                item.Secure = this.journal.ProtectByDefault;
                item.Status = this.journal.DefaultCompleteStatus;
                return item;
            }
        }

        /// <summary>
        /// Removes the item and every reference to it across the journal.
        /// </summary>
        public virtual void Remove(string id)
        {
            this.RemoveAll(i => i.ID == id);
            this.journal.RemoveAllReferencesWith(id);
        }

        public void RemoveAllReferencesTo(string id)
        {
            this.ForEach(i => i.RemoveReferencesTo(id));
        }

        public void SwitchAllReferences(string fromId, string toId)
        {
            this.ForEach(i => i.SwitchReferences(fromId, toId));
        }

        public IDCollection Search(SearchArguments searchArgs)
        {
            IDCollection ids = new IDCollection();
            ids.AddRange(this.FindAll(i => i.Search(searchArgs)).ConvertAll(i => i.ID));
            return ids;
        }

        /// <summary>
        /// The nodes of the items that can be seen (all but secure ones in low security).
        /// </summary>
        [XmlIgnore]
        public List<JournalNode> Nodes
        {
            get
            {
                return this.FindAll(i => this.journal.IsVisible(i)).ConvertAll(i => i.Node);
            }
        }

        /// <summary>
        /// The rooted nodes of the visible items whose parent is not in this collection.
        /// </summary>
        [XmlIgnore]
        public List<JournalNode> RootedNodes
        {
            get
            {
                return this.FindAll(i => this.journal.IsVisible(i) && i.IsRootIn(this)).ConvertAll(i => i.RootedNode);
            }
        }

        [XmlIgnore]
        public TCollection Unsecure
        {
            get
            {
                TCollection items = new TCollection();
                items.journal = this.journal;
                items.ItemType = this.ItemType;
                items.AddRange(this.FindAll(i => !i.Secure));
                return items;
            }
        }

        /// <summary>
        /// Items of any other type are ignored.
        /// </summary>
        public void AddItem(IJournalItem toAdd)
        {
            if (toAdd is T)
            {
                this.Add((T)toAdd);
            }
        }

        public IJournalItem GetItemAt(int idx)
        {
            return this[idx];
        }

        public IJournalItem GetItem(string id)
        {
            return this.Get(id);
        }

        public void CleanIds()
        {
            this.ForEach(i => i.CleanIds());
        }

        /// <summary>
        /// Makes this collection the item's owner.
        /// </summary>
        protected abstract void Own(T item);
    }
}
