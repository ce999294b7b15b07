using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using JaltaVan.Core;
using JaltaVan.Input;
using JaltaVan.Tools.Dialog;

namespace JaltaVan
{
    public partial class FormMain : Form
    {
        #region Journal

        /// <summary>
        /// Creates a journal in the folder (an empty password means none) and shows it.
        /// </summary>
        public void CreateJournal(string directory, string name, string password)
        {
            ShowJournal(Journal.Create(directory, name, password));
        }

        /// <summary>
        /// Loads the journal of a folder or journal file and shows it; a null password opens it in
        /// low security. A wrong password is refused (false) and nothing changes.
        /// </summary>
        public bool LoadJournal(string path, string password)
        {
            Journal journal = Journal.Load(path);
            if (password != null && !journal.Unlock(password))
            {
                journal.Close();
                return false;
            }
            ShowJournal(journal);
            return true;
        }

        /// <summary>
        /// Offers to save a changed journal (Cancel keeps it open: false), closes the open tabs
        /// and the journal, and clears the trees.
        /// </summary>
        public bool CloseJournal()
        {
            if (MainJournal.Loaded && MainJournal.Changed)
            {
                DialogResult answer = MessageBox.Show(this, "Save the changes to the journal \"" + MainJournal.Name + "\"?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (answer == DialogResult.Cancel)
                {
                    return false;
                }
                if (answer == DialogResult.Yes)
                {
                    MainJournal.Save();
                }
            }
            if (EntryStatus != StatusType.Unloaded)
            {
                CloseEntry(true);
            }
            if (StoryStatus != StatusType.Unloaded)
            {
                CloseStory(true);
            }
            if (PlaceStatus != StatusType.Unloaded)
            {
                ClosePlace(true);
            }
            if (PersonStatus != StatusType.Unloaded)
            {
                ClosePerson(true);
            }
            if (AttachmentStatus != StatusType.Unloaded)
            {
                CloseAttachment(true);
            }
            MainJournal.Close();
            SearchTreeView.Nodes.Clear();
            FillJournal();
            return true;
        }

        private void ShowJournal(Journal journal)
        {
            MainJournal = journal;
            MainJournal.SynchronizingObject = this;
            MainJournal.AttachmentsChanged += delegate { FillAttachments(); };
            FillJournal();
        }

        /// <summary>
        /// Fills every pane and category tree (empty while no journal is loaded) and enables the
        /// items that need a journal.
        /// </summary>
        private void FillJournal()
        {
            FillEntries();
            FillEntryCalendar();
            FillPages();
            FillStories();
            FillPlaces();
            FillPeople();
            FillAttachments();
            FillCategoryTree(EntryCategoriesTreeView, new IDCollection());
            FillCategoryTree(StoryCategoriesTreeView, new IDCollection());
            UpdateJournalItemsEnabled();
        }

        /// <summary>
        /// A folder from the folder dialog, or null.
        /// </summary>
        private string AskFolder(string description)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = description;
                return dialog.ShowDialog(this) == DialogResult.OK ? dialog.SelectedPath : null;
            }
        }

        private void createToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string directory = AskFolder("The folder of the new journal");
            if (directory == null)
            {
                return;
            }
            if (File.Exists(Path.Combine(directory, Journal.FileName)))
            {
                MessageBox.Show(this, "This folder already holds a journal.", "New Journal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string name = PromptForm.Ask("New Journal", "Name of the journal:", Path.GetFileName(directory));
            string password = string.IsNullOrEmpty(name) ? null : PromptForm.Ask("New Journal", "Password (leave empty for none):", string.Empty, true);
            if (password != null && CloseJournal())
            {
                CreateJournal(directory, name, password);
            }
        }

        /// <summary>
        /// Asks the password of a journal that has one until it is right; Cancel opens the
        /// journal in low security.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "Open Journal";
                dialog.Filter = "Journal (" + Journal.FileName + ")|" + Journal.FileName + "|All files (*.*)|*.*";
                if (dialog.ShowDialog(this) != DialogResult.OK || !CloseJournal())
                {
                    return;
                }
                string password = string.Empty;
                while (!LoadJournal(dialog.FileName, password))
                {
                    if (password.Length > 0)
                    {
                        MessageBox.Show(this, "The password is wrong.", "Open Journal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    password = PromptForm.Ask("Open Journal", "Password (Cancel opens the journal without its secure items):", string.Empty, true);
                }
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainJournal.Save();
        }

        /// <summary>
        /// Copies the journal folder to a new folder, which becomes the open journal.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string directory = AskFolder("The folder to save the journal to");
            if (directory == null)
            {
                return;
            }
            directory = Path.GetFullPath(directory).TrimEnd(Path.DirectorySeparatorChar);
            if ((directory + Path.DirectorySeparatorChar).StartsWith(MainJournal.Directory + Path.DirectorySeparatorChar))
            {
                MessageBox.Show(this, "Choose a folder outside the journal's folder.", "Save Journal As", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            CopyDirectory(MainJournal.Directory, directory);
            MainJournal.Directory = directory;
            MainJournal.Save();
        }

        private static void CopyDirectory(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)), true);
            }
            foreach (string directory in Directory.GetDirectories(from))
            {
                CopyDirectory(directory, Path.Combine(to, Path.GetFileName(directory)));
            }
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseJournal();
        }

        /// <summary>
        /// Reads the journal again from disk, after offering to save it, with the same password.
        /// </summary>
        private void JournalReloadButton_Click(object sender, EventArgs e)
        {
            string directory = MainJournal.Directory;
            string password = MainJournal.LowSecurity ? null : MainJournal.Password;
            if (CloseJournal())
            {
                LoadJournal(directory, password);
            }
        }

        #endregion

        #region Statistics and settings

        /// <summary>
        /// Shows how many items of each type the journal holds (those that can be seen).
        /// </summary>
        private void journalPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string[] names = { "Entries", "Pages", "Stories", "Places", "People", "Attachments", "Categories" };
            string text = string.Empty;
            IJournalItemCollection[] collections = MainJournal.Collections;
            for (int c = 0; c < collections.Length; c++)
            {
                int count = 0;
                for (int i = 0; i < collections[c].Count; i++)
                {
                    count += MainJournal.IsVisible(collections[c].GetItemAt(i)) ? 1 : 0;
                }
                text += names[c] + ": " + count + Environment.NewLine;
            }
            MessageBox.Show(this, text, "Statistics of \"" + MainJournal.Name + "\"", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The journal settings as the settings dialog shows them.
        /// </summary>
        public class JournalSettings
        {
            /// <summary>
            /// Empty for none.
            /// </summary>
            [PasswordPropertyText(true), Description("The journal's password; empty for none. Secure items are encrypted with it.")]
            public string Password { get; set; }

            [DisplayName("Protect by default"), Description("New items are secure.")]
            public bool ProtectByDefault { get; set; }

            [DisplayName("Default completion status"), Description("The status new items get.")]
            public CompletionStatusType DefaultCompleteStatus { get; set; }

            [DisplayName("Monitor attachments"), Description("Keep the attachments in step with the attachment folder while the journal is open.")]
            public bool MonitorAttachments { get; set; }

            [DisplayName("Backup folder")]
            public string BackupDirectory { get; set; }

            [DisplayName("Backup interval (days)"), Description("0: no automatic backup.")]
            public int BackupInterval { get; set; }
        }

        /// <summary>
        /// Edits the journal's settings; OK applies them (a new password re-encrypts the secure
        /// items) and marks the journal changed.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JournalSettings settings = new JournalSettings();
            settings.Password = MainJournal.Password ?? string.Empty;
            settings.ProtectByDefault = MainJournal.ProtectByDefault;
            settings.DefaultCompleteStatus = MainJournal.DefaultCompleteStatus;
            settings.MonitorAttachments = MainJournal.MonitorAttachments;
            settings.BackupDirectory = MainJournal.BackupDirectory;
            settings.BackupInterval = MainJournal.BackupInterval;
            if (!PropertiesForm.Edit("Settings of \"" + MainJournal.Name + "\"", settings))
            {
                return;
            }
            if (settings.Password != (MainJournal.Password ?? string.Empty))
            {
                if (MainJournal.LowSecurity)
                {
                    MessageBox.Show(this, "The password can only be changed when the journal was opened with it.", "Settings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Each secure entry's content is read by its input control with the old
                    // password and written again with the new one, an entry at a time; the
                    // journal is saved at once, so its password hash agrees with the content.
                    string oldPassword = MainJournal.Password;
                    foreach (Entry entry in MainJournal.AllEntries.FindAll(en => en.Secure))
                    {
                        InputInterface input = CreateInputControl(entry.InputType);
                        input.Entry = entry;
                        MainJournal.Password = settings.Password;
                        input.Save();
                        input.Control.Dispose();
                        MainJournal.Password = oldPassword;
                    }
                    MainJournal.Password = settings.Password;
                    MainJournal.Save();
                }
            }
            MainJournal.ProtectByDefault = settings.ProtectByDefault;
            MainJournal.DefaultCompleteStatus = settings.DefaultCompleteStatus;
            MainJournal.MonitorAttachments = settings.MonitorAttachments;
            MainJournal.BackupDirectory = settings.BackupDirectory ?? string.Empty;
            MainJournal.BackupInterval = Math.Max(0, settings.BackupInterval);
            MainJournal.Changed = true;
        }

        #endregion

        #region Categories

        /// <summary>
        /// Lists the journal's categories in the tree as check boxes, those of checkedIDs checked.
        /// </summary>
        public void FillCategoryTree(System.Windows.Forms.TreeView tree, IDCollection checkedIDs)
        {
            tree.BeginUpdate();
            tree.Nodes.Clear();
            if (MainJournal.Loaded)
            {
                foreach (JournalNode node in MainJournal.Categories.RootedNodes)
                {
                    // Checked before the node joins the tree, so no check event is raised.
                    node.Checked = checkedIDs.Contains(node.ID);
                    ForEachNode(node.Nodes, child => child.Checked = checkedIDs.Contains(child.ID));
                    tree.Nodes.Add(node);
                }
                tree.ExpandAll();
            }
            tree.EndUpdate();
        }

        public IDCollection CheckedCategoryIDs(System.Windows.Forms.TreeView tree)
        {
            IDCollection ids = new IDCollection();
            ForEachNode(tree.Nodes, node =>
            {
                if (node.Checked)
                {
                    ids.Add(node.ID);
                }
            });
            return ids;
        }

        private void RefillCategoryTrees()
        {
            FillCategoryTree(EntryCategoriesTreeView, CheckedCategoryIDs(EntryCategoriesTreeView));
            FillCategoryTree(StoryCategoriesTreeView, CheckedCategoryIDs(StoryCategoriesTreeView));
        }

        private void AddCategory(string parentID)
        {
            string name = PromptForm.Ask(parentID.Length == 0 ? "New Category" : "New Sub-Category", "Name of the category:", string.Empty);
            if (name != null && name.Trim().Length > 0)
            {
                Category category = MainJournal.Categories.New;
                category.Name = name.Trim();
                category.ParentID = parentID;
                MainJournal.Categories.Add(category);
                MainJournal.Changed = true;
                RefillCategoryTrees();
            }
        }

        private void newCategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddCategory(string.Empty);
        }

        /// <summary>
        /// Adds a category under the selected one.
        /// </summary>
        private void newSubCategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JournalNode node = SelectedItemNode(JournalNodeType.Category);
            if (node != null)
            {
                AddCategory(node.ID);
            }
        }

        /// <summary>
        /// Removes the selected category, after asking, from the journal and every item.
        /// </summary>
        private void removeCategoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JournalNode node = SelectedItemNode(JournalNodeType.Category);
            if (node != null && MessageBox.Show(this, "Remove the category \"" + node.Text + "\" from the journal and every item?", "Remove Category", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MainJournal.Categories.Remove(node.ID);
                RefillCategoryTrees();
                FillEntries();
                FillPages();
                FillStories();
            }
        }

        #endregion
    }
}
