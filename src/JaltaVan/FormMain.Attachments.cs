using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using JaltaVan.Core;
using JaltaVan.Tools;
using JaltaVan.Tools.Dialog;

namespace JaltaVan
{
    public partial class FormMain : Form
    {
        #region Attachment tab

        /// <summary>
        /// The journal's attachment with the ID (its path in the attachment folder), or null.
        /// </summary>
        public Attachment AttachmentToEdit(string id)
        {
            return MainJournal.Attachments.Get(id);
        }

        /// <summary>
        /// Shows the attachment in the Attachment tab and brings the tab to front; pending edits of
        /// the attachment shown are offered to be applied first (Cancel keeps them).
        /// </summary>
        public void OpenAttachment(string id)
        {
            if (AttachmentStatus == StatusType.Editing)
            {
                CloseAttachment(false);
                if (AttachmentStatus != StatusType.Unloaded)
                {
                    return;
                }
            }
            MainAttachment = AttachmentToEdit(id);
            AttachmentStatus = MainAttachment == null ? StatusType.Unloaded : StatusType.Viewing;
            LoadAttachment();
            JournalItemTabControl.SelectedTab = AttachmentTabPage;
        }

        /// <summary>
        /// Clears the Attachment tab. Unless forced, pending edits are offered to be applied
        /// first; Cancel keeps the attachment open.
        /// </summary>
        public void CloseAttachment(bool force)
        {
            if (!force && AttachmentStatus == StatusType.Editing)
            {
                switch (MessageBox.Show("Apply the changes to the attachment \"" + MainAttachment.Name + "\"?", "Attachment", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        SaveAttachment();
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }
            MainAttachment = null;
            AttachmentStatus = StatusType.Unloaded;
            LoadAttachment();
        }

        /// <summary>
        /// Applies the tab to the attachment: description, secure flag, place, the entries and
        /// people trees (both sides of each link) and, last, a new name (the file is renamed).
        /// </summary>
        public void SaveAttachment()
        {
            Attachment attachment = MainAttachment;
            attachment.Description = AttachmentMetaTextBox.Text;
            attachment.Secure = AttachmentSecureCheckBox.Checked;
            attachment.DateModified = DateTime.Now;

            attachment.EntryIDs = TagIDs(AttachmentEntriesTreeView, attachment.EntryIDs, MainJournal.AllEntries);
            MainJournal.AllEntries.ForEach(e => SetLink(e.AttachmentIDs, attachment.ID, attachment.EntryIDs.Contains(e.ID)));
            attachment.PersonIDs = TagIDs(AttachmentPeopleTreeView, attachment.PersonIDs, MainJournal.People);
            MainJournal.People.ForEach(p => SetLink(p.AttachmentIDs, attachment.ID, attachment.PersonIDs.Contains(p.ID)));

            string placeID = SelectedAttachmentPlaceID();
            if (placeID.Length > 0)
            {
                AddPlaceAttachments(placeID, new IDCollection { attachment.ID });
            }
            UpdateAttachmentPlace(attachment.ID, placeID, true);

            string name = AttachmentNameTextBox.Text.Trim();
            if (name.Length > 0 && name != attachment.Name)
            {
                RenameItem(attachment.ID, FileSystem.ToValidFileName(name));
            }
            MainJournal.Changed = true;
            AttachmentStatus = StatusType.Viewing;
            LoadAttachment();
            FillAttachments();
        }

        /// <summary>
        /// Asks, then deletes the attachment's file (a folder with all it holds) and every
        /// reference to it.
        /// </summary>
        public void DeleteAttachment(string id)
        {
            Attachment attachment = AttachmentToEdit(id);
            if (MessageBox.Show("Delete the attachment \"" + attachment.Name + "\" and its file?", "Delete Attachment", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                MainJournal.Attachments.Remove(id);
                DropVanishedAttachments();
            }
        }

        /// <summary>
        /// Sets the attachment's place (empty for none) and shows it in the tab. With updateOthers
        /// the other places no longer list it (the new place's list is kept by AddPlaceAttachments).
        /// </summary>
        public void UpdateAttachmentPlace(string id, string placeID, bool updateOthers)
        {
            Attachment attachment = AttachmentToEdit(id);
            placeID = placeID ?? string.Empty;
            attachment.PlaceID = placeID;
            if (updateOthers)
            {
                foreach (Place place in MainJournal.Places)
                {
                    if (place.ID != placeID && place.AttachmentIDs.Remove(id) && place == MainPlace)
                    {
                        Trees.RemoveNodeFrom(PlaceAttachmentsTreeView.Nodes, id);
                        FillPlaceMedia();
                    }
                }
            }
            if (attachment == MainAttachment)
            {
                AttachmentPlaceComboBox.SelectedIndex = MainJournal.Places.IndexOf(placeID);
            }
            MainJournal.Changed = true;
        }

        public void FillAttachmentPlace()
        {
            AttachmentPlaceComboBox.Items.Clear();
            MainJournal.Places.ForEach(p => AttachmentPlaceComboBox.Items.Add(p.Name));
            AttachmentPlaceComboBox.Items.Add("<None>");
            AttachmentPlaceComboBox.SelectedIndex = AttachmentStatus == StatusType.Unloaded ? -1 : MainJournal.Places.IndexOf(MainAttachment.PlaceID);
        }

        public void FillAttachmentEntries()
        {
            FillAttachmentTree(AttachmentEntriesTreeView, MainJournal.AllEntries, AttachmentStatus == StatusType.Unloaded ? null : MainAttachment.EntryIDs);
        }

        public void FillAttachmentPeople()
        {
            FillAttachmentTree(AttachmentPeopleTreeView, MainJournal.People, AttachmentStatus == StatusType.Unloaded ? null : MainAttachment.PersonIDs);
        }

        /// <summary>
        /// Shows the attachment's image, or the no-preview label for other files.
        /// </summary>
        private void ShowAttachmentPreview()
        {
            ShowPicture(AttachmentPreviewPictureBox, AttachmentStatus == StatusType.Unloaded ? string.Empty : MainAttachment.ID);
            AttachmentNoPreviewLabel.Visible = AttachmentPreviewPictureBox.Image == null;
            AttachmentNoPreviewLabel.BringToFront();
        }

        /// <summary>
        /// While editing the tree keeps its pending items; otherwise it shows the saved IDs (none
        /// when unloaded).
        /// </summary>
        private void FillAttachmentTree(System.Windows.Forms.TreeView tree, IJournalItemCollection items, IDCollection saved)
        {
            FillTagTree(tree, items, AttachmentStatus == StatusType.Editing ? Trees.GetIDs(tree.Nodes) : saved ?? new IDCollection());
        }

        /// <summary>
        /// Fills the tab from MainAttachment (empty when unloaded) and sets what can be used.
        /// </summary>
        private void LoadAttachment()
        {
            Attachment attachment = MainAttachment;
            bool loaded = AttachmentStatus != StatusType.Unloaded;
            FileInfo file = loaded ? attachment.FileInfo : null;
            AttachmentNameTextBox.Text = loaded ? attachment.Name : string.Empty;
            AttachmentSizeLabel.Text = !loaded ? string.Empty : attachment.IsDirectory ? "Folder" : file.Length.ToString("N0") + " bytes";
            AttachmentDateLabel.Text = loaded ? attachment.DateCreated.ToString() : string.Empty;
            AttachmentLocationTextBox.Text = loaded ? file.FullName : string.Empty;
            AttachmentMetaTextBox.Text = loaded ? attachment.Description : string.Empty;
            AttachmentSecureCheckBox.Checked = loaded && attachment.Secure;
            FillAttachmentPlace();
            FillAttachmentEntries();
            FillAttachmentPeople();
            ShowAttachmentPreview();
            UpdateAttachmentControls();
        }

        /// <summary>
        /// The tab's fields can be changed only while editing; an attachment must be shown for the
        /// rest.
        /// </summary>
        private void UpdateAttachmentControls()
        {
            bool loaded = AttachmentStatus != StatusType.Unloaded;
            bool editing = AttachmentStatus == StatusType.Editing;
            AttachmentNameTextBox.ReadOnly = AttachmentMetaTextBox.ReadOnly = !editing;
            AttachmentSecureCheckBox.Enabled = AttachmentPlaceComboBox.Enabled = editing;
            AttachmentApplyToolStripButton.Enabled = AttachmentCancelToolStripButton.Enabled = editing;
            foreach (ToolStripItem item in new ToolStripItem[] { AttachmentCloseToolStripButton, AttachmentReloadButton, AttachmentDeleteToolStripButton, AttachmentOpenFileToolStripButton, AttachmentOpenFolderToolStripButton })
            {
                item.Enabled = loaded;
            }
            AttachmentEditToolStripButton.Enabled = AttachmentStatus == StatusType.Viewing;
            AttachmentPlaceEditButton.Enabled = SelectedAttachmentPlaceID().Length > 0;
        }

        /// <summary>
        /// The ID of the place chosen in the tab, or empty for none.
        /// </summary>
        private string SelectedAttachmentPlaceID()
        {
            int index = AttachmentPlaceComboBox.SelectedIndex;
            return index > -1 && index < AttachmentPlaceComboBox.Items.Count - 1 ? MainJournal.Places[index].ID : string.Empty;
        }

        private void AttachmentPreviewPictureBox_Resize(object sender, EventArgs e)
        {
            if (AttachmentStatus != StatusType.Unloaded)
            {
                ShowAttachmentPreview();
            }
        }

        private void AttachmentEditToolStripButton_Click(object sender, EventArgs e)
        {
            AttachmentStatus = StatusType.Editing;
            UpdateAttachmentControls();
        }

        private void AttachmentApplyToolStripButton_Click(object sender, EventArgs e)
        {
            SaveAttachment();
        }

        private void AttachmentCancelToolStripButton_Click(object sender, EventArgs e)
        {
            AttachmentStatus = StatusType.Viewing;
            LoadAttachment();
        }

        private void AttachmentDeleteToolStripButton_Click(object sender, EventArgs e)
        {
            DeleteAttachment(MainAttachment.ID);
        }

        private void AttachmentCloseToolStripButton_Click(object sender, EventArgs e)
        {
            CloseAttachment(false);
        }

        private void AttachmentReloadButton_Click(object sender, EventArgs e)
        {
            OpenAttachment(MainAttachment.ID);
        }

        private void AttachmentHelpToolStripButton_Click(object sender, EventArgs e)
        {
            JaltaVan.Tools.Help.OpenHelp("attachments.html");
        }

        private void AttachmentOpenFileToolStripButton_Click(object sender, EventArgs e)
        {
            OpenOnDesktop(MainAttachment.FileInfo.FullName);
        }

        private void AttachmentOpenFolderToolStripButton_Click(object sender, EventArgs e)
        {
            OpenOnDesktop(MainAttachment.FileInfo.DirectoryName);
        }

        /// <summary>
        /// Open is enabled only for a real place; choosing "&lt;None&gt;" is stored as no selection.
        /// </summary>
        private void AttachmentPlaceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (AttachmentPlaceComboBox.SelectedIndex == AttachmentPlaceComboBox.Items.Count - 1)
            {
                AttachmentPlaceComboBox.SelectedIndex = -1;
            }
            AttachmentPlaceEditButton.Enabled = SelectedAttachmentPlaceID().Length > 0;
        }

        private void AttachmentPlaceEditButton_Click(object sender, EventArgs e)
        {
            OpenPlace(SelectedAttachmentPlaceID());
        }

        private void AttachmentSecureCheckBox_CheckedChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region Adding and refreshing

        /// <summary>
        /// Opens a file or folder with the desktop's "open" command. Mono 6.8 refuses
        /// Process.Start on a document or folder instead of handing it to xdg-open (fixed in later
        /// Mono), so xdg-open is then started by name.
        /// </summary>
        public static void OpenOnDesktop(string path)
        {
            try
            {
                Process.Start(path);
            }
            catch (Win32Exception)
            {
                Process.Start("xdg-open", "\"" + path + "\"");
            }
        }

        /// <summary>
        /// Brings the attachments in step with the attachment folder: new files become
        /// attachments, missing ones are dropped with every reference and tree node.
        /// </summary>
        public void RefreshAttachments()
        {
            MainJournal.Attachments.Refresh();
            DropVanishedAttachments();
        }

        /// <summary>
        /// Removes from every tree the attachments the journal no longer has, closing the tab when
        /// its attachment is gone, and refills the pane.
        /// </summary>
        private void DropVanishedAttachments()
        {
            foreach (System.Windows.Forms.TreeView tree in AllTrees(this, new List<System.Windows.Forms.TreeView>()))
            {
                List<string> gone = new List<string>();
                ForEachNode(tree.Nodes, node =>
                {
                    if (node.NodeType == JournalNodeType.Attachment && node.ID.Length > 0 && AttachmentToEdit(node.ID) == null)
                    {
                        gone.Add(node.ID);
                    }
                });
                gone.ForEach(id => Trees.RemoveNodeFrom(tree.Nodes, id));
            }
            if (AttachmentStatus != StatusType.Unloaded && AttachmentToEdit(MainAttachment.ID) == null)
            {
                CloseAttachment(true);
            }
            FillPlaceMedia();
            FillAttachments();
        }

        /// <summary>
        /// Lets the user choose files (of the filter, e.g. "Images|*.png;*.jpg"; empty for any)
        /// and adds them, see AddAttachments.
        /// </summary>
        public void AddAttachmentDlg(string directory, string filter)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "Add attachments";
                dialog.Multiselect = true;
                dialog.Filter = filter.Length > 0 ? filter : "All files (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    AddAttachments(directory, dialog.FileNames);
                }
            }
        }

        /// <summary>
        /// Copies the files into the attachment folder (or its sub-folder directory) under a free
        /// name, unless they are in it already, and links the new attachments to the item of the
        /// last selected tree; with no such item the first one is opened. Returns their IDs.
        /// </summary>
        public IDCollection AddAttachments(string directory, string[] paths)
        {
            string folder = Directory.CreateDirectory(Path.Combine(MainJournal.AttachmentDirectory, directory ?? string.Empty)).FullName;
            List<string> added = new List<string>();
            foreach (string path in paths)
            {
                string target = path;
                if (MainJournal.Attachments.IdOf(path) == null)
                {
                    target = FileSystem.GetUniqueNameFor(new FileInfo(Path.Combine(folder, Path.GetFileName(path)))).FullName;
                    File.Copy(path, target);
                }
                added.Add(target);
            }
            RefreshAttachments();
            IDCollection ids = new IDCollection();
            ids.AddRange(added.ConvertAll(path => MainJournal.Attachments.GetFromPath(path).ID));
            if (!LinkAttachments(LastSelectedTree, ids) && ids.Count > 0)
            {
                OpenAttachment(ids[0]);
            }
            return ids;
        }

        /// <summary>
        /// Links the attachments to the item whose attachment tree this is (a place, entry or
        /// person: into the tree while it is edited, else to both items at once); false when the
        /// tree belongs to no open item.
        /// </summary>
        private bool LinkAttachments(System.Windows.Forms.TreeView tree, IDCollection ids)
        {
            if (tree == PlaceAttachmentsTreeView && PlaceStatus != StatusType.Unloaded)
            {
                AddPlaceAttachments(MainPlace.ID, ids);
                if (PlaceStatus != StatusType.Editing)
                {
                    ids.ForEach(id => UpdateAttachmentPlace(id, MainPlace.ID, true));
                }
                return true;
            }
            bool entry = tree == EntryAttachmentsTreeView && EntryStatus != StatusType.Unloaded;
            bool person = tree == PersonAttachmentsTreeView && PersonStatus != StatusType.Unloaded;
            if (!entry && !person)
            {
                return false;
            }
            bool editing = (entry ? EntryStatus : PersonStatus) == StatusType.Editing;
            foreach (string id in ids)
            {
                Attachment attachment = AttachmentToEdit(id);
                Trees.ReplaceNodeIn(tree.Nodes, attachment.Node, true);
                if (!editing)
                {
                    SetLink(entry ? MainEntry.AttachmentIDs : MainPerson.AttachmentIDs, id, true);
                    SetLink(entry ? attachment.EntryIDs : attachment.PersonIDs, entry ? MainEntry.ID : MainPerson.ID, true);
                }
            }
            if (person)
            {
                FillPersonMedia();
            }
            MainJournal.Changed = true;
            if (AttachmentStatus == StatusType.Viewing)
            {
                LoadAttachment();
            }
            return true;
        }

        private void AttachmentsRefreshButton_Click(object sender, EventArgs e)
        {
            RefreshAttachments();
        }

        /// <summary>
        /// From the Attachments pane's menu the files go into the folder chosen there.
        /// </summary>
        private void NewAttachmentToolStripButton_Click(object sender, EventArgs e)
        {
            JournalNode node = AttachmentMenuNode;
            string directory = string.Empty;
            if (sender == AddNewAttachmentToolStripMenuItem && node != null && AttachmentMenuTree == AttachmentsTreeView)
            {
                directory = ((Attachment)node.Tag).IsDirectory ? node.ID : Path.GetDirectoryName(node.ID);
            }
            AddAttachmentDlg(directory, string.Empty);
        }

        #endregion

        #region Attachment menu

        /// <summary>
        /// The tree the menu was opened on (the last selected tree when it was not opened).
        /// </summary>
        private System.Windows.Forms.TreeView AttachmentMenuTree
        {
            get
            {
                return AttachmentContextMenu.SourceControl as System.Windows.Forms.TreeView ?? LastSelectedTree;
            }
        }

        /// <summary>
        /// The attachment node selected in that tree, or null.
        /// </summary>
        private JournalNode AttachmentMenuNode
        {
            get
            {
                JournalNode node = AttachmentMenuTree == null ? null : AttachmentMenuTree.SelectedNode as JournalNode;
                return node != null && node.NodeType == JournalNodeType.Attachment && node.ID.Length > 0 ? node : null;
            }
        }

        /// <summary>
        /// In the Attachments pane Remove deletes the attachment (after asking) and folders can be
        /// made; in an item's attachment tree Remove unlinks it while that item is edited, and
        /// attachments can be added to it while it is open.
        /// </summary>
        private void contextMenuStripAttachment_Opening(object sender, CancelEventArgs e)
        {
            System.Windows.Forms.TreeView tree = AttachmentMenuTree;
            JournalNode node = AttachmentMenuNode;
            bool pane = tree == AttachmentsTreeView;
            bool open = tree == PlaceAttachmentsTreeView ? PlaceStatus != StatusType.Unloaded
                : tree == EntryAttachmentsTreeView ? EntryStatus != StatusType.Unloaded
                : tree == PersonAttachmentsTreeView && PersonStatus != StatusType.Unloaded;
            bool editing = tree == PlaceAttachmentsTreeView ? PlaceStatus == StatusType.Editing
                : tree == EntryAttachmentsTreeView ? EntryStatus == StatusType.Editing
                : tree == PersonAttachmentsTreeView && PersonStatus == StatusType.Editing;
            foreach (ToolStripItem item in new ToolStripItem[] { OpenAttachmentFileToolStripMenuItem, OpenAttachmentToolStripMenuItem, OpenAttachmentLocationToolStripMenuItem, AttachmentPropertiesToolStripMenuItem, renameAttachmentToolStripMenuItem, removeAndDeleteAttachmentToolStripMenuItem })
            {
                item.Enabled = node != null;
            }
            SaveAttachmentAsToolStripMenuItem.Enabled = node != null && !((Attachment)node.Tag).IsDirectory;
            removeAttachmentToolStripMenuItem.Enabled = node != null && (pane || editing);
            removeAndDeleteAttachmentToolStripMenuItem.Visible = !pane;
            NewAttachmentDirectoryToolStripMenuItem.Enabled = pane && MainJournal.Loaded;
            AddNewAttachmentToolStripMenuItem.Enabled = MainJournal.Loaded && (pane || open);
            AddAttachmentFromCollectionToolStripMenuItem.Enabled = open;
        }

        private void OpenAttachmentFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenOnDesktop(((Attachment)AttachmentMenuNode.Tag).FileInfo.FullName);
        }

        private void OpenAttachmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenAttachment(AttachmentMenuNode.ID);
        }

        private void OpenAttachmentLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenOnDesktop(((Attachment)AttachmentMenuNode.Tag).FileInfo.DirectoryName);
        }

        /// <summary>
        /// Saves a copy of the file where the user chooses.
        /// </summary>
        private void SaveAttachmentAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FileInfo file = ((Attachment)AttachmentMenuNode.Tag).FileInfo;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "Save a copy of the attachment";
                dialog.FileName = file.Name;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    file.CopyTo(dialog.FileName, true);
                }
            }
        }

        /// <summary>
        /// Shows the file's (or folder's) properties.
        /// </summary>
        private void AttachmentPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Attachment attachment = (Attachment)AttachmentMenuNode.Tag;
            FileSystemInfo info = attachment.IsDirectory ? (FileSystemInfo)new DirectoryInfo(attachment.FileInfo.FullName) : attachment.FileInfo;
            PropertiesForm.Edit(attachment.Name + " Properties", info, true);
        }

        private void removeAttachmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.TreeView tree = AttachmentMenuTree;
            if (tree == AttachmentsTreeView)
            {
                DeleteAttachment(AttachmentMenuNode.ID);
            }
            else
            {
                Trees.RemoveNodeFrom(tree.Nodes, AttachmentMenuNode.ID);
                FillPlaceMedia();
            }
        }

        private void removeAndDeleteAttachmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteAttachment(AttachmentMenuNode.ID);
        }

        /// <summary>
        /// Picks attachments that the tree does not hold yet and links them to its item.
        /// </summary>
        private void AddAttachmentFromCollectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.TreeView tree = AttachmentMenuTree;
            IDCollection held = Trees.GetIDs(tree.Nodes);
            List<Attachment> offered = MainJournal.Attachments.FindAll(a => MainJournal.IsVisible(a) && !held.Contains(a.ID));
            IDCollection ids = new IDCollection();
            ids.AddRange(PickerForm.Pick("Add From Collection", offered.ConvertAll(a => a.ID)));
            LinkAttachments(tree, ids);
        }

        /// <summary>
        /// Makes a folder in the attachment folder, or in the folder chosen in the pane.
        /// </summary>
        private void NewAttachmentDirectoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string name = PromptForm.Ask("New Directory", "Name of the new folder:", "New Folder");
            if (name == null || name.Trim().Length == 0)
            {
                return;
            }
            JournalNode node = AttachmentMenuNode;
            string parent = node != null && ((Attachment)node.Tag).IsDirectory ? ((Attachment)node.Tag).FileInfo.FullName : MainJournal.AttachmentDirectory;
            Directory.CreateDirectory(FileSystem.GetUniqueNameFor(new FileInfo(Path.Combine(parent, FileSystem.ToValidFileName(name.Trim())))).FullName);
            RefreshAttachments();
        }

        #endregion
    }
}
