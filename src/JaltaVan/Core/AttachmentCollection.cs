using System;
using System.Collections.Generic;
using System.IO;

namespace JaltaVan.Core
{
    /// <summary>
    /// Holds the attachments of one journal: one for each file and folder under its attachment
    /// folder, found by Refresh.
    /// </summary>
    [Serializable]
    public sealed class AttachmentCollection : JournalItemCollection<Attachment, AttachmentCollection>
    {
        public AttachmentCollection()
        {
            this.ItemType = JournalItemType.Attachment;
        }

        /// <summary>
        /// Returns the attachment of a full path inside the attachment folder, or null.
        /// </summary>
        public Attachment GetFromPath(string path)
        {
            return this.Get(this.IdOf(path));
        }

        /// <summary>
        /// Brings the collection in step with the attachment folder: new files and folders are
        /// added (dated by the file system), vanished ones are removed with every reference to
        /// them. Returns true when anything changed.
        /// </summary>
        public bool Refresh()
        {
            lock (this)
            {
                string root = System.IO.Directory.CreateDirectory(this.journal.AttachmentDirectory).FullName;
                List<string> ids = new List<string>(System.IO.Directory.GetFileSystemEntries(root, "*", SearchOption.AllDirectories)).ConvertAll(this.IdOf);
                ids.Sort(StringComparer.OrdinalIgnoreCase);
                List<Attachment> gone = this.FindAll(a => !ids.Contains(a.ID));
                foreach (Attachment attachment in gone)
                {
                    this.Remove(attachment);
                    this.journal.RemoveAllReferencesWith(attachment.ID);
                }
                bool changed = gone.Count > 0;
                foreach (string id in ids)
                {
                    Attachment attachment = this.Get(id);
                    if (attachment == null)
                    {
                        attachment = this.New;
                        attachment.ID = id;
                        attachment.Name = Path.GetFileName(id);
                        attachment.DateCreated = File.GetCreationTime(Path.Combine(root, id));
                        this.Add(attachment);
                        changed = true;
                    }
                    attachment.DateModified = File.GetLastWriteTime(Path.Combine(root, id));
                }
                this.journal.Changed |= changed;
                return changed;
            }
        }

        /// <summary>
        /// Deletes the file or folder from disk, and removes its attachments and every reference
        /// to them across the journal.
        /// </summary>
        public override void Remove(string id)
        {
            lock (this)
            {
                string path = Path.Combine(this.journal.AttachmentDirectory, id);
                if (System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.Delete(path, true);
                }
                else if (File.Exists(path))
                {
                    File.Delete(path);
                }
                this.FindAll(a => a.ID.StartsWith(id + Path.DirectorySeparatorChar)).ForEach(a => base.Remove(a.ID));
                base.Remove(id);
            }
        }

        /// <summary>
        /// Gives an attachment (and those inside it, for a folder) its new path as ID, switching
        /// every reference to it.
        /// </summary>
        internal void Renamed(string oldID, string newID)
        {
            lock (this)
            {
                foreach (Attachment attachment in this.FindAll(a => a.ID == oldID || a.ID.StartsWith(oldID + Path.DirectorySeparatorChar)))
                {
                    string id = newID + attachment.ID.Substring(oldID.Length);
                    this.journal.SwitchAllReferences(attachment.ID, id);
                    attachment.ID = id;
                    attachment.Name = Path.GetFileName(id);
                }
            }
        }

        /// <summary>
        /// The path relative to the attachment folder, or null for a path outside it.
        /// </summary>
        internal string IdOf(string path)
        {
            string root = this.journal.AttachmentDirectory + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            return full.StartsWith(root) ? full.Substring(root.Length) : null;
        }

        protected override void Own(Attachment attachment)
        {
            attachment.Owner = this;
        }
    }
}
