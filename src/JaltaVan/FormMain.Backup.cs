using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using ICSharpCode.SharpZipLib.Zip;
using JaltaVan.Core;
using JaltaVan.Input;
using JaltaVan.Tools;
using JaltaVan.Tools.Dialog;
using Xjs.Core;

using Category = JaltaVan.Core.Category;

namespace JaltaVan
{
    public partial class FormMain : Form
    {
        #region Backup

        /// <summary>
        /// The backup part of the journal's settings, as the settings dialog shows it.
        /// </summary>
        private class BackupSettings
        {
            [DisplayName("Backup folder"), Description("The folder that backups go to, each in a file named by its date.")]
            public string Folder { get; set; }

            [DisplayName("Interval (days)"), Description("Days between automatic backups to the folder (0: none).")]
            public int IntervalDays { get; set; }
        }

        /// <summary>
        /// Starts the backup timer with the window (each tick keeps the backup labels up to date)
        /// and enables Import/Restore, which a backup can be restored with while no journal is open.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            importMainMenu.Enabled = true;
            BackupTimer.Interval = 1000;
            BackupTimer.Start();
            base.OnLoad(e);
        }

        /// <summary>
        /// Shows the journal's last and next backup in the status strip.
        /// </summary>
        public void UpdateBackupLabels()
        {
            bool due = MainJournal.Loaded && MainJournal.BackupInterval > 0 && MainJournal.BackupDirectory.Length > 0;
            BackupLastToolStripStatusLabel.Text = MainJournal.Loaded && MainJournal.LastBackup != default(DateTime) ? MainJournal.LastBackup.ToString("g") : "Never";
            BackupNextToolStripStatusLabel.Text = !due ? "Never" : MainJournal.NextBackup > DateTime.Now ? MainJournal.NextBackup.ToString("g") : "Now";
        }

        /// <summary>
        /// Zips the journal folder into the file on the backup worker; with burn, the file is then
        /// handed to the CD burner.
        /// </summary>
        public void StartBackup(string zipFile, bool burn)
        {
            if (BackupWorker.IsBusy)
            {
                MessageBox.Show("A backup is running already.", "Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            BackupWorker.RunWorkerAsync(new object[] { MainJournal.Directory, zipFile, burn });
        }

        /// <summary>
        /// A file in the folder (made when missing) named after the journal and the time.
        /// </summary>
        private string DatedBackupFile(string folder)
        {
            return Path.Combine(Directory.CreateDirectory(folder).FullName, FileSystem.ToValidFileName(MainJournal.Name) + " " + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + ".zip");
        }

        private void BackupToToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Backup (*.zip)|*.zip";
                dialog.FileName = Path.GetFileName(DatedBackupFile(Path.GetTempPath()));
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    StartBackup(dialog.FileName, false);
                }
            }
        }

        private void BackupOnComputerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MainJournal.BackupDirectory.Length == 0)
            {
                BackupSettingsToolStripMenuItem_Click(sender, e);
            }
            if (MainJournal.BackupDirectory.Length > 0)
            {
                StartBackup(DatedBackupFile(MainJournal.BackupDirectory), false);
            }
        }

        private void backupToCDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartBackup(DatedBackupFile(Path.GetTempPath()), true);
        }

        private void BackupSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BackupSettings settings = new BackupSettings { Folder = MainJournal.BackupDirectory, IntervalDays = MainJournal.BackupInterval };
            if (PropertiesForm.Edit("Backup Settings", settings))
            {
                MainJournal.BackupDirectory = (settings.Folder ?? string.Empty).Trim();
                MainJournal.BackupInterval = Math.Max(0, settings.IntervalDays);
                MainJournal.Changed = true;
                UpdateBackupLabels();
            }
        }

        /// <summary>
        /// Starts a backup to the backup folder when the interval has passed since the last one.
        /// </summary>
        private void BackupTimer_Tick(object sender, EventArgs e)
        {
            UpdateBackupLabels();
            if (MainJournal.BackupDue && !BackupWorker.IsBusy)
            {
                StartBackup(DatedBackupFile(MainJournal.BackupDirectory), false);
            }
        }

        /// <summary>
        /// Zips every file of the journal folder (argument: folder, zip file, burn), reporting
        /// each file; a zip burnt to CD is deleted, and the result is what the CD burner said.
        /// </summary>
        private void BackupWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] args = (object[])e.Argument;
            string folder = (string)args[0];
            string zipFile = Path.GetFullPath((string)args[1]);
            // The files, and the empty folders as folder entries (their names end in "/").
            string[] files = Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Where(f => Path.GetFullPath(f) != zipFile)
                .Concat(Directory.GetDirectories(folder, "*", SearchOption.AllDirectories).Where(d => Directory.GetFileSystemEntries(d).Length == 0).Select(d => d + "/")).ToArray();
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(zipFile)))
            {
                for (int i = 0; i < files.Length; i++)
                {
                    BackupWorker.ReportProgress(i * 100 / files.Length, Path.GetFileName(files[i]));
                    zip.PutNextEntry(new ZipEntry(ZipEntry.CleanName(files[i].Substring(folder.Length + 1))));
                    if (!files[i].EndsWith("/"))
                    {
                        using (FileStream file = File.OpenRead(files[i]))
                        {
                            file.CopyTo(zip);
                        }
                    }
                }
            }
            if ((bool)args[2])
            {
                e.Result = CDBurner.Drive.Burn(zipFile);
                File.Delete(zipFile);
            }
        }

        private void BackupWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            StatusToolStripProgressBar.Value = e.ProgressPercentage;
            StatusToolStripStatusLabel.Text = "Backing up " + e.UserState;
        }

        /// <summary>
        /// Keeps the time of a backup with the journal and shows it.
        /// </summary>
        private void BackupWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            StatusToolStripProgressBar.Value = 0;
            StatusToolStripStatusLabel.Text = e.Error == null ? "Backed up" : "Backup failed: " + e.Error.Message;
            if (e.Error == null)
            {
                MainJournal.LastBackup = DateTime.Now;
                MainJournal.Changed = true;
                if (e.Result != null)
                {
                    MessageBox.Show((string)e.Result, "Backup to CD", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            UpdateBackupLabels();
        }

        #endregion

        #region Export, import and sync

        private void exportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            BackupToToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Restores a backup zip into a chosen folder and opens it, or imports an old-format
        /// journal (its map file) into the open journal.
        /// </summary>
        private void importToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Backup or old journal (*.zip;*.xjm)|*.zip;*.xjm";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                if (dialog.FileName.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
                {
                    string folder = AskFolder("The folder to restore the journal into");
                    if (folder != null)
                    {
                        RestoreBackup(dialog.FileName, folder);
                    }
                    return;
                }
                if (!MainJournal.Loaded)
                {
                    MessageBox.Show("Open the journal to import into first.", "Import", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                XmlJournalMap map = new XmlJournalMap();
                map.File = new FileInfo(dialog.FileName);
                map.LoadDoc(true);
                string password = map.AskForPassword || map.PasswordHash.Length > 0 ? PromptForm.Ask("Import", "The password of the old journal \"" + map.JournalName + "\":", string.Empty, true) : string.Empty;
                if (password == null)
                {
                    return;
                }
                try
                {
                    ImportOldJournal(dialog.FileName, password);
                }
                catch (System.Security.Cryptography.CryptographicException)
                {
                    MessageBox.Show("The password is not the old journal's.", "Import", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Unzips a backup into the folder and opens the journal there, asking its password until
        /// it is right (Cancel opens it without its secure items).
        /// </summary>
        public void RestoreBackup(string zipFile, string folder)
        {
            FastZip zip = new FastZip();
            zip.CreateEmptyDirectories = true;
            zip.ExtractZip(zipFile, folder, null);
            string password = string.Empty;
            while (CloseJournal() && !LoadJournal(folder, password))
            {
                password = PromptForm.Ask("Restore", "The password of the restored journal:", string.Empty, true);
            }
        }

        /// <summary>
        /// Adds the entries and pages of an old-format journal (the folder of its map file) to
        /// the open journal: subject, body as plain text, dates, importance and categories; their
        /// attachments are copied into the attachment folder and linked.
        /// </summary>
        public void ImportOldJournal(string mapFile, string password)
        {
            XmlJournal old = new XmlJournal(Path.GetDirectoryName(Path.GetFullPath(mapFile)), password);
            List<XmlJournalEntry> olds = Directory.GetFiles(old.Directory.FullName, "*.xje", SearchOption.AllDirectories).Select(f => new XmlJournalEntry(new FileInfo(f), old)).ToList();
            // A wrong password fails here, before anything is added.
            List<string> subjects = olds.ConvertAll(x => x.Subject);
            Dictionary<int, string> categoryIDs = new Dictionary<int, string>();
            Func<Xjs.Core.Category, string> categoryID = c =>
            {
                if (!categoryIDs.ContainsKey(c.Uid))
                {
                    Category category = MainJournal.Categories.Find(k => k.Name == c.Name);
                    if (category == null)
                    {
                        category = MainJournal.Categories.New;
                        category.Name = c.Name;
                        MainJournal.Categories.Add(category);
                    }
                    categoryIDs[c.Uid] = category.ID;
                }
                return categoryIDs[c.Uid];
            };
            XmlJournalCategories categories = new XmlJournalCategories();
            if (File.Exists(old.CategoriesFile))
            {
                categories.Load(old.CategoriesFile);
            }
            foreach (Xjs.Core.Category c in categories.Categories)
            {
                categoryID(c);
            }
            for (int i = 0; i < olds.Count; i++)
            {
                XmlJournalEntry x = olds[i];
                EntryCollection items = x.EntryType == EntryType.Page ? MainJournal.Pages : MainJournal.Entries;
                Entry entry = items.New;
                entry.Name = subjects[i];
                entry.DateCreated = x.DateCreated;
                entry.DateModified = x.DateModified;
                // The old importance is a number, 0 being normal.
                entry.Importance = x.Importance > 0 ? "High" : x.Importance < 0 ? "Low" : "Normal";
                entry.InputType = InputType.PlainText;
                entry.Secure = x.Protected;
                foreach (Xjs.Core.Category c in x.Categories)
                {
                    entry.CategoryIDs.Add(categoryID(c));
                }
                items.Add(entry);
                InputInterface input = CreateInputControl(InputType.PlainText);
                input.Entry = entry;
                input.TextContent = x.Body;
                input.Save();
                input.Control.Dispose();
                foreach (string name in x.AttachmentNames)
                {
                    string id = name.Replace('/', Path.DirectorySeparatorChar);
                    string source = Path.Combine(old.AttachmentsDirectory.FullName, id);
                    string target = Path.Combine(MainJournal.AttachmentDirectory, id);
                    if (File.Exists(source))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        File.Copy(source, target, true);
                        MainJournal.Attachments.Refresh();
                        entry.AttachmentIDs.Add(id);
                        MainJournal.Attachments.Get(id).EntryIDs.Add(entry.ID);
                    }
                }
            }
            MainJournal.Changed = true;
            FillJournal();
        }

        private void syncToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string folder = AskFolder("The folder to sync the journal with");
            if (folder != null)
            {
                SyncWith(folder);
            }
        }

        /// <summary>
        /// Makes the journal folder and the folder equal, the newer file winning each way, then
        /// reads the journal again.
        /// </summary>
        public void SyncWith(string folder)
        {
            if (MainJournal.Changed)
            {
                MainJournal.Save();
            }
            folder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar);
            CopyNewer(MainJournal.Directory, folder);
            CopyNewer(folder, MainJournal.Directory);
            JournalReloadButton_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// Copies each file of the folder that the target folder lacks or has older.
        /// </summary>
        private static void CopyNewer(string from, string to)
        {
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(to, file.Substring(from.Length + 1));
                DateTime time = File.GetLastWriteTimeUtc(file);
                if (!File.Exists(target) || time > File.GetLastWriteTimeUtc(target))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(file, target, true);
                    File.SetLastWriteTimeUtc(target, time);
                }
            }
        }

        #endregion
    }
}
