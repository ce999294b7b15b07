/*
 * Holds person data: free text lives in extension collections and relations to other journal items
 * are held as ID strings. Like a category, a person reaches its journal only through the
 * PersonCollection set as Owner. Texts and Links gather these collections as arrays for the base
 * class. SwitchLinks covers the single-ID fields those arrays leave out.
 */
using System;
using System.Xml.Serialization;

namespace JaltaVan.Core
{
    /// <summary>
    /// A person. Communication (type, value), addresses (type, value) and events (name, date
    /// text) are extension lists, encrypted with the note while the person is secure.
    /// </summary>
    [Serializable]
    public sealed class Person : JournalItem
    {
        /// <summary>
        /// Reads of each list go through Attach, while setters store the given instance as is.
        /// </summary>
        private ExtensionCollection communication = new ExtensionCollection();
        private ExtensionCollection addresses = new ExtensionCollection();
        private ExtensionCollection events = new ExtensionCollection();

        [XmlIgnore]
        public PersonCollection Owner;

        public string Gender { get; set; } = string.Empty;
        public string Relationship { get; set; } = string.Empty;
        public string Company { get; set; } = string.Empty;
        public string JobTitle { get; set; } = string.Empty;
        public string PlaceID { get; set; } = string.Empty;

        /// <summary>
        /// The attachment shown as the person's picture; empty for none.
        /// </summary>
        public string PictureID { get; set; } = string.Empty;

        public IDCollection EntryIDs { get; set; } = new IDCollection();
        public IDCollection AttachmentIDs { get; set; } = new IDCollection();
        public IDCollection StoryIDs { get; set; } = new IDCollection();

        /// <summary>
        /// XmlIgnore keeps Note out of the serialized properties. Its value is held by GetText and
        /// SetText under the key "Note".
        /// </summary>
        [XmlIgnore]
        public string Note
        {
            get
            {
                return this.GetText("Note");
            }
            set
            {
                this.SetText("Note", value);
            }
        }

        public ExtensionCollection Communication
        {
            get
            {
                return this.Attach(this.communication);
            }
            set
            {
                this.communication = value;
            }
        }

        public ExtensionCollection Addresses
        {
            get
            {
                return this.Attach(this.addresses);
            }
            set
            {
                this.addresses = value;
            }
        }

        public ExtensionCollection Events
        {
            get
            {
                return this.Attach(this.events);
            }
            set
            {
                this.events = value;
            }
        }

        public override JournalItemType ItemType
        {
            get
            {
                return JournalItemType.Person;
            }
        }

        public override Journal Journal
        {
            get
            {
                return this.Owner == null ? null : this.Owner.journal;
            }
        }

        internal override ExtensionCollection[] Texts
        {
            get
            {
                // General Extensions come first, then the three person lists, read through their
                // properties so each passes through Attach. Any new extension list must be added
                // here as well, or code that walks all of a person's text will miss it.
                return new ExtensionCollection[] { this.Extensions, this.Communication, this.Addresses, this.Events };
            }
        }

        internal override IDCollection[] Links
        {
            get
            {
                // Only the multi-ID collections are listed. PlaceID and PictureID are single
                // values and are updated in SwitchLinks instead.
                return new IDCollection[] { this.EntryIDs, this.AttachmentIDs, this.StoryIDs };
            }
        }

        protected override void SwitchLinks(string fromId, string toId)
        {
            // Both single-ID fields go through Switched so a changed place or picture ID stays
            // linked. The IDCollection links are not touched here.
            this.PlaceID = Switched(this.PlaceID, fromId, toId);
            this.PictureID = Switched(this.PictureID, fromId, toId);
        }
    }
}
