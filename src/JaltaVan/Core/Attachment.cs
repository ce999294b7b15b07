using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace JaltaVan.Core
{
    /// <summary>
    /// A file or folder under the journal's attachment folder. Its ID is its path relative to
    /// that folder; the journal keeps only what the file system does not (links, description,
    /// secure flag).
    /// </summary>
    [Serializable]
    public sealed class Attachment : JournalItem
    {
        [XmlIgnore]
        public AttachmentCollection Owner;

        public string PlaceID { get; set; } = string.Empty;
        public IDCollection EntryIDs { get; set; } = new IDCollection();
        public IDCollection PersonIDs { get; set; } = new IDCollection();

        [XmlIgnore]
        public string Description
        {
            get
            {
                return this.GetText("Description");
            }
            set
            {
                this.SetText("Description", value);
            }
        }

        /// <summary>
        /// The file (or folder) on disk.
        /// </summary>
        [XmlIgnore]
        public FileInfo FileInfo
        {
            get
            {
                return new FileInfo(Path.Combine(this.Journal.AttachmentDirectory, this.ID));
            }
        }

        [XmlIgnore]
        public bool IsDirectory
        {
            get
            {
                return System.IO.Directory.Exists(this.FileInfo.FullName);
            }
        }

        public override JournalItemType ItemType
        {
            get
            {
                return JournalItemType.Attachment;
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
                return this.Journal == null ? null : this.Journal.Attachments.Get(Path.GetDirectoryName(this.ID));
            }
        }

        internal override IEnumerable<JournalItem> Children
        {
            get
            {
                return this.Journal.Attachments.FindAll(a => Path.GetDirectoryName(a.ID) == this.ID);
            }
        }

        internal override IDCollection[] Links
        {
            get
            {
                return new IDCollection[] { this.EntryIDs, this.PersonIDs };
            }
        }

        /// <summary>
        /// Renames the file or folder on disk; the new path becomes the ID everywhere it is
        /// linked, for the attachments inside a folder too.
        /// </summary>
        public void Rename(string newName)
        {
            string newID = Path.Combine(Path.GetDirectoryName(this.ID), newName);
            string target = Path.Combine(this.Journal.AttachmentDirectory, newID);
            if (this.IsDirectory)
            {
                System.IO.Directory.Move(this.FileInfo.FullName, target);
            }
            else
            {
                File.Move(this.FileInfo.FullName, target);
            }
            this.Journal.Attachments.Renamed(this.ID, newID);
        }

        protected override void SwitchLinks(string fromId, string toId)
        {
            this.PlaceID = Switched(this.PlaceID, fromId, toId);
        }
    }
}
