/*
 * Drives the Entry tab of the main window. It picks and hosts an input control for an entry's
 * content, loads an entry's fields into the tab, writes them back, and closes or deletes the
 * entry. MainEntry and EntryStatus are the shared state. OpenEntry and StartNewEntry set them and
 * call ShowEntry, which fills the controls and ends with SetEntryStatus to enable them; SaveEntry
 * writes the controls back and calls ShowEntry again. An entry's links to people, attachments and
 * places are also held in the linked items' own EntryIDs lists, and story links only there;
 * LinkBothSides and UpdateEntryPlace keep those lists in step with the entry. A list of viewed
 * entry IDs with a cursor gives back and forward browsing and the Recently viewed menu; the rest
 * are handlers for the tab, the navigation buttons, the calendar and the entry tree menu.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using JaltaVan.Core;
using JaltaVan.Input;
using JaltaVan.Input.Plain_Text;
using JaltaVan.Tools;
using JaltaVan.Tools.Dialog;

namespace JaltaVan
{
    public partial class FormMain : Form
    {
        #region Entry input

        /// <summary>
        /// The input control of the entry shown in the Entry tab (hosted in EntryInputArea).
        /// </summary>
        public InputInterface EntryInput;

        /// <summary>
        /// A new input control of this input type, belonging to this window.
        /// </summary>
        public InputInterface CreateInputControl(InputType type)
        {
            // Any InputType without its own case falls to the plain text control in the default
            // branch, so a control is always returned.
            InputInterface input;
            switch (type)
            {
                case InputType.RichText:
                    input = new Input.Rich_Text.RichTextControl();
                    break;
                case InputType.Ink:
                    input = new Input.Ink.InkControl();
                    break;
                case InputType.Imaging:
                    input = new Input.Imaging.ImagingControl();
                    break;
                case InputType.Html:
                    input = new Input.Html.HtmlControl();
                    break;
                case InputType.Voice:
                    input = new Input.Voice.VoiceControl();
                    break;
                case InputType.Video:
                    input = new Input.Video.VideoControl();
                    break;
                case InputType.Word:
                    input = new Input.Word.WordControl();
                    break;
                case InputType.Excel:
                    input = new Input.Excel.ExcelControl();
                    break;
                case InputType.PowerPoint:
                    input = new Input.PowerPoint.PowerPointControl();
                    break;
                case InputType.Diagramming:
                    input = new Input.Diagramming.DiagrammingControl();
                    break;
                default:
                    input = new PlainTextControl();
                    break;
            }
            // Set after the switch so that every control, whichever branch made it, gets its
            // owning window before the caller uses it.
            input.MainForm = this;
            return input;
        }

        /// <summary>
        /// Shows the input control in the Entry tab in place of the one shown before, which is
        /// disposed; the focus that one held passes to the new one (under Mono a rich text box
        /// could not take it by a click after its focused forerunner was disposed).
        /// </summary>
        public void HostEntryInput(InputInterface input)
        {
            // The focus check has to run before the old control is removed and disposed below,
            // while it can still be asked.
            bool focused = EntryInput != null && EntryInput.Control.ContainsFocus;
            // Passing the control that is already hosted skips the removal, so it is not disposed;
            // it is only docked and added again.
            if (EntryInput != null && EntryInput != input)
            {
                EntryInputArea.Controls.Remove(EntryInput.Control);
                EntryInput.Control.Dispose();
            }
            EntryInput = input;
            input.Control.Dock = DockStyle.Fill;
            EntryInputArea.Controls.Add(input.Control);
            // Runs after EntryInput has been replaced, so it sees the new control.
            CheckEntryInputType();
            if (focused)
            {
                input.Control.Focus();
            }
        }

        #endregion

        #region Entries

        /// <summary>
        /// When the current edit began; SaveEntry adds Now minus this to the entry's EditingTime.
        /// It is reset by StartNewEntry and by the Edit button.
        /// </summary>
        private DateTime entryEditStarted;
        /// <summary>
        /// IDs of the entries opened in this run, oldest first; an entry reopened later appears
        /// again. viewedEntryIndex points at the shown one and is -1 while the list is empty.
        /// </summary>
        private readonly List<string> viewedEntryIDs = new List<string>();
        private int viewedEntryIndex = -1;
        /// <summary>
        /// True only while MoveToViewedEntry calls OpenEntry, so that moving back and forth does
        /// not rewrite the history.
        /// </summary>
        private bool browsingViewedEntries;
        /// <summary>
        /// The window state saved on entering full screen and restored on leaving it.
        /// </summary>
        private FormWindowState windowStateBeforeFullScreen;

        /// <summary>
        /// The journal's entry or page with the ID, or null.
        /// </summary>
        public Entry EntryToEdit(string id)
        {
            // Entries are searched before pages, so an ID present in both resolves to the entry.
            return MainJournal.Entries.Get(id) ?? MainJournal.Pages.Get(id);
        }

        /// <summary>
        /// Shows the entry in the Entry tab (offering to apply the edits of the one shown) and
        /// brings the tab to front.
        /// </summary>
        public void OpenEntry(string id)
        {
            Entry entry = EntryToEdit(id);
            // An item the journal does not count as visible is not opened, and the tab and history
            // are left unchanged.
            if (!MainJournal.IsVisible(entry))
            {
                return;
            }
            // Reopening the entry already shown keeps any pending edits; the tab is reloaded only
            // for another entry or when it is Unloaded.
            if (entry != MainEntry || EntryStatus == StatusType.Unloaded)
            {
                // CloseEntry(false) may offer to apply the previous entry's edits before MainEntry
                // is replaced.
                CloseEntry(false);
                MainEntry = entry;
                EntryStatus = StatusType.Viewing;
                ShowEntry();
            }
            JournalItemTabControl.SelectedTab = EntryTabPage;
            if (!browsingViewedEntries)
            {
                // A normal open drops the forward part of the history. Example: IDs [A, B, C] with
                // index 0 after moving back twice; opening D removes B and C and gives [A, D] with
                // index 1.
                viewedEntryIDs.RemoveRange(viewedEntryIndex + 1, viewedEntryIDs.Count - viewedEntryIndex - 1);
                // The same ID is not added twice in a row, so reopening the shown entry leaves the
                // list as it is. With index -1 the first test short-circuits before the list is
                // indexed.
                if (viewedEntryIndex < 0 || viewedEntryIDs[viewedEntryIndex] != id)
                {
                    viewedEntryIDs.Add(id);
                }
                viewedEntryIndex = viewedEntryIDs.Count - 1;
            }
            FillRecentlyViewedEntries();
        }

        /// <summary>
        /// Clears the Entry tab; unless forced, pending edits are offered to be applied first.
        /// </summary>
        public void CloseEntry(bool force)
        {
            // Only an Editing tab asks, and the question quotes the title as typed. On "No" the
            // edits are dropped, because the controls are cleared below.
            if (!force && EntryStatus == StatusType.Editing
                && MessageBox.Show("Apply the changes to \"" + EntryTitleTextBox.Text + "\"?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SaveEntry();
            }
            CancelEntryInputSwitch();
            if (EntryInput != null)
            {
                EntryInput.Close();
            }
            // From here MainEntry is null, which OpenEntry, MoveToEntry and FillEntryMoodHistory
            // read as no entry shown.
            MainEntry = null;
            EntryTitleTextBox.Text = string.Empty;
            EntrySecureCheckBox.Checked = EntryStatusCheckBox.Checked = false;
            // Index -1 leaves both boxes with no choice.
            EntryTypeComboBox.SelectedIndex = EntryImportanceComboBox.SelectedIndex = -1;
            foreach (TreeView tree in new TreeView[] { EntryCategoriesTreeView, EntryPeopleTreeView, EntryAttachmentsTreeView })
            {
                tree.Nodes.Clear();
            }
            foreach (ComboBox box in new ComboBox[] { EntryPlaceComboBox, EntryStoryComboBox, EntryMoodsImageComboBox })
            {
                box.Items.Clear();
                // The Tag held the list the box's names came from. Clearing it makes ComboItem
                // return null and makes UpdateEntryPlace skip the box.
                box.Tag = null;
            }
            // The handlers are called directly so that the story and place buttons and labels fall
            // back to their empty state for the cleared boxes.
            EntryStoryComboBox_SelectedIndexChanged(this, EventArgs.Empty);
            EntryPlaceComboBox_SelectedIndexChanged(this, EventArgs.Empty);
            FillEntryMoodHistory();
            // Called last, so every control is disabled for the Unloaded state after it has been
            // cleared.
            SetEntryStatus(StatusType.Unloaded);
        }

        /// <summary>
        /// Keeps both sides of the entry's place link: the entry, every place's entry list and,
        /// when updateOthers is set, the Place tab's entry tree; the Entry tab's place box follows.
        /// </summary>
        public void UpdateEntryPlace(string id, string placeID, bool updateOthers)
        {
            Entry entry = EntryToEdit(id);
            if (entry == null)
            {
                return;
            }
            // A null place is stored as string.Empty.
            placeID = placeID ?? string.Empty;
            entry.PlaceID = placeID;
            if (updateOthers)
            {
                // The one-ID collection marks only the chosen place as linked, so every other
                // visible place has the entry's ID removed from its list. With no place chosen,
                // the entry leaves every visible place whose ID is not empty.
                LinkBothSides(MainJournal.Places, p => p.EntryIDs, new IDCollection { placeID }, id);
                // The Place tab's entry tree is touched only while that tab has a place loaded.
                if (PlaceStatus != StatusType.Unloaded)
                {
                    // The loaded place gains the entry's node when it is the new place; any other
                    // loaded place loses it.
                    if (MainPlace.ID == placeID)
                    {
                        Trees.ReplaceNodeIn(PlaceEntriesTreeView.Nodes, entry.Node, true);
                    }
                    else
                    {
                        Trees.RemoveNodeFrom(PlaceEntriesTreeView.Nodes, id);
                    }
                }
            }
            // A null Tag means the place box was cleared by CloseEntry. FindIndex gives -1 when
            // the place is not in the box's visible list, which leaves no selection.
            if (entry == MainEntry && EntryPlaceComboBox.Tag != null)
            {
                EntryPlaceComboBox.SelectedIndex = ((List<Place>)EntryPlaceComboBox.Tag).FindIndex(p => p.ID == placeID);
            }
            MainJournal.Changed = true;
        }

        /// <summary>
        /// Bolds the dates of the entries on the Entries pane's calendar.
        /// </summary>
        public void FillEntryCalendar()
        {
            // One bold date per visible entry, so several entries on one day repeat that date.
            // With no journal loaded, an empty array clears the bolding.
            EntriesMonthCalendar.BoldedDates = MainJournal.Loaded ? EntriesByDate().ConvertAll(e => e.DateCreated.Date).ToArray() : new DateTime[0];
        }

        /// <summary>
        /// Starts a new entry (or page, by the collection) on the date in the Entry tab, showing
        /// the window when it hides in the tray.
        /// </summary>
        private void StartNewEntry(EntryCollection owner, DateTime date)
        {
            if (!MainJournal.Loaded)
            {
                return;
            }
            // The tray icon's double-click handler is reused to bring the window back before the
            // tab is filled.
            if (!this.Visible)
            {
                notifyIcon_DoubleClick(this, EventArgs.Empty);
            }
            // The previous entry is closed first, and it may offer to apply pending edits.
            CloseEntry(false);
            // The collection passed in decides whether the new item is an entry or a page.
            MainEntry = owner.New;
            MainEntry.DateCreated = date;
            // A new entry starts in Editing directly, without the Edit button, so the edit clock
            // starts here.
            EntryStatus = StatusType.Editing;
            entryEditStarted = DateTime.Now;
            ShowEntry();
            JournalItemTabControl.SelectedTab = EntryTabPage;
            EntryTitleTextBox.Focus();
        }

        /// <summary>
        /// Fills the Entry tab from MainEntry.
        /// </summary>
        private void ShowEntry()
        {
            // Runs at the start of every fill, including the reload after SaveEntry and the Reload
            // button.
            CancelEntryInputSwitch();
            Entry entry = MainEntry;
            // A fresh input control is made on every show, even for the same entry, and
            // HostEntryInput disposes the previous one.
            HostEntryInput(CreateInputControl(entry.InputType));
            EntryInput.Entry = entry;
            EntryTitleTextBox.Text = entry.Name;
            EntryDateTimePicker.Value = entry.DateCreated;
            EntrySecureCheckBox.Checked = entry.Secure;
            // Index 1 stands for a page and 0 for an entry. SaveEntry reads the same indexes to
            // choose the collection, so the box's item order must match.
            EntryTypeComboBox.SelectedIndex = entry.ItemType == JournalItemType.Page ? 1 : 0;
            // IndexOf returns -1 for an importance that is not listed, such as an empty one, which
            // leaves no selection.
            EntryImportanceComboBox.SelectedIndex = EntryImportanceComboBox.Items.IndexOf(entry.Importance);
            EntryStatusCheckBox.Checked = entry.Status == CompletionStatusType.Complete;
            FillCategoryTree(EntryCategoriesTreeView, entry.CategoryIDs);
            FillTagTree(EntryPeopleTreeView, MainJournal.People, entry.PersonIDs);
            FillTagTree(EntryAttachmentsTreeView, MainJournal.Attachments, entry.AttachmentIDs);
            // Only visible places are offered. A link to a hidden place gives no selection, and
            // SaveEntry keeps that link.
            FillItemCombo(EntryPlaceComboBox, MainJournal.Places.FindAll(MainJournal.IsVisible), entry.PlaceID);
            // The story link is held only in the stories' EntryIDs. The first story whose list
            // holds the entry is selected.
            Story story = MainJournal.Stories.Find(s => s.EntryIDs.Contains(entry.ID));
            FillItemCombo(EntryStoryComboBox, MainJournal.Stories.FindAll(MainJournal.IsVisible), story == null ? null : story.ID);
            FillEntryMoods(entry.Mood);
            FillEntryMoodHistory();
            // The handlers are called directly so the buttons and the story neighbour labels are
            // refreshed even when the index set above did not change.
            EntryStoryComboBox_SelectedIndexChanged(this, EventArgs.Empty);
            EntryPlaceComboBox_SelectedIndexChanged(this, EventArgs.Empty);
            // The current status is applied again so the new input control and the fields get
            // their enabled state.
            SetEntryStatus(EntryStatus);
        }

        /// <summary>
        /// Writes the Entry tab back to MainEntry (a new one joins the journal), keeping both
        /// sides of its links, and stores its content.
        /// </summary>
        private void SaveEntry()
        {
            Entry entry = MainEntry;
            // The type box decides the collection, so switching it between entry and page moves
            // the item when it is applied.
            EntryCollection owner = EntryTypeComboBox.SelectedIndex == 1 ? MainJournal.Pages : MainJournal.Entries;
            // An entry that its chosen collection does not hold is taken out of its old Owner and
            // added to the chosen one. This covers a new entry and one whose type was switched.
            if (!owner.Contains(entry))
            {
                entry.Owner.Remove(entry);
                owner.Add(entry);
                entry.Owner = owner;
            }
            entry.Name = EntryTitleTextBox.Text;
            entry.DateCreated = EntryDateTimePicker.Value;
            entry.DateModified = DateTime.Now;
            entry.Secure = EntrySecureCheckBox.Checked;
            // Index -1 stores an empty importance rather than the box's text.
            entry.Importance = EntryImportanceComboBox.SelectedIndex < 0 ? string.Empty : EntryImportanceComboBox.Text;
            entry.Status = EntryStatusCheckBox.Checked ? CompletionStatusType.Complete : CompletionStatusType.InProgress;
            int mood = EntryMoodsImageComboBox.SelectedIndex;
            // The range check sends both -1 and "<None>" to an empty mood. Example: with three
            // moods, "<None>" is at index 3, equal to Moods.Count, so the mood becomes empty.
            entry.Mood = mood >= 0 && mood < MainJournal.Moods.Count ? MainJournal.Moods[mood] : string.Empty;
            // TagIDs keeps the old links the tree could not show, so applying in low security does
            // not drop links to hidden items.
            entry.CategoryIDs = TagIDs(EntryCategoriesTreeView, entry.CategoryIDs, MainJournal.Categories);
            entry.PersonIDs = TagIDs(EntryPeopleTreeView, entry.PersonIDs, MainJournal.People);
            // After this the people's EntryIDs lists agree with entry.PersonIDs for every visible
            // person.
            LinkBothSides(MainJournal.People, p => p.EntryIDs, entry.PersonIDs, entry.ID);
            entry.AttachmentIDs = TagIDs(EntryAttachmentsTreeView, entry.AttachmentIDs, MainJournal.Attachments);
            LinkBothSides(MainJournal.Attachments, a => a.EntryIDs, entry.AttachmentIDs, entry.ID);
            Story story = ComboItem<Story>(EntryStoryComboBox);
            // With no story chosen, the collection holds only null, so every visible story drops
            // the entry; otherwise only the chosen story keeps or gains it.
            LinkBothSides(MainJournal.Stories, s => s.EntryIDs, new IDCollection { story == null ? null : story.ID }, entry.ID);
            Place place = ComboItem<Place>(EntryPlaceComboBox);
            // The chosen place's ID is used when there is one. With none chosen, a visible current
            // place is cleared by passing null. A hidden current place could not appear in the
            // box, so its ID is kept. Example: an entry linked to a secure place in low security
            // shows no place, and the link survives Apply.
            UpdateEntryPlace(entry.ID, place != null ? place.ID : MainJournal.IsVisible(MainJournal.Places.Get(entry.PlaceID)) ? null : entry.PlaceID, true);
            // The input control's name is recorded, so CreateInputControl makes the same kind of
            // control next time.
            entry.InputType = EntryInput.InputName;
            entry.Revision++;
            // Adds the time since entryEditStarted, which the Edit button or StartNewEntry set.
            entry.EditingTime += DateTime.Now - entryEditStarted;
            EntryInput.Save();
            KeepEntryInput();
            MainJournal.Changed = true;
            // Returning to Viewing before ShowEntry reloads the tab, with a new input control,
            // from the saved entry.
            EntryStatus = StatusType.Viewing;
            ShowEntry();
            // The panes, story list, calendar and recent menu all show names or dates that may
            // have changed.
            FillEntries();
            FillPages();
            FillStoryEntries();
            FillEntryCalendar();
            FillRecentlyViewedEntries();
        }

        /// <summary>
        /// Asks, then deletes the entry, its content and every link to it.
        /// </summary>
        private void DeleteEntry(string id)
        {
            // The shown entry is used when the ID matches, so a new entry that EntryToEdit cannot
            // find can still be deleted.
            Entry entry = MainEntry != null && MainEntry.ID == id ? MainEntry : EntryToEdit(id);
            if (entry == null || MessageBox.Show("Delete \"" + entry.Name + "\"?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }
            if (entry == MainEntry)
            {
                // The forced close asks nothing, so the shown entry's pending edits are dropped.
                CloseEntry(true);
            }
            // A temporary input control is made only to delete the entry's content, then disposed
            // without being hosted.
            InputInterface input = CreateInputControl(entry.InputType);
            input.Entry = entry;
            input.Delete();
            input.Control.Dispose();
            // A never-applied entry is not in its collection and skips the removal from
            // AllEntries.
            if (entry.Owner.Contains(entry))
            {
                MainJournal.AllEntries.Remove(id);
            }
            // The entry's node is removed from every tree in this window that can list entries.
            foreach (TreeView tree in new TreeView[] { EntriesTreeView, PagesTreeView, SearchTreeView, PlaceEntriesTreeView, StoryEntriesTreeView, PersonEntriesTreeView, AttachmentEntriesTreeView })
            {
                Trees.RemoveNodeFrom(tree.Nodes, id);
            }
            FillEntryCalendar();
            FillRecentlyViewedEntries();
        }

        /// <summary>
        /// Enables the Entry tab's controls for the status (a new entry is Editing until it is
        /// applied).
        /// </summary>
        private void SetEntryStatus(StatusType status)
        {
            EntryStatus = status;
            bool editing = status == StatusType.Editing;
            // Close, Reload, Properties and Delete need a loaded entry, whether it is viewed or
            // edited.
            EntryCloseToolStripButton.Enabled = EntryReloadButton.Enabled = EntryPropertiesButton.Enabled = EntryDeleteButton.Enabled = status != StatusType.Unloaded;
            EntryEditButton.Enabled = status == StatusType.Viewing;
            // Apply, Cancel, the input switch and mood editing are available only while Editing.
            EntryApplyButton.Enabled = EntryCancelButton.Enabled = EntryInputDropDownButton.Enabled = buttonEntryEditMoods.Enabled = editing;
            EntryTitleTextBox.ReadOnly = !editing;
            foreach (Control control in new Control[] { EntryDateTimePicker, EntrySecureCheckBox, EntryTypeComboBox, EntryImportanceComboBox, EntryPlaceComboBox, EntryStatusCheckBox, EntryStoryComboBox, EntryMoodsImageComboBox })
            {
                control.Enabled = editing;
            }
            if (EntryInput != null)
            {
                // The input control gets the same status, so its content follows the same
                // read-only rule as the fields.
                EntryInput.Status = status;
            }
        }

        /// <summary>
        /// Adds to or removes from each visible item's ID list the entry ID, as the item is
        /// linked or not.
        /// </summary>
        private void LinkBothSides<T>(IEnumerable<T> items, Func<T, IDCollection> links, IDCollection linked, string id) where T : JournalItem
        {
            // Hidden items are skipped, so their links to the entry stay as they were, whatever
            // the linked collection holds.
            foreach (T item in items.Where(MainJournal.IsVisible))
            {
                IDCollection ids = links(item);
                // Adding only when the ID is absent keeps each entry ID in an item's list at most
                // once.
                if (!linked.Contains(item.ID))
                {
                    ids.Remove(id);
                }
                else if (!ids.Contains(id))
                {
                    ids.Add(id);
                }
            }
        }

        /// <summary>
        /// The IDs linked in the tag tree (checked, for categories), and those of the old links
        /// that the tree cannot show (secure items in low security).
        /// </summary>
        private IDCollection TagIDs(TreeView tree, IDCollection linked, IJournalItemCollection items)
        {
            // Categories count only checked nodes; the other trees count every node.
            IDCollection ids = tree == EntryCategoriesTreeView ? CheckedCategoryIDs(tree) : Trees.GetIDs(tree.Nodes);
            // Old IDs whose items are not visible are appended unless already present. Example:
            // old links [a, b] with b hidden and a tree showing [a, c] give [a, c, b].
            ids.AddRange(linked.FindAll(id => !MainJournal.IsVisible(items.GetItem(id)) && !ids.Contains(id)));
            return ids;
        }

        /// <summary>
        /// Lists only the visible items among the IDs; hidden ones are left out here, and TagIDs
        /// restores them on save.
        /// </summary>
        private void FillTagTree(TreeView tree, IJournalItemCollection items, IDCollection ids)
        {
            tree.Nodes.Clear();
            foreach (string id in ids)
            {
                IJournalItem item = items.GetItem(id);
                if (MainJournal.IsVisible(item))
                {
                    tree.Nodes.Add(item.Node);
                }
            }
        }

        /// <summary>
        /// Lists the items' names and a last "&lt;None&gt;" in the box (the items kept in its Tag)
        /// and selects the item with the ID.
        /// </summary>
        private static void FillItemCombo<T>(ComboBox box, List<T> items, string selectedID) where T : JournalItem
        {
            box.Items.Clear();
            box.Tag = items;
            box.Items.AddRange(items.ConvertAll(i => (object)i.Name).ToArray());
            // "<None>" sits at index items.Count. A null or unknown selectedID makes FindIndex
            // give -1, so nothing is selected.
            box.Items.Add("<None>");
            box.SelectedIndex = items.FindIndex(i => i.ID == selectedID);
        }

        private static T ComboItem<T>(ComboBox box) where T : class
        {
            // The Tag set by FillItemCombo holds the items in box order. The index check turns
            // both -1 and the trailing "<None>" into null.
            List<T> items = box.Tag as List<T>;
            return items != null && box.SelectedIndex >= 0 && box.SelectedIndex < items.Count ? items[box.SelectedIndex] : null;
        }

        /// <summary>
        /// Choosing the last item ("&lt;None&gt;") is kept as no selection.
        /// </summary>
        private static void ClearNoneChoice(ComboBox box)
        {
            // "<None>" is the last item in every box filled here. Setting -1 raises
            // SelectedIndexChanged again, and on that pass this test is false.
            if (box.Items.Count > 0 && box.SelectedIndex == box.Items.Count - 1)
            {
                box.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// The visible entries (not pages) in date order.
        /// </summary>
        private List<Entry> EntriesByDate()
        {
            // OrderBy is a stable sort, so entries with equal DateCreated keep their collection
            // order.
            return MainJournal.Entries.FindAll(MainJournal.IsVisible).OrderBy(e => e.DateCreated).ToList();
        }

        /// <summary>
        /// Opens the entry step places from the one shown in date order; -2 and 2 go to the first
        /// and the last.
        /// </summary>
        private void MoveToEntry(int step)
        {
            List<Entry> entries = EntriesByDate();
            // A page, a hidden entry or no entry gives index -1.
            int index = MainEntry == null ? -1 : entries.IndexOf(MainEntry);
            // Example with five entries and the third shown (index 2): step -1 goes to 1, step 2
            // to 4 and step -2 to 0. With none shown, step 1 goes to 0 and step -1 to 4.
            int target = step == -2 ? 0 : step == 2 ? entries.Count - 1 : index < 0 ? (step > 0 ? 0 : entries.Count - 1) : index + step;
            // An out-of-range target, or one that is the shown entry, does nothing.
            if (target >= 0 && target < entries.Count && entries[target] != MainEntry)
            {
                OpenEntry(entries[target].ID);
            }
        }

        /// <summary>
        /// Opens the entry viewed before (-1) or after (1) the one shown, in this run.
        /// </summary>
        private void MoveToViewedEntry(int step)
        {
            // Skips IDs whose entry no longer exists, and leaves the index unchanged if none is
            // found. Example: [A, B, C] at index 2 with B deleted; step -1 skips B and opens A at
            // index 0.
            for (int i = viewedEntryIndex + step; i >= 0 && i < viewedEntryIDs.Count; i += step)
            {
                if (EntryToEdit(viewedEntryIDs[i]) != null)
                {
                    viewedEntryIndex = i;
                    // The flag makes OpenEntry leave the list as it is, and the cursor has already
                    // been moved.
                    browsingViewedEntries = true;
                    OpenEntry(viewedEntryIDs[i]);
                    browsingViewedEntries = false;
                    return;
                }
            }
        }

        /// <summary>
        /// File > Recently viewed: the last ten entries opened, the latest first.
        /// </summary>
        private void FillRecentlyViewedEntries()
        {
            recentlyViewedEntriesMainMenu.DropDownItems.Clear();
            // Reversing before Distinct keeps each ID at its latest position. Only entries still
            // found and visible are listed, at most ten.
            foreach (Entry entry in Enumerable.Reverse(viewedEntryIDs).Distinct().Select(EntryToEdit).Where(MainJournal.IsVisible).Take(10))
            {
                // Copied to a local so each menu item's delegate opens its own entry.
                string id = entry.ID;
                recentlyViewedEntriesMainMenu.DropDownItems.Add(entry.Name, null, delegate { OpenEntry(id); });
            }
        }

        private Entry StoryNeighbour(int step)
        {
            Story story = ComboItem<Story>(EntryStoryComboBox);
            // The position is taken from the story's own EntryIDs order, not from dates. It is -1
            // with no story chosen or no entry shown.
            int index = story == null || MainEntry == null ? -1 : story.EntryIDs.IndexOf(MainEntry.ID);
            // Null at either end of the story, or when the entry is not in it.
            return index < 0 || index + step < 0 || index + step >= story.EntryIDs.Count ? null : EntryToEdit(story.EntryIDs[index + step]);
        }

        private void FillEntryMoods(string mood)
        {
            EntryMoodsImageComboBox.Items.Clear();
            EntryMoodsImageComboBox.Items.AddRange(MainJournal.Moods.ToArray());
            EntryMoodsImageComboBox.Items.Add("<None>");
            // A mood not in the list, such as an empty one, gives -1 and no selection.
            EntryMoodsImageComboBox.SelectedIndex = MainJournal.Moods.IndexOf(mood);
        }

        /// <summary>
        /// The Mood page: the moods and dates of the four entries before the one shown.
        /// </summary>
        private void FillEntryMoodHistory()
        {
            // Only earlier visible entries are taken, so the shown entry and pages are excluded.
            // The reverse puts the latest first.
            List<Entry> previous = MainEntry == null ? new List<Entry>() : EntriesByDate().FindAll(e => e.DateCreated < MainEntry.DateCreated);
            previous.Reverse();
            Label[] dates = { EntryMoodPrevious1DateLabel, EntryMoodPrevious2DateLabel, EntryMoodPrevious3DateLabel, EntryMoodPrevious4DateLabel };
            Label[] moods = { EntryMoodPrevious1Label, EntryMoodPrevious2Label, EntryMoodPrevious3Label, EntryMoodPrevious4Label };
            PictureBox[] pictures = { EntryMoodPrevious1PictureBox, EntryMoodPrevious2PictureBox, EntryMoodPrevious3PictureBox, EntryMoodPrevious4PictureBox };
            for (int i = 0; i < 4; i++)
            {
                Entry entry = i < previous.Count ? previous[i] : null;
                int image = entry == null ? -1 : MainJournal.Moods.IndexOf(entry.Mood);
                dates[i].Text = entry == null ? string.Empty : entry.DateCreated.ToShortDateString();
                moods[i].Text = entry == null ? string.Empty : entry.Mood;
                // The picture is chosen by the mood's position in Moods, so the image list is
                // expected to follow the mood list. A mood without a matching image leaves the
                // picture empty.
                pictures[i].Image = image >= 0 && image < EntryMoodsImageList.Images.Count ? EntryMoodsImageList.Images[image] : null;
            }
        }

        private void ShowEntryProperties(Entry entry)
        {
            if (entry != null)
            {
                PropertiesForm.Edit(entry.Name + " Properties", new { Created = entry.DateCreated, Modified = entry.DateModified, entry.Revision, TimeEditing = entry.EditingTime, Input = entry.InputType }, true);
            }
        }

        #endregion

        #region Entry tab handlers

        private void startNewEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartNewEntry(MainJournal.Entries, DateTime.Now);
        }

        private void newPageToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            StartNewEntry(MainJournal.Pages, DateTime.Now);
        }

        private void EditEntryButton_Click(object sender, EventArgs e)
        {
            // Only a viewed entry can switch to Editing, and the edit clock starts here.
            if (EntryStatus == StatusType.Viewing)
            {
                entryEditStarted = DateTime.Now;
                SetEntryStatus(StatusType.Editing);
            }
        }

        private void ApplyEntryChangesButton_Click(object sender, EventArgs e)
        {
            SaveEntry();
        }

        private void CancelEntryEditButton_Click(object sender, EventArgs e)
        {
            // A new entry that was never applied is not in its Owner, so Cancel closes the tab
            // without asking. An applied entry is reloaded as Viewing, which drops the edits.
            if (!MainEntry.Owner.Contains(MainEntry))
            {
                CloseEntry(true);
            }
            else
            {
                EntryStatus = StatusType.Viewing;
                ShowEntry();
            }
        }

        private void DeleteEntryButton_Click(object sender, EventArgs e)
        {
            // The button is enabled only while an entry is loaded, so MainEntry is set here.
            DeleteEntry(MainEntry.ID);
        }

        private void EntryCloseToolStripButton_Click(object sender, EventArgs e)
        {
            CloseEntry(false);
        }

        /// <summary>
        /// Fills the tab again from the entry, dropping pending edits.
        /// </summary>
        private void EntryReloadButton_Click(object sender, EventArgs e)
        {
            // The status is kept: an Editing tab stays Editing, with its fields reset from the
            // entry.
            ShowEntry();
        }

        /// <summary>
        /// Secure entries are encrypted with the journal's password, so a journal without one
        /// refuses them.
        /// </summary>
        private void checkBoxEntrySecure_CheckedChanged(object sender, EventArgs e)
        {
            // Only newly securing is refused. When ShowEntry checks the box for an entry that is
            // already Secure, no message is shown.
            if (EntrySecureCheckBox.Checked && MainEntry != null && !MainEntry.Secure && !MainJournal.HasPassword)
            {
                MessageBox.Show("Set a password for the journal (Settings) before securing entries.", this.Text);
                EntrySecureCheckBox.Checked = false;
            }
        }

        private void EntryHelpButton_Click(object sender, EventArgs e)
        {
            JaltaVan.Tools.Help.OpenHelp("entries.html");
        }

        /// <summary>
        /// Full screen: the item tabs fill the maximised window; again: back as before.
        /// </summary>
        private void FullScreenToolStripButton_Click(object sender, EventArgs e)
        {
            bool full = FullScreenToolStripButton.Checked;
            // Both hide on entering full screen and show again on leaving it.
            NavigationBar.Visible = SplitterMain.Visible = !full;
            if (full)
            {
                // The state is saved before maximising, so leaving restores a normal or minimised
                // window as it was.
                windowStateBeforeFullScreen = this.WindowState;
                this.WindowState = FormWindowState.Maximized;
                JournalItemTabControl.SelectedTab = EntryTabPage;
            }
            else
            {
                this.WindowState = windowStateBeforeFullScreen;
            }
        }

        private void EntryPropertiesButton_Click(object sender, EventArgs e)
        {
            ShowEntryProperties(MainEntry);
        }

        private void EntryPlaceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearNoneChoice(EntryPlaceComboBox);
            EntryPlaceEditButton.Enabled = ComboItem<Place>(EntryPlaceComboBox) != null;
        }

        private void EntryPlaceEditButton_Click(object sender, EventArgs e)
        {
            OpenPlace(ComboItem<Place>(EntryPlaceComboBox).ID);
        }

        /// <summary>
        /// Shows the titles of the entries before and after this one in the chosen story.
        /// </summary>
        private void EntryStoryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearNoneChoice(EntryStoryComboBox);
            EntryStoryOpenButton.Enabled = ComboItem<Story>(EntryStoryComboBox) != null;
            Entry previous = StoryNeighbour(-1);
            Entry next = StoryNeighbour(1);
            EntryStoryPreviousEntryLabel.Text = previous == null ? string.Empty : previous.Name;
            EntryStoryNextEntryLabel.Text = next == null ? string.Empty : next.Name;
            EntryStoryPreviousButton.Enabled = previous != null;
            EntryStoryNextButton.Enabled = next != null;
        }

        private void EntryStoryPreviousButton_Click(object sender, EventArgs e)
        {
            OpenEntry(StoryNeighbour(-1).ID);
        }

        private void EntryStoryNextButton_Click(object sender, EventArgs e)
        {
            OpenEntry(StoryNeighbour(1).ID);
        }

        private void EntryStoryOpenButton_Click(object sender, EventArgs e)
        {
            OpenStory(ComboItem<Story>(EntryStoryComboBox).ID);
        }

        private void EntryMoodsImageComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearNoneChoice(EntryMoodsImageComboBox);
        }

        /// <summary>
        /// Edits the journal's mood list, one mood a line.
        /// </summary>
        private void buttonEntryEditMoods_Click(object sender, EventArgs e)
        {
            string moods = PromptForm.Ask("Moods", "The journal's moods, one a line:", string.Join(Environment.NewLine, MainJournal.Moods), false, true);
            if (moods != null)
            {
                // The selected mood's text is kept, so FillEntryMoods can select it again if it
                // survives the edit.
                string mood = EntryMoodsImageComboBox.SelectedIndex < 0 ? null : EntryMoodsImageComboBox.Text;
                // Splitting on both CR and LF leaves empty pieces between them, which the length
                // filter drops; duplicates keep their first place. Example: "Happy", a blank line,
                // " Sad " and "Happy" give [Happy, Sad].
                MainJournal.Moods = moods.Split('\r', '\n').Select(m => m.Trim()).Where(m => m.Length > 0).Distinct().ToList();
                MainJournal.Changed = true;
                FillEntryMoods(mood);
            }
        }

        #endregion

        #region Navigation and calendar

        private void firstEntryToolStripButton_Click(object sender, EventArgs e)
        {
            MoveToEntry(-2);
        }

        private void previousEntryToolStripButton_Click(object sender, EventArgs e)
        {
            MoveToEntry(-1);
        }

        private void nextEntryToolStripButton_Click(object sender, EventArgs e)
        {
            MoveToEntry(1);
        }

        private void lastEntryToolStripButton_Click(object sender, EventArgs e)
        {
            MoveToEntry(2);
        }

        private void previousViewedEntryToolStripButton_Click(object sender, EventArgs e)
        {
            MoveToViewedEntry(-1);
        }

        private void nextViewedEntryToolStripButton_Click(object sender, EventArgs e)
        {
            MoveToViewedEntry(1);
        }

        /// <summary>
        /// Lists the entries of the chosen days in the Entries pane.
        /// </summary>
        private void EntriesMonthCalendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            EntriesTreeView.BeginUpdate();
            EntriesTreeView.Nodes.Clear();
            // Whole days are compared, so the time of day does not matter. Pages are not listed,
            // because EntriesByDate leaves them out.
            foreach (Entry entry in EntriesByDate().FindAll(en => en.DateCreated.Date >= e.Start.Date && en.DateCreated.Date <= e.End.Date))
            {
                EntriesTreeView.Nodes.Add(entry.Node);
            }
            EntriesTreeView.EndUpdate();
        }

        /// <summary>
        /// A right click on a day chooses it, for the calendar's menu.
        /// </summary>
        private void EntriesMonthCalendar_MouseDown_1(object sender, MouseEventArgs e)
        {
            MonthCalendar.HitTestInfo hit = EntriesMonthCalendar.HitTest(e.Location);
            // Selecting the clicked day lets the menu's New entry item read it from
            // SelectionStart.
            if (e.Button == MouseButtons.Right && hit.HitArea == MonthCalendar.HitArea.Date)
            {
                EntriesMonthCalendar.SetDate(hit.Time);
            }
        }

        private void EntryCalendarContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !MainJournal.Loaded;
        }

        private void newEntryOnThisDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The calendar's day is combined with the current time of day.
            StartNewEntry(MainJournal.Entries, EntriesMonthCalendar.SelectionStart.Date + DateTime.Now.TimeOfDay);
        }

        #endregion

        #region Entry context menu

        /// <summary>
        /// The entry or page node of the tree the menu opened on (or the Delete key was pressed
        /// in), or null.
        /// </summary>
        private JournalNode EntryMenuNode
        {
            get
            {
                return SelectedItemNode(JournalNodeType.Entry, JournalNodeType.Page);
            }
        }

        /// <summary>
        /// True when the menu opened on a pane (where delete deletes) rather than a tag tree.
        /// </summary>
        private bool EntryMenuOnPane
        {
            get
            {
                return LastSelectedTree == EntriesTreeView || LastSelectedTree == PagesTreeView || LastSelectedTree == SearchTreeView;
            }
        }

        /// <summary>
        /// True when the menu opened on the entries tree of an item being edited.
        /// </summary>
        private bool EntryTreeEdited
        {
            get
            {
                TreeView tree = LastSelectedTree;
                // Any other tree maps to Unloaded, so the property is false for it.
                StatusType status = tree == PlaceEntriesTreeView ? PlaceStatus : tree == StoryEntriesTreeView ? StoryStatus : tree == PersonEntriesTreeView ? PersonStatus : tree == AttachmentEntriesTreeView ? AttachmentStatus : StatusType.Unloaded;
                return status == StatusType.Editing;
            }
        }

        private void contextMenuStripEntryTree_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool item = EntryMenuNode != null;
            openEntryToolStripMenuItem.Enabled = entryPropertiesToolStripMenuItem.Enabled = item;
            removeAndDeleteEntryToolStripMenuItem.Enabled = renameEntryToolStripMenuItem.Enabled = item;
            // On a pane Delete already deletes the entry, so the remove-and-delete item is hidden
            // there.
            removeAndDeleteEntryToolStripMenuItem.Visible = !EntryMenuOnPane;
            // Delete works on a pane, or in the entries tree of an item being edited, where it
            // only unlinks.
            deleteEntryToolStripMenuItem.Enabled = item && (EntryMenuOnPane || EntryTreeEdited);
            newEntryToolStripMenuItem.Enabled = MainJournal.Loaded;
            addEntryToolStripMenuItem.Enabled = EntryTreeEdited;
        }

        private void openEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenEntry(EntryMenuNode.ID);
        }

        private void entryPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowEntryProperties(EntryToEdit(EntryMenuNode.ID));
        }

        /// <summary>
        /// In a pane: deletes the entry (asking); in the entries tree of an item being edited:
        /// removes the link, which the item's Apply writes.
        /// </summary>
        private void deleteEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string id = EntryMenuNode.ID;
            if (EntryMenuOnPane)
            {
                DeleteEntry(id);
            }
            else if (EntryTreeEdited)
            {
                // Only the node goes; the entry itself stays in the journal.
                Trees.RemoveNodeFrom(LastSelectedTree.Nodes, id);
            }
        }

        private void removeAndDeleteEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteEntry(EntryMenuNode.ID);
        }

        private void newEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartNewEntry(LastSelectedTree == PagesTreeView ? MainJournal.Pages : MainJournal.Entries, DateTime.Now);
        }

        /// <summary>
        /// Links existing entries, picked from a list, into the tag tree.
        /// </summary>
        private void addEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeView tree = LastSelectedTree;
            IDCollection linked = Trees.GetIDs(tree.Nodes);
            // Already linked and hidden entries are not offered.
            List<Entry> entries = MainJournal.AllEntries.FindAll(en => MainJournal.IsVisible(en) && !linked.Contains(en.ID));
            List<string> names = entries.ConvertAll(en => en.DateCreated.ToShortDateString() + "  " + en.Name);
            IDCollection ids = new IDCollection();
            // Each picked name is mapped back to its entry by its position in names.
            ids.AddRange(PickerForm.Pick("Add entries", names).ConvertAll(name => entries[names.IndexOf(name)].ID));
            if (tree == PlaceEntriesTreeView)
            {
                // The Place tree goes through AddPlaceEntries with the place's ID. Other trees
                // only gain nodes, which that item's Apply writes.
                AddPlaceEntries(MainPlace.ID, ids);
            }
            else
            {
                ids.ForEach(id => Trees.ReplaceNodeIn(tree.Nodes, EntryToEdit(id).Node, true));
            }
        }

        #endregion
    }
}
