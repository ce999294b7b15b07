using System;
using System.Collections.Generic;
using System.Windows.Forms;

using JaltaVan.Core;
using JaltaVan.Tools;
using JaltaVan.Tools.Dialog;

namespace JaltaVan
{
    public partial class FormMain : Form
    {
        #region Stories

        /* A story holds its entries in order, its categories, people and places; an entry's story
           is the story whose entry list holds it, so an entry is in one story at most. */

        /// <summary>
        /// The journal's story with the ID, or null.
        /// </summary>
        public Story StoryToEdit(string id)
        {
            return MainJournal.Stories.Get(id);
        }

        /// <summary>
        /// Shows the story in the Story tab and brings the tab to front; a story being edited is
        /// closed first (which offers to apply its changes).
        /// </summary>
        public void OpenStory(string id)
        {
            CloseStory(false);
            if (StoryStatus == StatusType.Unloaded)
            {
                MainStory = StoryToEdit(id);
                ShowStory(StatusType.Viewing);
                JournalItemTabControl.SelectedTab = StoryTabPage;
            }
        }

        /// <summary>
        /// Clears the Story tab. Unless forced, pending edits are offered to be applied first; Cancel
        /// keeps the story open.
        /// </summary>
        public void CloseStory(bool force)
        {
            if (!force && StoryEditing)
            {
                switch (MessageBox.Show("Apply the changes to the story \"" + StoryTitleTextBox.Text + "\"?", "Close story", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        SaveStory();
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }
            MainStory = null;
            ShowStory(StatusType.Unloaded);
        }

        public void EditStory()
        {
            if (StoryStatus == StatusType.Viewing)
            {
                ShowStory(StatusType.Editing);
            }
        }

        /// <summary>
        /// Writes the tab back to the story and keeps both sides of its links: its entries leave
        /// any other story, its people and places list it.
        /// </summary>
        public void SaveStory()
        {
            Story story = MainStory;
            story.Secure = StorySecureCheckBox.Checked;
            story.Description = StoryDescriptionTextBox.Text;
            story.Status = StoryStatusCheckBox.Checked ? CompletionStatusType.Complete : CompletionStatusType.InProgress;
            if (!MainJournal.Stories.Contains(story))
            {
                MainJournal.Stories.Add(story);
            }
            RenameItem(story.ID, StoryTitleTextBox.Text);

            IDCollection entryIDs = TagIDs(StoryEntriesTreeView, story.EntryIDs, MainJournal.AllEntries);
            foreach (Story other in MainJournal.Stories)
            {
                if (other != story)
                {
                    other.EntryIDs.RemoveAll(entryIDs.Contains);
                }
            }
            story.EntryIDs = entryIDs;
            story.CategoryIDs = CheckedCategoryIDs(StoryCategoriesTreeView);

            story.PersonIDs = TagIDs(StoryPeopleTreeView, story.PersonIDs, MainJournal.People);
            MainJournal.People.ForEach(p => SetLink(p.StoryIDs, story.ID, story.PersonIDs.Contains(p.ID)));
            if (PersonStatus == StatusType.Viewing)
            {
                FillPersonStories();
            }

            story.PlaceIDs = TagIDs(StoryPlacesTreeView, story.PlaceIDs, MainJournal.Places);
            foreach (Place place in MainJournal.Places)
            {
                if (story.PlaceIDs.Contains(place.ID))
                {
                    AddPlaceStories(place.ID, new IDCollection { story.ID });
                }
                else if (place.StoryIDs.Contains(story.ID))
                {
                    IDCollection storyIDs = new IDCollection();
                    storyIDs.AddRange(place.StoryIDs.FindAll(id => id != story.ID));
                    UpdatePlaceStories(place.ID, storyIDs);
                }
            }
            if (PlaceStatus == StatusType.Viewing)
            {
                FillPlaceStories();
            }
            if (EntryStatus == StatusType.Viewing)
            {
                ShowEntry();
            }

            ShowStory(StatusType.Viewing);
            FillStories();
        }

        /// <summary>
        /// Shows the story as it was applied; a new story that was never applied is dropped.
        /// </summary>
        public void CancelStory()
        {
            if (MainStory != null && !MainJournal.Stories.Contains(MainStory))
            {
                CloseStory(true);
            }
            else if (StoryStatus != StatusType.Unloaded)
            {
                ShowStory(StatusType.Viewing);
            }
        }

        /// <summary>
        /// Asks, then removes the story and every link to it; its entries are kept.
        /// </summary>
        public void DeleteStory(string id)
        {
            Story story = StoryToEdit(id);
            if (story == null || MessageBox.Show("Delete the story \"" + story.Name + "\"? Its entries are kept.", "Delete story", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }
            if (story == MainStory)
            {
                CloseStory(true);
            }
            MainJournal.Stories.Remove(id);
            foreach (System.Windows.Forms.TreeView tree in AllTrees(this, new List<System.Windows.Forms.TreeView>()))
            {
                Trees.RemoveNodeFrom(tree.Nodes, id);
            }
        }

        /// <summary>
        /// True while the story is being edited.
        /// </summary>
        public bool StoryEditing
        {
            get
            {
                return StoryStatus == StatusType.Editing;
            }
        }

        /// <summary>
        /// Sets the status and fills the tab from MainStory (empty when unloaded); the controls can
        /// be changed only while editing.
        /// </summary>
        private void ShowStory(StatusType status)
        {
            StoryStatus = status;
            bool loaded = status != StatusType.Unloaded;
            bool editing = StoryEditing;

            StoryTitleTextBox.Text = loaded ? MainStory.Name : string.Empty;
            StoryDescriptionTextBox.Text = loaded ? MainStory.Description : string.Empty;
            StorySecureCheckBox.Checked = loaded && MainStory.Secure;
            StoryStatusCheckBox.Checked = loaded && MainStory.Status == CompletionStatusType.Complete;
            FillStoryEntries();
            FillStoryCategories();
            FillStoryPeople();
            FillStoryPlaces();

            StoryTitleTextBox.ReadOnly = StoryDescriptionTextBox.ReadOnly = !editing;
            StorySecureCheckBox.Enabled = StoryStatusCheckBox.Enabled = editing;
            StoryMoveEntryUpButton.Enabled = StoryMoveEntryDownButton.Enabled = editing;
            StoryApplyToolStripButton.Enabled = StoryCancelToolStripButton.Enabled = editing;
            StoryEditToolStripButton.Enabled = status == StatusType.Viewing;
            StoryDeleteToolStripButton.Enabled = loaded && MainJournal.Stories.Contains(MainStory);
            StoryCloseToolStripButton.Enabled = StoryReloadButton.Enabled = loaded;
            StoryNewToolStripButton.Enabled = MainJournal.Loaded;
        }

        #endregion

        #region Setup

        /// <summary>
        /// The Fill methods keep edits: while editing the tree's own IDs are shown again, else the
        /// story's; nothing while unloaded.
        /// </summary>
        public void FillStoryEntries()
        {
            FillStoryTree(StoryEntriesTreeView, MainStory == null ? null : MainStory.EntryIDs);
        }

        public void FillStoryPeople()
        {
            FillStoryTree(StoryPeopleTreeView, MainStory == null ? null : MainStory.PersonIDs);
        }

        public void FillStoryPlaces()
        {
            FillStoryTree(StoryPlacesTreeView, MainStory == null ? null : MainStory.PlaceIDs);
        }

        /// <summary>
        /// All categories, the story's checked.
        /// </summary>
        public void FillStoryCategories()
        {
            IDCollection ids = new IDCollection();
            if (StoryEditing)
            {
                ids = CheckedCategoryIDs(StoryCategoriesTreeView);
            }
            else if (StoryStatus != StatusType.Unloaded)
            {
                ids = MainStory.CategoryIDs;
            }
            FillCategoryTree(StoryCategoriesTreeView, ids);
        }

        private void FillStoryTree(System.Windows.Forms.TreeView tree, IDCollection storyIDs)
        {
            IDCollection ids = StoryEditing ? Trees.GetIDs(tree.Nodes) : StoryStatus == StatusType.Unloaded ? new IDCollection() : storyIDs;

            tree.BeginUpdate();
            tree.Nodes.Clear();
            foreach (string id in ids)
            {
                JournalItem item = MainJournal.GetItem(id) as JournalItem;
                if (MainJournal.IsVisible(item))
                {
                    tree.Nodes.Add(item.Node);
                }
            }
            tree.EndUpdate();
        }

        #endregion

        #region Story tab

        private void newStoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseStory(false);
            if (StoryStatus == StatusType.Unloaded)
            {
                MainStory = MainJournal.Stories.New;
                MainStory.Name = "New Story";
                ShowStory(StatusType.Editing);
                JournalItemTabControl.SelectedTab = StoryTabPage;
                StoryTitleTextBox.Focus();
                StoryTitleTextBox.SelectAll();
            }
        }

        private void StoryEditToolStripButton_Click(object sender, EventArgs e)
        {
            EditStory();
        }

        private void StoryApplyToolStripButton_Click(object sender, EventArgs e)
        {
            SaveStory();
        }

        private void StoryCancelToolStripButton_Click(object sender, EventArgs e)
        {
            CancelStory();
        }

        private void StoryDeleteToolStripButton_Click(object sender, EventArgs e)
        {
            DeleteStory(MainStory.ID);
        }

        private void StoryCloseToolStripButton_Click(object sender, EventArgs e)
        {
            CloseStory(false);
        }

        /// <summary>
        /// Shows the story again as the journal holds it, offering to apply pending edits first.
        /// </summary>
        private void StoryReloadButton_Click(object sender, EventArgs e)
        {
            if (MainStory != null && !MainJournal.Stories.Contains(MainStory))
            {
                CloseStory(false);
            }
            else if (StoryStatus != StatusType.Unloaded)
            {
                OpenStory(MainStory.ID);
            }
        }

        private void StoryHelpToolStripButton_Click(object sender, EventArgs e)
        {
            JaltaVan.Tools.Help.OpenHelp("stories.html");
        }

        /// <summary>
        /// The flag is written to the story by Apply, as the place tab's twin leaves it.
        /// </summary>
        private void StorySecureCheckBox_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void buttonStoryEntryUp_Click(object sender, EventArgs e)
        {
            MoveStoryEntry(-1);
        }

        private void buttonStoryEntryDown_Click(object sender, EventArgs e)
        {
            MoveStoryEntry(1);
        }

        /// <summary>
        /// Moves the selected entry of the story by step places while editing.
        /// </summary>
        private void MoveStoryEntry(int step)
        {
            TreeNode node = StoryEntriesTreeView.SelectedNode;
            if (StoryEditing && node != null && node.Parent == null && node.Index + step >= 0 && node.Index + step < StoryEntriesTreeView.Nodes.Count)
            {
                int index = node.Index + step;
                StoryEntriesTreeView.Nodes.Remove(node);
                StoryEntriesTreeView.Nodes.Insert(index, node);
                StoryEntriesTreeView.SelectedNode = node;
            }
        }

        /// <summary>
        /// Any button selects the clicked entry, so Up and Down (and the context menu) act on it.
        /// </summary>
        private void StoryEntriesTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            StoryEntriesTreeView.SelectedNode = e.Node;
        }

        /// <summary>
        /// A category tree (story or entry) can be checked by the user only while its item is
        /// being edited.
        /// </summary>
        private void TreeViewCategories_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            StatusType status = sender == StoryCategoriesTreeView ? StoryStatus : EntryStatus;
            e.Cancel = e.Action != TreeViewAction.Unknown && status != StatusType.Editing && status != StatusType.New;
        }

        #endregion

        #region Context menu

        /// <summary>
        /// The tree the story menu (or the Delete key) acts on: the Stories pane or a place's or
        /// person's stories; the last used tree, as the menu's source may be an older one.
        /// </summary>
        private System.Windows.Forms.TreeView StoryMenuTree
        {
            get
            {
                return LastSelectedTree != null && LastSelectedTree.ContextMenuStrip == StoryContextMenu ? LastSelectedTree : StoryContextMenu.SourceControl as System.Windows.Forms.TreeView;
            }
        }

        /// <summary>
        /// The ID of the story selected in that tree, or null.
        /// </summary>
        private string StoryMenuID
        {
            get
            {
                JournalNode node = StoryMenuTree == null ? null : StoryMenuTree.SelectedNode as JournalNode;
                return node != null && node.NodeType == JournalNodeType.Story && node.ID.Length > 0 ? node.ID : null;
            }
        }

        /// <summary>
        /// True when the menu's tree is a tag tree whose item is being edited.
        /// </summary>
        private bool StoryMenuTreeEditing
        {
            get
            {
                StatusType status = StoryMenuTree == PlaceStoriesTreeView ? PlaceStatus : StoryMenuTree == PersonStoriesTreeView ? PersonStatus : StatusType.Unloaded;
                return status == StatusType.Editing || status == StatusType.New;
            }
        }

        private void contextMenuStripStories_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool selected = StoryMenuID != null;
            bool pane = StoryMenuTree == StoriesTreeView;
            viewToolStripMenuItem.Enabled = renameStoryToolStripMenuItem.Enabled = selected;
            deleteStoryToolStripMenuItem.Enabled = selected && (pane || StoryMenuTreeEditing);
            removeAndDeleteStoryToolStripMenuItem.Visible = !pane;
            removeAndDeleteStoryToolStripMenuItem.Enabled = selected;
            newToolStripMenuItem.Enabled = MainJournal.Loaded;
            addStoryToolStripMenuItem.Enabled = StoryMenuTreeEditing;
        }

        private void viewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (StoryMenuID != null)
            {
                OpenStory(StoryMenuID);
            }
        }

        /// <summary>
        /// In the Stories pane deletes the story (after asking); in a tag tree removes its link.
        /// </summary>
        private void deleteStoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string id = StoryMenuID;
            if (id != null && StoryMenuTree == StoriesTreeView)
            {
                DeleteStory(id);
            }
            else if (id != null)
            {
                Trees.RemoveNodeFrom(StoryMenuTree.Nodes, id);
            }
        }

        private void removeAndDeleteStoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (StoryMenuID != null)
            {
                DeleteStory(StoryMenuID);
            }
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            newStoryToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Links the picked stories, of those not yet in the menu's tag tree, into that tree.
        /// </summary>
        private void addStoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.TreeView tree = StoryMenuTree;
            IDCollection linked = Trees.GetIDs(tree.Nodes);
            IDCollection ids = new IDCollection();
            using (PickerForm picker = new PickerForm("Add stories", MainJournal.Stories.FindAll(s => MainJournal.IsVisible(s) && !linked.Contains(s.ID))))
            {
                picker.ItemsListBox.DisplayMember = "Name";
                if (picker.ShowDialog(this) == DialogResult.OK)
                {
                    foreach (Story story in picker.ItemsListBox.CheckedItems)
                    {
                        ids.Add(story.ID);
                    }
                }
            }
            if (tree == PlaceStoriesTreeView)
            {
                AddPlaceStories(MainPlace.ID, ids);
            }
            else
            {
                ids.ForEach(id => Trees.ReplaceNodeIn(tree.Nodes, StoryToEdit(id).Node, true));
            }
        }

        #endregion
    }
}
