/*
 * Runs the main form's Person tab: it loads a journal person into fields, grids and tag trees,
 * lets the user edit them, and writes them back on Apply. PersonStatus moves between Unloaded,
 * Viewing and Editing. OpenPerson, EditPerson, SavePerson, CancelPerson and ClosePerson each
 * change it and then call FillPerson, which repaints every control from MainPerson and ends with
 * UpdatePersonEnabled. Pending edits live only in the controls (tree nodes, grid rows, the picture
 * box Tag) until SavePerson copies them into the Person and mirrors each link onto the entries,
 * attachments, stories and places. The media pane, the picture handlers and the people context
 * menu change those same controls, so their effect also waits for Apply.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using JaltaVan.Core;
using JaltaVan.Tools;
using JaltaVan.Tools.Dialog;
using JaltaVan.Tools.Windows;

namespace JaltaVan
{
    public partial class FormMain : Form
    {
        #region People

        /// <summary>
        /// The journal's person with the ID, or null.
        /// </summary>
        public Person PersonToEdit(string id)
        {
            return MainJournal.People.Get(id);
        }

        /// <summary>
        /// Shows the person on the Person tab (viewing) and brings the tab to front; pending edits
        /// of another person are offered to be applied first.
        /// </summary>
        public void OpenPerson(string id)
        {
            // Reopening the person already being edited skips the reload, so the pending edits in
            // the controls survive and only the tab is brought forward. Any other case closes the
            // current person first, offering to save its edits, and then loads the new one for
            // viewing.
            if (PersonStatus != StatusType.Editing || MainPerson.ID != id)
            {
                // ClosePerson may show a Yes/No dialog and call SavePerson, so it must run while
                // MainPerson still points at the previous person.
                ClosePerson(false);
                MainPerson = PersonToEdit(id);
                PersonStatus = StatusType.Viewing;
                FillPerson();
            }
            JournalItemTabControl.SelectedTab = PersonTabPage;
        }

        /// <summary>
        /// Clears the Person tab; unless forced, pending edits are offered to be applied.
        /// </summary>
        public void ClosePerson(bool force)
        {
            // Thanks to short-circuiting, the dialog appears only when not forced and while
            // editing. Answering No drops the edits, because the controls are refilled from a
            // blank person below.
            if (!force && PersonStatus == StatusType.Editing && MessageBox.Show("Apply the changes to \"" + MainPerson.Name + "\"?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SavePerson();
            }
            MainPerson = null;
            // Unloaded has to be set before FillPerson, so that it fills from a blank Person
            // instead of the now-null MainPerson.
            PersonStatus = StatusType.Unloaded;
            FillPerson();
        }

        /// <summary>
        /// Lets the tab's fields, grids and tag trees be changed until Apply or Cancel.
        /// </summary>
        public void EditPerson()
        {
            // Only the status and the enabled states change; the controls keep what FillPerson
            // last put in them, and that becomes the starting point of the edit.
            PersonStatus = StatusType.Editing;
            UpdatePersonEnabled();
        }

        /// <summary>
        /// Drops the pending edits: the tab shows the person as it is kept.
        /// </summary>
        public void CancelPerson()
        {
            // Setting Viewing before FillPerson matters. In Editing, FillPersonTree rebuilds the
            // trees from their own nodes; in Viewing it uses the person's kept IDs, so pending
            // tree changes are discarded.
            PersonStatus = StatusType.Viewing;
            FillPerson();
        }

        /// <summary>
        /// Writes the tab back to the person, with the other side of every link (entries,
        /// attachments, stories and place), and shows the new name in every tree.
        /// </summary>
        public void SavePerson()
        {
            Person person = MainPerson;
            person.Secure = PersonSecureCheckBox.Checked;
            person.Gender = PersonGenderComboBox.Text;
            person.Relationship = PersonRelationshipComboBox.Text;
            person.Company = PersonCompanyComboBox.Text;
            person.JobTitle = PersonJobTitleComboBox.Text;
            person.Note = PersonNoteTextBox.Text;
            person.Status = PersonStatusCheckBox.Checked ? CompletionStatusType.Complete : CompletionStatusType.InProgress;
            // The Tag holds the picture's attachment ID; a null Tag (no picture loaded) is stored
            // as an empty string.
            person.PictureID = PersonPictureBox.Tag as string ?? string.Empty;
            // The combo lists the places in journal order with "<None>" last, so any index below
            // Places.Count maps straight to that place. With 3 places, index 3 ("<None>") or -1
            // gives an empty PlaceID.
            int index = PersonPlaceComboBox.SelectedIndex;
            person.PlaceID = index > -1 && index < MainJournal.Places.Count ? MainJournal.Places[index].ID : string.Empty;
            // Each grid rebuilds its collection from scratch, so a deleted row simply does not
            // come back.
            SavePersonGrid(PersonCommunicationDataGridView, person.Communication);
            SavePersonGrid(PersonAddressesDataGridView, person.Addresses);
            SavePersonGrid(PersonEventsDataGridView, person.Events);

            // Each call passes a selector for the item's own people list, so the reverse side of
            // every link is set along with the person's side.
            LinkPerson(person.EntryIDs, PersonEntriesTreeView, MainJournal.AllEntries, e => e.PersonIDs);
            LinkPerson(person.AttachmentIDs, PersonAttachmentsTreeView, MainJournal.Attachments, a => a.PersonIDs);
            LinkPerson(person.StoryIDs, PersonStoriesTreeView, MainJournal.Stories, s => s.PersonIDs);
            // Every place is visited: the chosen place gains the person's ID and all others lose
            // it, so the person is in at most one place's PersonIDs.
            MainJournal.Places.ForEach(p => SetLink(p.PersonIDs, person.ID, p.ID == person.PlaceID));
            RenameItem(person.ID, PersonNameTextBox.Text);

            // The status goes back to Viewing before the refill, so the trees are rebuilt from the
            // IDs just saved rather than read back from their nodes.
            PersonStatus = StatusType.Viewing;
            FillPerson();
            FillPeople();
            if (PlaceStatus == StatusType.Viewing)
            {
                FillPlacePeople();
            }
        }

        /// <summary>
        /// Asks, then removes the person and every reference to it from the journal.
        /// </summary>
        public void DeletePerson(string id)
        {
            Person person = PersonToEdit(id);
            if (MessageBox.Show("Delete the person \"" + person.Name + "\" from the journal?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // This is a reference comparison with the tab's person. Closing with force skips the
            // "Apply the changes?" question, so nothing is saved for a person that is about to be
            // removed.
            if (MainPerson == person)
            {
                ClosePerson(true);
            }
            MainJournal.People.Remove(id);
            FillPeople();
            // Every tree that AllTrees gathers from the form loses the person's nodes, so no tree
            // keeps showing the deleted ID.
            foreach (System.Windows.Forms.TreeView tree in AllTrees(this, new List<System.Windows.Forms.TreeView>()))
            {
                Trees.RemoveNodeFrom(tree.Nodes, id);
            }
        }

        /// <summary>
        /// Asks for a name, adds the person to the journal and opens it for editing; null when
        /// cancelled.
        /// </summary>
        public Person NewPerson()
        {
            string name = PromptForm.Ask("New person", "Name:", string.Empty);
            // PromptForm.Ask gives null only on cancel; an empty name is accepted and creates a
            // person.
            if (name == null)
            {
                return null;
            }
            Person person = MainJournal.People.New;
            // The name is set before Add, so the person joins the journal already named.
            person.Name = name;
            MainJournal.People.Add(person);
            MainJournal.Changed = true;
            FillPeople();
            // OpenPerson loads the new person in Viewing, closing any current person and possibly
            // asking about its edits; EditPerson then unlocks the fields for the new entry.
            OpenPerson(person.ID);
            EditPerson();
            return person;
        }

        /// <summary>
        /// Makes the person's links the IDs of the tree (and the links to items that low security
        /// hides), and each item's people list agree.
        /// </summary>
        private void LinkPerson<T>(IDCollection links, System.Windows.Forms.TreeView tree, List<T> items, Func<T, IDCollection> people) where T : JournalItem
        {
            // The IDs are computed before links is cleared, because TagIDs is given the current
            // links along with the tree and the item list.
            IDCollection ids = TagIDs(tree, links, (IJournalItemCollection)items);
            // Clear and AddRange fill the person's own collection in place, so every holder of
            // that IDCollection sees the new links.
            links.Clear();
            links.AddRange(ids);
            // Every item is visited, not just the linked ones. An entry whose node was removed
            // from the tree therefore loses the person's ID, and one that was added gains it.
            items.ForEach(item => SetLink(people(item), MainPerson.ID, links.Contains(item.ID)));
        }

        /// <summary>
        /// Makes one ID's presence in the collection match linked; the Contains check keeps an
        /// already linked ID from being added twice.
        /// </summary>
        private static void SetLink(IDCollection ids, string id, bool linked)
        {
            if (!linked)
            {
                ids.Remove(id);
            }
            else if (!ids.Contains(id))
            {
                ids.Add(id);
            }
        }

        #endregion

        #region Fill

        /// <summary>
        /// Shows MainPerson (or nothing when unloaded) in every control of the tab.
        /// </summary>
        public void FillPerson()
        {
            bool loaded = PersonStatus != StatusType.Unloaded;
            // When nothing is loaded, a new Person supplies the values, so the same assignments
            // clear the tab.
            Person person = loaded ? MainPerson : new Person();
            PersonNameTextBox.Text = person.Name;
            // Choices are added before SetChoice runs, so SetChoice can find the person's value
            // among the items. Items are only ever added, never cleared, so values gathered on
            // earlier fills stay in the list.
            FillPersonChoices(PersonRelationshipComboBox, p => p.Relationship);
            FillPersonChoices(PersonCompanyComboBox, p => p.Company);
            FillPersonChoices(PersonJobTitleComboBox, p => p.JobTitle);
            SetChoice(PersonGenderComboBox, person.Gender);
            SetChoice(PersonRelationshipComboBox, person.Relationship);
            SetChoice(PersonCompanyComboBox, person.Company);
            SetChoice(PersonJobTitleComboBox, person.JobTitle);
            PersonNoteTextBox.Text = person.Note;
            PersonStatusCheckBox.Checked = person.Status == CompletionStatusType.Complete;
            PersonSecureCheckBox.Checked = person.Secure;
            // When unloaded, the picture gets null rather than the blank person's PictureID.
            SetPersonPicture(loaded ? person.PictureID : null);
            // The media viewers are emptied and their Tags nulled, so the play and delete buttons
            // act on nothing until a media node is double-clicked again.
            PersonMediaPictureBox.Image = null;
            PersonMediaVideoPictureBox.Image = null;
            PersonImageDimensionsToolStripStatusLabel.Text = string.Empty;
            PersonMediaPictureBox.Tag = PersonMediaVideoPictureBox.Tag = PersonMediaAudioPlayToolStripButton.Tag = null;
            FillPersonPlace();
            FillPersonGrid(PersonCommunicationDataGridView, person.Communication);
            FillPersonGrid(PersonAddressesDataGridView, person.Addresses);
            FillPersonGrid(PersonEventsDataGridView, person.Events);
            // The attachment tree is filled before FillPersonMedia, because the media folders are
            // built from that tree's nodes.
            FillPersonEntries();
            FillPersonAttachments();
            FillPersonStories();
            FillPersonMedia();
            // Enablement comes last, since the remove-picture button depends on whether the
            // picture box ended up with an image.
            UpdatePersonEnabled();
        }

        /// <summary>
        /// The person's entries in its tag tree.
        /// </summary>
        public void FillPersonEntries()
        {
            // With no person, null is passed and FillPersonTree falls back to an empty collection.
            FillPersonTree(PersonEntriesTreeView, MainPerson == null ? null : MainPerson.EntryIDs);
        }

        /// <summary>
        /// The person's attachments in its tag tree.
        /// </summary>
        public void FillPersonAttachments()
        {
            FillPersonTree(PersonAttachmentsTreeView, MainPerson == null ? null : MainPerson.AttachmentIDs);
        }

        /// <summary>
        /// The person's stories in its tag tree.
        /// </summary>
        public void FillPersonStories()
        {
            FillPersonTree(PersonStoriesTreeView, MainPerson == null ? null : MainPerson.StoryIDs);
        }

        /// <summary>
        /// The person's attachments (as its attachment tree holds them) in Videos, Audio and
        /// Images folders.
        /// </summary>
        public void FillPersonMedia()
        {
            PersonMediaTreeView.BeginUpdate();
            PersonMediaTreeView.Nodes.Clear();
            TreeNode[] folders = { new TreeNode("Videos"), new TreeNode("Audio"), new TreeNode("Images") };
            FileSystem.MediaType[] types = { FileSystem.MediaType.Video, FileSystem.MediaType.Audio, FileSystem.MediaType.Image };
            // The IDs come from the attachment tree, not person.AttachmentIDs, so attachments
            // linked or unlinked during an edit show up in the media folders at once.
            foreach (string id in Trees.GetIDs(PersonAttachmentsTreeView.Nodes))
            {
                Attachment file = MainJournal.Attachments.Get(id);
                // The position in types picks the folder, because the two arrays are parallel:
                // Video gives 0 (Videos), Audio gives 1 and Image gives 2. Other media types and
                // unknown IDs give -1 and are skipped.
                int folder = file == null ? -1 : Array.IndexOf(types, FileSystem.GetMediaType(file.FileInfo.FullName));
                if (folder > -1)
                {
                    folders[folder].Nodes.Add(file.Node);
                }
            }
            // Folders with no media are left out, and those shown start expanded.
            foreach (TreeNode folder in folders.Where(f => f.Nodes.Count > 0))
            {
                PersonMediaTreeView.Nodes.Add(folder);
                folder.Expand();
            }
            PersonMediaTreeView.EndUpdate();
        }

        /// <summary>
        /// The journal's places (by index) and a last "&lt;None&gt;"; the person's place selected.
        /// </summary>
        public void FillPersonPlace()
        {
            PersonPlaceComboBox.Items.Clear();
            foreach (Place place in MainJournal.Places)
            {
                PersonPlaceComboBox.Items.Add(place.Name);
            }
            PersonPlaceComboBox.Items.Add("<None>");
            // The index of the person's PlaceID in Places matches the combo's positions, because
            // the items were added in the same order just above.
            PersonPlaceComboBox.SelectedIndex = MainJournal.Places.IndexOf(PersonStatus == StatusType.Unloaded ? string.Empty : MainPerson.PlaceID);
        }

        /// <summary>
        /// While editing, the tree keeps its pending IDs; otherwise it shows the kept ones.
        /// </summary>
        private void FillPersonTree(System.Windows.Forms.TreeView tree, IDCollection kept)
        {
            // While editing, the IDs are read back from the tree's current nodes, so a refill
            // keeps the pending links; otherwise the kept IDs are used, and a null collection
            // shows an empty tree.
            IDCollection ids = PersonStatus == StatusType.Editing ? Trees.GetIDs(tree.Nodes) : kept ?? new IDCollection();
            tree.BeginUpdate();
            tree.Nodes.Clear();
            foreach (string id in ids)
            {
                JournalItem item = MainJournal.GetItem(id) as JournalItem;
                // Items that IsVisible rejects get no node, but their IDs stay in the kept
                // collection, since it is never changed here.
                if (MainJournal.IsVisible(item))
                {
                    // Attachments are shown by their RootedNode, and every other item by its Node.
                    Trees.ReplaceNodeIn(tree.Nodes, item is Attachment ? item.RootedNode : item.Node, true);
                }
            }
            tree.EndUpdate();
        }

        /// <summary>
        /// Adds the values that the journal's people already use to the box's choices.
        /// </summary>
        private void FillPersonChoices(ComboBox box, Func<Person, string> value)
        {
            // Only visible people with a non-empty value are used. The Where is evaluated during
            // the loop, so Contains also sees values added earlier in the same pass. Two people
            // with company X therefore add X only once.
            foreach (Person person in MainJournal.People.Where(p => MainJournal.IsVisible(p) && value(p).Length > 0 && !box.Items.Contains(value(p))))
            {
                box.Items.Add(value(person));
            }
        }

        private static void SetChoice(ComboBox box, string value)
        {
            // IndexOf gives -1 for a value not in the list, which clears the selection. Editable
            // boxes then get the value as text anyway; DropDownList boxes cannot hold free text,
            // so they stay unselected.
            box.SelectedIndex = box.Items.IndexOf(value);
            if (box.DropDownStyle != ComboBoxStyle.DropDownList)
            {
                box.Text = value;
            }
        }

        /// <summary>
        /// Rows of (name, value); in the events grid the value is a date, kept as yyyy-MM-dd.
        /// </summary>
        private void FillPersonGrid(DataGridView grid, ExtensionCollection rows)
        {
            grid.Rows.Clear();
            foreach (Extension row in rows)
            {
                DateTime date;
                bool dated = DateTime.TryParseExact(row.Value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
                // Only the events grid gets a DateTime cell. There, a value that is not in
                // yyyy-MM-dd form shows as an empty cell, while the other grids always show the
                // raw string.
                grid.Rows.Add(row.Name, grid == PersonEventsDataGridView ? (dated ? (object)date : null) : row.Value);
            }
        }

        private static void SavePersonGrid(DataGridView grid, ExtensionCollection rows)
        {
            // EndEdit commits a cell that is still being typed in, so its value is read below.
            grid.EndEdit();
            rows.Clear();
            // The blank new-row placeholder at the bottom of the grid is not saved.
            foreach (DataGridViewRow row in grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow))
            {
                object value = row.Cells[1].Value;
                Extension extension = new Extension();
                // Each extension takes the collection as Owner only when rows.journal is set, and
                // it copies the collection's Secure flag.
                extension.Owner = rows.journal != null ? rows : null;
                extension.Secure = rows.Secure;
                extension.Name = Convert.ToString(row.Cells[0].Value);
                // Dates are written back as yyyy-MM-dd so that FillPersonGrid can parse them
                // again. Other values go through Convert.ToString, which turns an empty (null)
                // cell into an empty string.
                extension.Value = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd") : Convert.ToString(value);
                rows.Add(extension);
            }
        }

        /// <summary>
        /// Enables the tab's controls for its status: tag trees, grids and fields change only
        /// while editing.
        /// </summary>
        private void UpdatePersonEnabled()
        {
            bool loaded = PersonStatus != StatusType.Unloaded;
            bool editing = PersonStatus == StatusType.Editing;
            // Close, Reload and Delete need a loaded person; Edit is offered only when not already
            // editing; Apply and Cancel exist only while editing.
            PersonCloseToolStripButton.Enabled = PersonReloadButton.Enabled = PersonDeleteToolStripButton.Enabled = loaded;
            PersonEditToolStripButton.Enabled = loaded && !editing;
            PersonApplyToolStripButton.Enabled = PersonCancelToolStripButton.Enabled = editing;
            foreach (Control control in new Control[] { PersonEditNameButton, PersonGenderComboBox, PersonRelationshipComboBox, PersonCompanyComboBox, PersonJobTitleComboBox, PersonPlaceComboBox, PersonStatusCheckBox, PersonChoosePictureButton, PersonMediaAddButton })
            {
                control.Enabled = editing;
            }
            // The Secure flag also stays locked while the journal is in low security.
            PersonSecureCheckBox.Enabled = editing && !MainJournal.LowSecurity;
            PersonRemovePictureButton.Enabled = editing && PersonPictureBox.Image != null;
            PersonPictureBox.AllowDrop = editing;
            PersonNoteTextBox.ReadOnly = !editing;
            foreach (DataGridView grid in new DataGridView[] { PersonCommunicationDataGridView, PersonAddressesDataGridView, PersonEventsDataGridView })
            {
                grid.ReadOnly = !editing;
                // Rows can be added or deleted only while editing; otherwise the grids are
                // read-only views.
                grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = editing;
            }
            PersonMediaImageDeleteToolStripButton.Enabled = PersonMediaVideoDeleteToolStripButton.Enabled = PersonMediaAudioDeleteToolStripButton.Enabled = editing;
        }

        #endregion

        #region Tab

        private void newPersonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewPerson();
        }

        private void PersonEditToolStripButton_Click(object sender, EventArgs e)
        {
            EditPerson();
        }

        private void PersonApplyToolStripButton_Click(object sender, EventArgs e)
        {
            SavePerson();
        }

        private void PersonCancelToolStripButton_Click(object sender, EventArgs e)
        {
            CancelPerson();
        }

        private void PersonDeleteToolStripButton_Click(object sender, EventArgs e)
        {
            // MainPerson is set here, because UpdatePersonEnabled enables this button only while a
            // person is loaded.
            DeletePerson(MainPerson.ID);
        }

        private void PersonCloseToolStripButton_Click(object sender, EventArgs e)
        {
            ClosePerson(false);
        }

        private void PersonReloadButton_Click(object sender, EventArgs e)
        {
            // Reloading is the same as cancelling: pending edits are dropped and the tab is
            // refilled from the kept person.
            CancelPerson();
        }

        private void PersonHelpToolStripButton_Click(object sender, EventArgs e)
        {
            JaltaVan.Tools.Help.OpenHelp("people.html");
        }

        /// <summary>
        /// The flag is written to the person with the other fields on Apply.
        /// </summary>
        private void PersonSecureCheckBox_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The new name shows in the name box; Apply writes it to the person and its trees.
        /// </summary>
        private void PersonEditNameButton_Click(object sender, EventArgs e)
        {
            // The prompt starts from the name shown, which may be an unapplied rename; cancelling
            // (null) leaves it unchanged.
            string name = PromptForm.Ask("Person", "Name:", PersonNameTextBox.Text);
            if (name != null)
            {
                PersonNameTextBox.Text = name;
            }
        }

        private void PersonNameTextBox_MouseDown(object sender, MouseEventArgs e)
        {
            // While editing, clicking the read-only name box opens the same rename prompt.
            if (PersonStatus == StatusType.Editing)
            {
                PersonEditNameButton_Click(sender, e);
            }
        }

        /// <summary>
        /// "&lt;None&gt;" (the last item) means no place; Open is enabled for a real place.
        /// </summary>
        private void PersonPlaceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Open is enabled only for indices 0 to Count-2, which are real places. With 3 places
            // there are 4 items, and index 3 ("<None>") disables it.
            PersonPlaceEditButton.Enabled = -1 < PersonPlaceComboBox.SelectedIndex && PersonPlaceComboBox.SelectedIndex < PersonPlaceComboBox.Items.Count - 1;
            if (PersonPlaceComboBox.SelectedIndex == PersonPlaceComboBox.Items.Count - 1)
            {
                // Choosing "<None>" clears the selection to -1. That assignment raises this event
                // again, which sees -1, keeps Open disabled and stops.
                PersonPlaceComboBox.SelectedIndex = -1;
            }
        }

        private void PersonPlaceEditButton_Click(object sender, EventArgs e)
        {
            // The index is a valid Places position, because the button is enabled only for real
            // place entries, which follow the Places order.
            OpenPlace(MainJournal.Places[PersonPlaceComboBox.SelectedIndex].ID);
        }

        #endregion

        #region Picture

        /// <summary>
        /// The picture shown (its attachment ID in the box's Tag) until Apply writes it.
        /// </summary>
        private void SetPersonPicture(string pictureID)
        {
            // The ID is kept in the Tag so that Resize can redraw the picture and SavePerson can
            // store it as PictureID.
            PersonPictureBox.Tag = pictureID;
            ShowPicture(PersonPictureBox, pictureID);
            PersonRemovePictureButton.Enabled = PersonStatus == StatusType.Editing && PersonPictureBox.Image != null;
        }

        private void PersonPictureBox_Resize(object sender, EventArgs e)
        {
            // The picture is drawn again at the new size from the ID kept in the Tag.
            ShowPicture(PersonPictureBox, PersonPictureBox.Tag as string);
        }

        private void PersonRemovePictureButton_Click(object sender, EventArgs e)
        {
            // An empty ID means no picture; SavePerson writes it to the person on Apply.
            SetPersonPicture(string.Empty);
        }

        private void PersonChoosePictureButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Title = "Choose image...";
            fileDialog.Filter = "Image (*.bmp;*.jpg;*.gif;*.tif;*.png)|*.bmp;*.jpg;*.gif;*.tif;*.png|Any file (*.*)|*.*";
            // Any image can be chosen; one from outside the attachment folder is copied into it by
            // SetPictureAttachment.
            fileDialog.InitialDirectory = MainJournal.AttachmentDirectory;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                SetPictureAttachment(fileDialog.FileName);
            }
        }

        private void PersonPictureBox_DragEnter(object sender, DragEventArgs e)
        {
            if (DroppedImage(e) != null)
            {
                // Move is offered only when the drag carries an image, so other drops are refused.
                e.Effect = DragDropEffects.Move;
            }
        }

        private void PersonPictureBox_DragDrop(object sender, DragEventArgs e)
        {
            string filePath = DroppedImage(e);
            if (filePath != null)
            {
                SetPictureAttachment(filePath);
            }
        }

        /// <summary>
        /// The image of an attachment node dragged from a journal tree, or the first image among
        /// dropped files; null for none.
        /// </summary>
        private static string DroppedImage(DragEventArgs e)
        {
            JournalNode node = e.Data.GetData(typeof(JournalNode)) as JournalNode;
            // An attachment node dragged from a journal tree takes precedence over dropped files;
            // with neither kind of data, files is null.
            string[] files = node != null && node.Tag is Attachment ? new string[] { ((Attachment)node.Tag).FileInfo.FullName } : e.Data.GetData(DataFormats.FileDrop) as string[];
            return (files ?? new string[0]).FirstOrDefault(f => FileSystem.GetMediaType(f) == FileSystem.MediaType.Image);
        }

        /// <summary>
        /// Makes the image the person's picture; an image from outside the attachment folder is
        /// first copied where the user chooses inside it.
        /// </summary>
        private void SetPictureAttachment(string filePath)
        {
            string newFilePath = filePath;
            // A file already under the attachment folder is used where it is; anything else must
            // be copied in first.
            if (!newFilePath.StartsWith(MainJournal.AttachmentDirectory))
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Title = "Where do you want to save the image?";
                dlg.FileName = new FileInfo(filePath).Name;
                dlg.InitialDirectory = MainJournal.AttachmentDirectory;
                newFilePath = null;
                // While the user confirms a path outside the folder, a warning is shown and the
                // dialog reopens; Cancel ends the loop. newFilePath keeps the last confirmed path,
                // or null if the first dialog was cancelled.
                while (dlg.ShowDialog() == DialogResult.OK && (newFilePath = dlg.FileName) != null && !newFilePath.StartsWith(MainJournal.AttachmentDirectory))
                {
                    MessageBox.Show("You must save the image in the attachment directory");
                }
                // This catches both a cancel at the first dialog (null) and a cancel after an
                // outside path was confirmed.
                if (newFilePath == null || !newFilePath.StartsWith(MainJournal.AttachmentDirectory))
                {
                    return;
                }
                try
                {
                    // The copy overwrites an existing file at the chosen path.
                    File.Copy(filePath, newFilePath, true);
                }
                catch (IOException)
                {
                    MessageBox.Show("There was a problem copying the image, make sure you are not accessing it with any other programs and try again.");
                    return;
                }
            }
            // The attachments are rescanned when the journal does not monitor them or when the
            // file is not known yet, so a newly copied image is registered before the lookup
            // below.
            if (!MainJournal.MonitorAttachments || MainJournal.Attachments.GetFromPath(newFilePath) == null)
            {
                RefreshAttachments();
            }
            Attachment picture = MainJournal.Attachments.GetFromPath(newFilePath);
            // If the file still has no attachment, the picture is left as it was, without a
            // message.
            if (picture != null)
            {
                SetPersonPicture(picture.ID);
            }
        }

        #endregion

        #region Media

        private void PersonMediaTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            Attachment file = e.Node.Tag as Attachment;
            // Only nodes under a folder that carry an Attachment respond; the folder nodes
            // themselves have no parent.
            if (e.Node.Parent == null || file == null)
            {
                return;
            }
            // The folder's text picks the viewer, so these labels must match the names given to
            // the folders in FillPersonMedia.
            switch (e.Node.Parent.Text)
            {
                case "Videos":
                    try
                    {
                        // If the snapshot cannot be made, the previous image stays, but the file
                        // is still selected and its panel shown.
                        PersonMediaVideoPictureBox.Image = Images.GetBoundedImage(MediaDetector.GetDescription(file.FileInfo.FullName).Snapshot, PersonMediaVideoPictureBox.Height, PersonMediaVideoPictureBox.Width);
                    }
                    catch (Exception)
                    {
                    }
                    PersonMediaVideoPictureBox.Tag = file;
                    PersonMediaVideoPanel.BringToFront();
                    break;
                case "Audio":
                    PersonMediaAudioPlayToolStripButton.Tag = file;
                    PersonMediaAudioPanel.BringToFront();
                    break;
                case "Images":
                    // The new image is loaded and shown before the old one is disposed, so the box
                    // never holds a disposed image.
                    Image bitmap = Image.FromFile(file.FileInfo.FullName);
                    Image shown = PersonMediaPictureBox.Image;
                    PersonMediaPictureBox.Image = bitmap;
                    if (shown != null)
                    {
                        shown.Dispose();
                    }
                    PersonMediaPictureBox.Tag = file;
                    // The status bar shows width x height, for example 640x480.
                    PersonImageDimensionsToolStripStatusLabel.Text = bitmap.Width + "x" + bitmap.Height;
                    PersonMediaImagePanel.BringToFront();
                    break;
            }
        }

        private void PersonMediaVideoPlayToolStripButton_Click(object sender, EventArgs e)
        {
            PlayPersonMedia(PersonMediaVideoPictureBox.Tag);
        }

        private void PersonMediaAudioPlayToolStripButton_Click(object sender, EventArgs e)
        {
            PlayPersonMedia(PersonMediaAudioPlayToolStripButton.Tag);
        }

        private void PersonMediaVideoDeleteToolStripButton_Click(object sender, EventArgs e)
        {
            RemovePersonMedia(PersonMediaVideoPictureBox.Tag);
        }

        private void PersonMediaAudioDeleteToolStripButton_Click(object sender, EventArgs e)
        {
            RemovePersonMedia(PersonMediaAudioPlayToolStripButton.Tag);
        }

        private void PersonMediaImageDeleteToolStripButton_Click(object sender, EventArgs e)
        {
            RemovePersonMedia(PersonMediaPictureBox.Tag);
        }

        private static void PlayPersonMedia(object file)
        {
            if (file != null)
            {
                // The Tag is set only to an Attachment or null, so the cast holds; the file's full
                // path is passed to OpenOnDesktop.
                OpenOnDesktop(((Attachment)file).FileInfo.FullName);
            }
        }

        /// <summary>
        /// Unlinks the attachment from the person's attachment tree (applied with the person);
        /// the file stays.
        /// </summary>
        private void RemovePersonMedia(object file)
        {
            if (file != null)
            {
                // Only the tree node goes; the person's AttachmentIDs change on Apply. The media
                // tree is rebuilt from the attachment tree, so the entry disappears from it at
                // once.
                Trees.RemoveNodeFrom(PersonAttachmentsTreeView.Nodes, ((Attachment)file).ID);
                FillPersonMedia();
            }
        }

        /// <summary>
        /// Added media go into the person's attachment tree.
        /// </summary>
        private void PersonMediaAddButton_Click(object sender, EventArgs e)
        {
            // LastSelectedTree is set before AddAttachmentDlg runs, so the new media land in the
            // person's attachment tree.
            LastSelectedTree = PersonAttachmentsTreeView;
            // A leading "*" plus joining with ";*" turns the extension lists into one filter
            // pattern: x, y and z become *x;*y;*z.
            string extensions = "*" + string.Join(";*", FileSystem.audioExtensions.Concat(FileSystem.imageExtensions).Concat(FileSystem.videoExtensions));
            AddAttachmentDlg(string.Empty, "Media files|" + extensions + "|All files(*.*)|*.*");
        }

        private void PersonMediaImageCopyToolStripButton_Click(object sender, EventArgs e)
        {
            if (PersonMediaPictureBox.Image != null)
            {
                Clipboard.SetImage(PersonMediaPictureBox.Image);
            }
        }

        private void PersonMediaZoomToolStripButton_Click(object sender, EventArgs e)
        {
            SetPersonMediaPan(false);
        }

        private void PersonMediaPanToolStripButton_Click(object sender, EventArgs e)
        {
            SetPersonMediaPan(true);
        }

        /// <summary>
        /// Zoom and pan are exclusive modes; both buttons follow the picture's mode.
        /// </summary>
        private void SetPersonMediaPan(bool pan)
        {
            // The two toolbar buttons always show opposite states, matching the picture box's
            // mode.
            PersonMediaPictureBox.PanMode = pan;
            PersonMediaPanToolStripButton.Checked = pan;
            PersonMediaZoomToolStripButton.Checked = !pan;
        }

        private void PersonMediaZoomInToolStripSplitButton_ButtonClick(object sender, EventArgs e)
        {
            PersonMediaPictureBox.ZoomIn();
        }

        private void PersonMediaZoomOutToolStripButton_Click(object sender, EventArgs e)
        {
            PersonMediaPictureBox.ZoomOut();
        }

        private void PersonMediaZoomIn25toolStripMenuItem_Click(object sender, EventArgs e)
        {
            PersonMediaPictureBox.ZoomFactor = 0.25;
        }

        private void PersonMediaZoomIn50ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PersonMediaPictureBox.ZoomFactor = 0.5;
        }

        private void PersonMediaZoomIn75ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PersonMediaPictureBox.ZoomFactor = 0.75;
        }

        private void PersonMediaZoomIn100ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PersonMediaPictureBox.ZoomFactor = 1.0;
        }

        private void PersonMediaZoomIn150ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PersonMediaPictureBox.ZoomFactor = 1.5;
        }

        private void PersonMediaZoomIn200ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PersonMediaPictureBox.ZoomFactor = 2.0;
        }

        private void PersonMediaZoomInFitAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PersonMediaPictureBox.fittoscreen();
        }

        private void PersonMediaZoomInFitWidthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PersonMediaPictureBox.fittowidth();
        }

        private void PersonMediaZoomInFitHeightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PersonMediaPictureBox.fittoheight();
        }

        #endregion

        #region Menu

        /// <summary>
        /// True when the last used tree is the people tree of an item being edited.
        /// </summary>
        private bool PersonTreeEdited
        {
            get
            {
                System.Windows.Forms.TreeView tree = LastSelectedTree;
                // Each item tab's people tree maps to that tab's status. Any other tree, including
                // the People pane, counts as Unloaded and so is never treated as edited.
                StatusType status = tree == EntryPeopleTreeView ? EntryStatus : tree == StoryPeopleTreeView ? StoryStatus : tree == PlacePeopleTreeView ? PlaceStatus : tree == AttachmentPeopleTreeView ? AttachmentStatus : StatusType.Unloaded;
                return status == StatusType.Editing;
            }
        }

        /// <summary>
        /// The menu acts on the last used tree: in the People pane Delete deletes the person; in
        /// an item's people tree being edited it removes the link, and Add links existing people.
        /// </summary>
        private void contextMenuStripPerson_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Open, Rename and Remove-and-delete need a selected person node.
            bool selected = SelectedItemNode(JournalNodeType.Person) != null;
            bool pane = LastSelectedTree == PeopleTreeView;
            toolStripMenuItemPersonOpen.Enabled = renamePersonToolStripMenuItem.Enabled = removeAndDeletePersonToolStripMenuItem.Enabled = selected;
            // Outside the pane, Delete only unlinks the person, so it is allowed only while the
            // item owning that tree is being edited.
            deletePersonToolStripMenuItem.Enabled = selected && (pane || PersonTreeEdited);
            // Remove-and-delete is shown only in item trees, where Delete would merely unlink; in
            // the pane, Delete already removes the person.
            removeAndDeletePersonToolStripMenuItem.Visible = !pane;
            toolStripMenuItemPersonNew.Enabled = MainJournal.Loaded;
            addPersonToolStripMenuItem.Enabled = PersonTreeEdited;
        }

        private void toolStripMenuItemPersonOpen_Click(object sender, EventArgs e)
        {
            OpenPerson(SelectedItemNode(JournalNodeType.Person).ID);
        }

        private void deletePersonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JournalNode node = SelectedItemNode(JournalNodeType.Person);
            if (LastSelectedTree == PeopleTreeView)
            {
                // In the People pane the person is removed from the whole journal, after
                // confirmation.
                DeletePerson(node.ID);
            }
            else if (PersonTreeEdited)
            {
                // In an edited item's tree only the node is removed; the item itself is not
                // changed here.
                Trees.RemoveNodeFrom(LastSelectedTree.Nodes, node.ID);
            }
        }

        private void removeAndDeletePersonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeletePerson(SelectedItemNode(JournalNodeType.Person).ID);
        }

        /// <summary>
        /// A new person is also linked into the item's people tree when the menu opened there
        /// while the item is edited.
        /// </summary>
        private void toolStripMenuItemPersonNew_Click(object sender, EventArgs e)
        {
            // The tree is captured before NewPerson runs, because NewPerson opens dialogs and the
            // Person tab.
            System.Windows.Forms.TreeView tree = PersonTreeEdited ? LastSelectedTree : null;
            Person person = NewPerson();
            if (person != null && tree != null)
            {
                Trees.ReplaceNodeIn(tree.Nodes, person.Node, true);
            }
        }

        /// <summary>
        /// Links the people picked (those not yet in the tree) into the item's people tree.
        /// </summary>
        private void addPersonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.TreeView tree = LastSelectedTree;
            // People already in the tree are left out of the picker, so no one can be linked
            // twice; only visible people are offered.
            IDCollection linked = Trees.GetIDs(tree.Nodes);
            using (PickerForm picker = new PickerForm("Add people", MainJournal.People.FindAll(p => MainJournal.IsVisible(p) && !linked.Contains(p.ID))))
            {
                picker.ItemsListBox.DisplayMember = "Name";
                if (picker.ShowDialog(this) == DialogResult.OK)
                {
                    // Only the checked people are linked, each added as its own node in the item's
                    // tree.
                    foreach (Person person in picker.ItemsListBox.CheckedItems)
                    {
                        Trees.ReplaceNodeIn(tree.Nodes, person.Node, true);
                    }
                }
            }
        }

        #endregion
    }
}
