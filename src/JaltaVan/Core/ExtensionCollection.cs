using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JaltaVan.Core
{
    /// <summary>
    /// The extensions of one item. While Secure is set (and journal is known) their names and
    /// values are stored encrypted with the journal's password.
    /// </summary>
    [Serializable]
    public sealed class ExtensionCollection : List<Extension>
    {
        [XmlIgnore]
        public Journal journal;

        private bool secure;

        /// <summary>
        /// Changing the flag once journal is set re-stores every extension, encrypting or
        /// decrypting its name and value; without journal only the flag changes.
        /// </summary>
        [XmlIgnore]
        public bool Secure
        {
            get
            {
                return this.secure;
            }
            set
            {
                if (this.journal != null && value != this.secure)
                {
                    for (int i = 0; i < this.Count; i++)
                    {
                        Extension extension = new Extension();
                        extension.Owner = this;
                        extension.Secure = value;
                        extension.Name = this[i].Name;
                        extension.Value = this[i].Value;
                        this[i] = extension;
                    }
                }
                this.secure = value;
            }
        }

        /// <summary>
        /// Returns the extension with this name, or null.
        /// </summary>
        public Extension Get(string name)
        {
            return this.Find(e => e.Name == name);
        }

        /// <summary>
        /// Returns the extension with this name, adding it first when missing. A new extension
        /// already has its Owner and Secure flag, so the value assigned to it is stored encrypted
        /// when the collection is secure.
        /// </summary>
        public Extension GetOrAdd(string name)
        {
            Extension extension = this.Get(name);
            if (extension == null)
            {
                extension = new Extension();
                // Without journal the extension stays unlinked (and plain) until Restore.
                extension.Owner = this.journal != null ? this : null;
                extension.Secure = this.secure;
                extension.Name = name;
                this.Add(extension);
            }
            return extension;
        }

        /// <summary>
        /// Returns true when any extension's name or value holds a search term.
        /// </summary>
        public bool Search(SearchArguments searchArgs)
        {
            return this.Exists(e => e.Search(searchArgs));
        }

        /// <summary>
        /// Restores the links that are not serialized, after loading, without converting the
        /// stored text.
        /// </summary>
        internal void Restore(Journal journal, bool secure)
        {
            this.journal = journal;
            this.secure = secure;
            foreach (Extension extension in this)
            {
                extension.Owner = this;
                extension.Secure = secure;
            }
        }
    }
}
