using System;
using System.IO;
using System.Xml.Serialization;
using JaltaVan.Input;

namespace JaltaVan.Core
{
    /// <summary>
    /// A journal entry or page (which one depends on the collection that owns it). Its content
    /// is written by the input control of its InputType into Content and ContentDirectory.
    /// </summary>
    [Serializable]
    public sealed class Entry : JournalItem
    {
        private ExtensionCollection content = new ExtensionCollection();

        [XmlIgnore]
        public EntryCollection Owner;

        public InputType InputType { get; set; }

        public string Importance { get; set; } = string.Empty;

        public string Mood { get; set; } = string.Empty;

        public int Revision { get; set; }

        /// <summary>
        /// Stored as ticks in EditingTicks, since XmlSerializer cannot write a TimeSpan.
        /// </summary>
        [XmlIgnore]
        public TimeSpan EditingTime { get; set; }

        public long EditingTicks
        {
            get
            {
                return this.EditingTime.Ticks;
            }
            set
            {
                this.EditingTime = new TimeSpan(value);
            }
        }

        public string PlaceID { get; set; } = string.Empty;
        public IDCollection PersonIDs { get; set; } = new IDCollection();
        public IDCollection AttachmentIDs { get; set; } = new IDCollection();
        public IDCollection CategoryIDs { get; set; } = new IDCollection();

        /// <summary>
        /// What the input control stored (text, or the path of its file), encrypted while the
        /// entry is secure.
        /// </summary>
        public ExtensionCollection Content
        {
            get
            {
                return this.Attach(this.content);
            }
            set
            {
                this.content = value;
            }
        }

        /// <summary>
        /// The journal's "Content" folder, created when missing.
        /// </summary>
        [XmlIgnore]
        public string ContentDirectory
        {
            get
            {
                return System.IO.Directory.CreateDirectory(Path.Combine(this.Journal.Directory, "Content")).FullName;
            }
        }

        public override JournalItemType ItemType
        {
            get
            {
                return this.Owner == null ? JournalItemType.Entry : this.Owner.ItemType;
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
                return new ExtensionCollection[] { this.Extensions, this.Content };
            }
        }

        internal override IDCollection[] Links
        {
            get
            {
                return new IDCollection[] { this.PersonIDs, this.AttachmentIDs, this.CategoryIDs };
            }
        }

        protected override void SwitchLinks(string fromId, string toId)
        {
            this.PlaceID = Switched(this.PlaceID, fromId, toId);
        }
    }
}
