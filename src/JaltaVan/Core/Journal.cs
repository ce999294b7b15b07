using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using JaltaVan.Tools;

namespace JaltaVan.Core
{
    /// <summary>
    /// A journal is a folder: the journal file (this object, written by XmlSerializer),
    /// "Attachments" (the attachments' files), "Content" (the input controls' files) and
    /// "Autobackup" (working copies). Secure texts are encrypted with the password, of which the
    /// file keeps only a hash.
    /// </summary>
    [Serializable]
    [XmlRoot("Journal")]
    public class Journal
    {
        /// <summary>
        /// The name of the journal file inside the journal folder.
        /// </summary>
        public const string FileName = "Journal.xml";

        private static XmlSerializer serializer;
        private string directory;
        private string password = string.Empty;
        private bool monitorAttachments;
        private FileSystemWatcher watcher;
        private ISynchronizeInvoke synchronizingObject;

        public string Name = string.Empty;
        public string PasswordHash = string.Empty;
        public bool ProtectByDefault;
        public CompletionStatusType DefaultCompleteStatus = CompletionStatusType.InProgress;

        /// <summary>
        /// Backups go to BackupDirectory every BackupInterval days (0: never).
        /// </summary>
        public string BackupDirectory = string.Empty;
        public int BackupInterval;
        public DateTime LastBackup;

        /// <summary>
        /// The moods an entry can be given.
        /// </summary>
        public List<string> Moods = new List<string>();

        public EntryCollection Entries = new EntryCollection();
        public EntryCollection Pages = new EntryCollection();
        public StoryCollection Stories = new StoryCollection();
        public PlaceCollection Places = new PlaceCollection();
        public PersonCollection People = new PersonCollection();
        public AttachmentCollection Attachments = new AttachmentCollection();
        public CategoryCollection Categories = new CategoryCollection();

        /// <summary>
        /// Set by every change to the journal, cleared by Save.
        /// </summary>
        [XmlIgnore]
        public bool Changed;

        /// <summary>
        /// True while Save writes the file, so secure texts are written as stored (encrypted).
        /// </summary>
        [XmlIgnore]
        public bool Saving;

        /// <summary>
        /// Raised when the attachment folder changed while MonitorAttachments is on.
        /// </summary>
        public event EventHandler AttachmentsChanged;

        public Journal()
        {
            this.Relink();
        }

        /// <summary>
        /// True from Create or Load until Close.
        /// </summary>
        [XmlIgnore]
        public bool Loaded { get; private set; }

        /// <summary>
        /// True when the journal was opened without its password: secure items cannot be read
        /// and are not shown.
        /// </summary>
        [XmlIgnore]
        public bool LowSecurity { get; private set; }

        [XmlIgnore]
        public bool HasPassword
        {
            get
            {
                return this.PasswordHash.Length > 0;
            }
        }

        /// <summary>
        /// The password, held in memory only (null in low security). Setting it re-encrypts
        /// every secure text with the new password.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get
            {
                return this.password;
            }
            set
            {
                if (this.LowSecurity)
                {
                    throw new InvalidOperationException("The password can only be changed when the journal was opened with it.");
                }
                List<ExtensionCollection> secure = new List<ExtensionCollection>();
                foreach (IJournalItemCollection items in this.Collections)
                {
                    for (int i = 0; i < items.Count; i++)
                    {
                        JournalItem item = (JournalItem)items.GetItemAt(i);
                        if (item.Secure)
                        {
                            secure.AddRange(item.Texts);
                        }
                    }
                }
                secure.ForEach(texts => texts.Secure = false);
                this.password = value ?? string.Empty;
                this.PasswordHash = this.password.Length == 0 ? string.Empty : Cryptography.HashPassword(this.password);
                secure.ForEach(texts => texts.Secure = true);
                this.Changed = true;
            }
        }

        /// <summary>
        /// The journal folder, always a full path without a trailing separator.
        /// </summary>
        [XmlIgnore]
        public string Directory
        {
            get
            {
                return this.directory;
            }
            set
            {
                this.directory = Path.GetFullPath(value).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                this.UpdateWatcher();
            }
        }

        [XmlIgnore]
        public string AttachmentDirectory
        {
            get
            {
                return Path.Combine(this.Directory, "Attachments");
            }
        }

        /// <summary>
        /// The folder of working copies, created when missing.
        /// </summary>
        [XmlIgnore]
        public string AutobackupContentDirectory
        {
            get
            {
                return System.IO.Directory.CreateDirectory(Path.Combine(this.Directory, "Autobackup")).FullName;
            }
        }

        /// <summary>
        /// While on (and the journal is loaded) a FileSystemWatcher keeps Attachments in step
        /// with the attachment folder.
        /// </summary>
        public bool MonitorAttachments
        {
            get
            {
                return this.monitorAttachments;
            }
            set
            {
                this.monitorAttachments = value;
                this.UpdateWatcher();
            }
        }

        /// <summary>
        /// Where the attachment watcher raises its events (e.g. the main form); null for a
        /// thread pool thread.
        /// </summary>
        [XmlIgnore]
        public ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                return this.synchronizingObject;
            }
            set
            {
                this.synchronizingObject = value;
                this.UpdateWatcher();
            }
        }

        [XmlIgnore]
        public string NewID
        {
            get
            {
                return Guid.NewGuid().ToString();
            }
        }

        /// <summary>
        /// A new collection holding the entries and then the pages.
        /// </summary>
        [XmlIgnore]
        public EntryCollection AllEntries
        {
            get
            {
                EntryCollection entries = new EntryCollection();
                entries.journal = this;
                entries.AddRange(this.Entries);
                entries.AddRange(this.Pages);
                return entries;
            }
        }

        [XmlIgnore]
        public DateTime NextBackup
        {
            get
            {
                return this.LastBackup.AddDays(this.BackupInterval);
            }
        }

        [XmlIgnore]
        public bool BackupDue
        {
            get
            {
                return this.Loaded && this.BackupInterval > 0 && this.BackupDirectory.Length > 0 && DateTime.Now >= this.NextBackup;
            }
        }

        internal IJournalItemCollection[] Collections
        {
            get
            {
                return new IJournalItemCollection[] { this.Entries, this.Pages, this.Stories, this.Places, this.People, this.Attachments, this.Categories };
            }
        }

        private static XmlSerializer Serializer
        {
            get
            {
                return serializer ?? (serializer = new XmlSerializer(typeof(Journal)));
            }
        }

        /// <summary>
        /// Creates a journal in the folder (made when missing) and saves it. An empty password
        /// means none.
        /// </summary>
        public static Journal Create(string directory, string name, string password)
        {
            Journal journal = new Journal();
            journal.Name = name;
            journal.Directory = directory;
            journal.Password = password;
            journal.Open();
            journal.Save();
            return journal;
        }

        /// <summary>
        /// Loads the journal of a folder (or journal file). A journal with a password opens in
        /// low security until Unlock is given the password.
        /// </summary>
        public static Journal Load(string path)
        {
            string file = System.IO.Directory.Exists(path) ? Path.Combine(path, FileName) : path;
            Journal journal;
            using (FileStream stream = File.OpenRead(file))
            {
                journal = (Journal)Serializer.Deserialize(stream);
            }
            journal.Relink();
            journal.password = journal.HasPassword ? null : string.Empty;
            journal.LowSecurity = journal.HasPassword;
            journal.Directory = Path.GetDirectoryName(Path.GetFullPath(file));
            journal.Open();
            return journal;
        }

        /// <summary>
        /// Leaves low security when the password matches; a wrong password is refused (false).
        /// </summary>
        public bool Unlock(string password)
        {
            if (this.HasPassword && (password == null || !Cryptography.VerifyPassword(password, this.PasswordHash)))
            {
                return false;
            }
            this.password = password ?? string.Empty;
            this.LowSecurity = false;
            return true;
        }

        public void Save()
        {
            lock (this.Attachments)
            {
                this.Saving = true;
                try
                {
                    using (MemoryStream stream = new MemoryStream())
                    {
                        Serializer.Serialize(stream, this);
                        File.WriteAllBytes(Path.Combine(this.Directory, FileName), stream.ToArray());
                    }
                    this.Changed = false;
                }
                finally
                {
                    this.Saving = false;
                }
            }
        }

        /// <summary>
        /// Stops watching the attachment folder; the journal is no longer Loaded.
        /// </summary>
        public void Close()
        {
            this.Loaded = false;
            this.UpdateWatcher();
        }

        /// <summary>
        /// False for a secure item in low security.
        /// </summary>
        public bool IsVisible(IJournalItem item)
        {
            return item != null && !(item.Secure && this.LowSecurity);
        }

        /// <summary>
        /// Returns the item of any type with the ID, or null.
        /// </summary>
        public IJournalItem GetItem(string id)
        {
            foreach (IJournalItemCollection items in this.Collections)
            {
                IJournalItem item = items.GetItem(id);
                if (item != null)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Removes every link to the ID from every item of the journal.
        /// </summary>
        public void RemoveAllReferencesWith(string id)
        {
            foreach (IJournalItemCollection items in this.Collections)
            {
                items.RemoveAllReferencesTo(id);
            }
            this.Changed = true;
        }

        public void SwitchAllReferences(string fromId, string toId)
        {
            foreach (IJournalItemCollection items in this.Collections)
            {
                items.SwitchAllReferences(fromId, toId);
            }
            this.Changed = true;
        }

        /// <summary>
        /// Restores the owner links that are not serialized.
        /// </summary>
        private void Relink()
        {
            this.Entries.journal = this.Pages.journal = this.Stories.journal = this.Places.journal = this;
            this.People.journal = this.Attachments.journal = this.Categories.journal = this;
            this.Pages.ItemType = JournalItemType.Page;
            this.Entries.ForEach(e => e.Owner = this.Entries);
            this.Pages.ForEach(e => e.Owner = this.Pages);
            this.Stories.ForEach(s => s.Owner = this.Stories);
            this.Places.ForEach(p => p.Owner = this.Places);
            this.People.ForEach(p => p.Owner = this.People);
            this.Attachments.ForEach(a => a.Owner = this.Attachments);
            this.Categories.ForEach(c => c.Owner = this.Categories);
        }

        private void Open()
        {
            this.Loaded = true;
            this.Attachments.Refresh();
            this.Changed = false;
            this.UpdateWatcher();
        }

        private void UpdateWatcher()
        {
            if (this.watcher != null)
            {
                this.watcher.Dispose();
                this.watcher = null;
            }
            if (this.monitorAttachments && this.Loaded)
            {
                this.watcher = new FileSystemWatcher(System.IO.Directory.CreateDirectory(this.AttachmentDirectory).FullName);
                this.watcher.IncludeSubdirectories = true;
                this.watcher.SynchronizingObject = this.synchronizingObject;
                this.watcher.Created += this.AttachmentFolderChanged;
                this.watcher.Deleted += this.AttachmentFolderChanged;
                this.watcher.Renamed += this.AttachmentFolderChanged;
                this.watcher.EnableRaisingEvents = true;
            }
        }

        private void AttachmentFolderChanged(object sender, FileSystemEventArgs e)
        {
            try
            {
                RenamedEventArgs renamed = e as RenamedEventArgs;
                string oldID = renamed == null ? null : this.Attachments.IdOf(renamed.OldFullPath);
                string newID = renamed == null ? null : this.Attachments.IdOf(renamed.FullPath);
                bool switched = oldID != null && newID != null && this.Attachments.Get(oldID) != null;
                if (switched)
                {
                    this.Attachments.Renamed(oldID, newID);
                }
                if ((this.Attachments.Refresh() || switched) && this.AttachmentsChanged != null)
                {
                    this.AttachmentsChanged(this, EventArgs.Empty);
                }
            }
            catch (IOException)
            {
                // The folder changed again while it was read; the next event scans it again.
            }
        }
    }
}
