using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JaltaVan.Core
{
    /// <summary>
    /// What all journal items share: identity, dates, the secure and completion flags, the
    /// extensions (encrypted while the item is secure), nodes, search and the ID links.
    /// </summary>
    [Serializable]
    public abstract class JournalItem : IJournalItem
    {
        private bool secure;
        private ExtensionCollection extensions = new ExtensionCollection();

        [XmlAttribute]
        public string ID { get; set; } = string.Empty;

        public string Name { get; set; } = string.Empty;

        public DateTime DateCreated { get; set; }

        public DateTime DateModified { get; set; }

        public CompletionStatusType Status { get; set; }

        /// <summary>
        /// Once the item belongs to a journal, changing the flag encrypts or decrypts its texts;
        /// while loading only the flag is stored.
        /// </summary>
        public bool Secure
        {
            get
            {
                return this.secure;
            }
            set
            {
                // Read first, so texts not yet linked are linked with the old flag.
                ExtensionCollection[] texts = this.Texts;
                this.secure = value;
                foreach (ExtensionCollection collection in texts)
                {
                    collection.Secure = value;
                }
            }
        }

        /// <summary>
        /// Free name-value pairs of the item; some item texts (descriptions, notes) live here too.
        /// </summary>
        public ExtensionCollection Extensions
        {
            get
            {
                return this.Attach(this.extensions);
            }
            set
            {
                this.extensions = value;
            }
        }

        [XmlIgnore]
        public abstract JournalItemType ItemType { get; }

        /// <summary>
        /// The journal of the item's owner collection; null while loading or when unowned.
        /// </summary>
        [XmlIgnore]
        public abstract Journal Journal { get; }

        [XmlIgnore]
        public JournalNode Node
        {
            get
            {
                return new JournalNode((JournalNodeType)this.ItemType, this.ID, this.Name, this);
            }
        }

        /// <summary>
        /// The item's node with its visible sub-items nested below it; a loop of parents is
        /// shown once.
        /// </summary>
        [XmlIgnore]
        public JournalNode RootedNode
        {
            get
            {
                return this.Rooted(new List<JournalItem>());
            }
        }

        internal virtual ExtensionCollection[] Texts
        {
            get
            {
                return new ExtensionCollection[] { this.Extensions };
            }
        }

        internal virtual IDCollection[] Links
        {
            get
            {
                return new IDCollection[0];
            }
        }

        internal virtual JournalItem Parent
        {
            get
            {
                return null;
            }
        }

        internal virtual IEnumerable<JournalItem> Children
        {
            get
            {
                return new JournalItem[0];
            }
        }

        /// <summary>
        /// True when the name or a text holds a search term (terms are lowercase), within the
        /// date limits (the bounds of after, before and between are exclusive). Secure items never
        /// match in low security or with LimitUnsecure.
        /// </summary>
        public virtual bool Search(SearchArguments searchArgs)
        {
            if (this.Secure && (searchArgs.LimitUnsecure || (this.Journal != null && this.Journal.LowSecurity)))
            {
                return false;
            }
            if (searchArgs.LimitDateCreated || searchArgs.LimitDateModified)
            {
                DateTime date = (searchArgs.LimitDateCreated ? this.DateCreated : this.DateModified).Date;
                DateTime first = searchArgs.FirstDate.Date;
                if ((searchArgs.LimitDateIs && date != first)
                    || (searchArgs.LimitDateAfter && date <= first)
                    || (searchArgs.LimitDateBefore && date >= first)
                    || (searchArgs.LimitDateBetween && (date <= first || date >= searchArgs.SecondDate.Date)))
                {
                    return false;
                }
            }
            foreach (string s in searchArgs.Values)
            {
                if (this.Name.ToLower().Contains(s))
                {
                    return true;
                }
            }
            return Array.Exists(this.Texts, texts => texts.Search(searchArgs));
        }

        /// <summary>
        /// Replaces links to fromId by toId; an empty toId removes them. An item never comes to
        /// link to itself.
        /// </summary>
        public void SwitchReferences(string fromId, string toId)
        {
            if (toId == this.ID)
            {
                return;
            }
            foreach (IDCollection ids in this.Links)
            {
                ids.Switch(fromId, toId);
                ids.Remove(string.Empty);
            }
            this.SwitchLinks(fromId, toId);
        }

        public void RemoveReferencesTo(string id)
        {
            this.SwitchReferences(id, string.Empty);
        }

        /// <summary>
        /// Drops linked IDs that no item of the journal has, links to itself and duplicates.
        /// </summary>
        public void CleanIds()
        {
            foreach (IDCollection ids in this.Links)
            {
                ids.RemoveAll(id => id == this.ID || this.Journal.GetItem(id) == null);
                // Switch also drops duplicates.
                ids.Switch(this.ID, this.ID);
            }
        }

        /// <summary>
        /// Switches the item's single-ID links (place, parent, picture).
        /// </summary>
        protected virtual void SwitchLinks(string fromId, string toId)
        {
        }

        protected static string Switched(string link, string fromId, string toId)
        {
            return link == fromId ? toId : link;
        }

        /// <summary>
        /// Links a text collection to the journal, with the item's secure flag, the first time it
        /// is used after the item got its owner.
        /// </summary>
        protected ExtensionCollection Attach(ExtensionCollection texts)
        {
            if (texts.journal == null && this.Journal != null)
            {
                texts.Restore(this.Journal, this.secure);
            }
            return texts;
        }

        protected string GetText(string name)
        {
            Extension extension = this.Extensions.Get(name);
            return extension == null ? string.Empty : extension.Value;
        }

        protected void SetText(string name, string value)
        {
            this.Extensions.GetOrAdd(name).Value = value ?? string.Empty;
        }

        /// <summary>
        /// True when the item has no parent among items, or its parents lead back to it.
        /// </summary>
        internal bool IsRootIn(IJournalItemCollection items)
        {
            List<JournalItem> seen = new List<JournalItem>();
            for (JournalItem parent = this.Parent; ; parent = parent.Parent)
            {
                if (parent == null || items.GetItem(parent.ID) == null)
                {
                    return seen.Count == 0;
                }
                if (parent == this || seen.Contains(parent))
                {
                    return parent == this;
                }
                seen.Add(parent);
            }
        }

        private JournalNode Rooted(List<JournalItem> seen)
        {
            JournalNode node = this.Node;
            seen.Add(this);
            foreach (JournalItem child in this.Children)
            {
                if (!seen.Contains(child) && this.Journal.IsVisible(child))
                {
                    node.Nodes.Add(child.Rooted(seen));
                }
            }
            return node;
        }
    }
}
