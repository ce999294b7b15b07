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
        #region Place tab

        /// <summary>
        /// The journal's place with the ID, or the new place being edited that is not in the
        /// journal yet; null when there is none.
        /// </summary>
        public Place PlaceToEdit(string id)
        {
            Place place = MainJournal.Places.Get(id);
            if (place == null && MainPlace != null && MainPlace.ID == id)
            {
                place = MainPlace;
            }
            return place;
        }

        /// <summary>
        /// Shows the place in the Place tab and brings the tab to front; pending edits of the
        /// place shown are offered to be applied first (Cancel keeps them).
        /// </summary>
        public void OpenPlace(string id)
        {
            if (PlaceStatus == StatusType.Editing)
            {
                ClosePlace(false);
                if (PlaceStatus != StatusType.Unloaded)
                {
                    return;
                }
            }
            MainPlace = PlaceToEdit(id);
            PlaceStatus = MainPlace == null ? StatusType.Unloaded : StatusType.Viewing;
            LoadPlace();
            JournalItemTabControl.SelectedTab = PlaceTabPage;
        }

        /// <summary>
        /// Edits the place as saved (a rename in a tree or a link made elsewhere may have changed
        /// it since it was shown).
        /// </summary>
        public void EditPlace()
        {
            LoadPlace();
            PlaceStatus = StatusType.Editing;
            UpdatePlaceControls();
        }

        /// <summary>
        /// Applies the tab to the place: its fields, and the five tag trees (the source of truth
        /// while editing) with the other side of each link. A new place joins the journal here.
        /// </summary>
        public void SavePlace()
        {
            Place place = MainPlace;
            string regionID = SelectedRegionID();
            if (MainJournal.Places.Get(place.ID) == null)
            {
                MainJournal.Places.Add(place);
            }

            place.Name = PlaceNameTextBox.Text;
            place.Secure = PlaceSecureCheckBox.Checked;
            place.Status = PlaceStatusCheckBox.Checked ? CompletionStatusType.Complete : CompletionStatusType.InProgress;
            place.Description = PlaceDescriptionTextBox.Text;
            place.Address = PlaceAddressTextBox.Text;
            place.Latitude = PlaceLatitudeTextBox.Text;
            place.Longitude = PlaceLongitudeTextBox.Text;
            // "Unknown" (2) and no choice are stored as -1.
            place.LocationType = PlaceLocationTypeComboBox.SelectedIndex < 2 ? PlaceLocationTypeComboBox.SelectedIndex : -1;
            place.ParentID = regionID;
            place.PictureID = (string)PlacePictureBox.Tag;
            place.DateModified = DateTime.Now;

            LinkToPlace(MainJournal.Places, Trees.GetIDs(PlaceSubplacesTreeView.Nodes), p => p.ParentID, (p, v) => p.ParentID = v, null);

            IDCollection ids = Trees.GetIDs(PlaceEntriesTreeView.Nodes);
            LinkToPlace(MainJournal.AllEntries, ids, e => e.PlaceID, (e, v) => e.PlaceID = v, p => p.EntryIDs);
            UpdatePlaceEntries(place.ID, ids);

            ids = Trees.GetIDs(PlaceAttachmentsTreeView.Nodes);
            LinkToPlace(MainJournal.Attachments, ids, a => a.PlaceID, (a, v) => a.PlaceID = v, p => p.AttachmentIDs);
            UpdatePlaceAttachments(place.ID, ids);

            ids = Trees.GetIDs(PlacePeopleTreeView.Nodes);
            LinkToPlace(MainJournal.People, ids, p => p.PlaceID, (p, v) => p.PlaceID = v, p => p.PersonIDs);
            place.PersonIDs = ids;

            ids = Trees.GetIDs(PlaceStoriesTreeView.Nodes);
            foreach (Story story in MainJournal.Stories)
            {
                if (!ids.Contains(story.ID))
                {
                    story.PlaceIDs.Remove(place.ID);
                }
                else if (!story.PlaceIDs.Contains(place.ID))
                {
                    story.PlaceIDs.Add(place.ID);
                }
            }
            UpdatePlaceStories(place.ID, ids);

            MainJournal.Changed = true;
            PlaceStatus = StatusType.Viewing;
            LoadPlace();
            FillPlaces();
        }

        /// <summary>
        /// Drops the pending edits: the place is shown as saved again; a new place is dropped.
        /// </summary>
        public void CancelPlace()
        {
            if (MainJournal.Places.Get(MainPlace.ID) == null)
            {
                ClosePlace(true);
                return;
            }
            PlaceStatus = StatusType.Viewing;
            LoadPlace();
        }

        /// <summary>
        /// Clears the Place tab. Unless forced, pending edits are offered to be applied first;
        /// Cancel keeps the place open.
        /// </summary>
        public void ClosePlace(bool force)
        {
            if (!force && PlaceStatus == StatusType.Editing)
            {
                switch (MessageBox.Show("Apply the changes to the place \"" + PlaceNameTextBox.Text + "\"?", "Place", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        SavePlace();
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }
            MainPlace = null;
            PlaceStatus = StatusType.Unloaded;
            LoadPlace();
        }

        /// <summary>
        /// Asks, then removes the place from the journal with every reference to it (subplaces
        /// lose their region, entries, attachments, people and stories their link).
        /// </summary>
        public void DeletePlace(string id)
        {
            Place place = PlaceToEdit(id);
            if (MessageBox.Show("Delete the place \"" + place.Name + "\"?", "Delete Place", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }
            if (place == MainPlace)
            {
                ClosePlace(true);
            }
            bool entryShown = EntryStatus != StatusType.Unloaded && MainEntry.PlaceID == id;
            bool attachmentShown = AttachmentStatus != StatusType.Unloaded && MainAttachment.PlaceID == id;
            string regionID = SelectedRegionID();

            MainJournal.Places.Remove(id);

            if (entryShown)
            {
                UpdateEntryPlace(MainEntry.ID, string.Empty, false);
            }
            if (attachmentShown)
            {
                UpdateAttachmentPlace(MainAttachment.ID, string.Empty, false);
            }
            Trees.RemoveNodeFrom(StoryPlacesTreeView.Nodes, id);
            Trees.RemoveNodeFrom(PlaceSubplacesTreeView.Nodes, id);
            if (PlaceStatus != StatusType.Unloaded)
            {
                // The region list is indexed like the journal's places, which just changed.
                PlaceRegionComboBox.SelectedIndex = -1;
                FillPlaceRegion();
                PlaceRegionComboBox.SelectedIndex = MainJournal.Places.IndexOf(regionID);
            }
            FillPlaces();
        }

        /// <summary>
        /// Sets the place's picture (empty for none) and shows it; while the place is edited it
        /// is kept with the tab until applied. With updateOthers the picture is also linked to
        /// the place's attachments.
        /// </summary>
        public void UpdatePlacePicture(string id, string pictureID, bool updateOthers)
        {
            Place place = PlaceToEdit(id);
            if (place == MainPlace)
            {
                PlacePictureBox.Tag = pictureID;
                ShowPicture(PlacePictureBox, pictureID);
            }
            if (!(place == MainPlace && PlaceStatus == StatusType.Editing))
            {
                place.PictureID = pictureID;
            }
            if (updateOthers && pictureID.Length > 0)
            {
                AddPlaceAttachments(id, new IDCollection { pictureID });
            }
        }

        private void PlaceReloadButton_Click(object sender, EventArgs e)
        {
            OpenPlace(MainPlace.ID);
        }

        private void newPlaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NewPlace(string.Empty);
        }

        private void PlacePictureBox_Resize(object sender, EventArgs e)
        {
            if (PlaceStatus != StatusType.Unloaded)
            {
                ShowPicture(PlacePictureBox, (string)PlacePictureBox.Tag);
            }
        }

        /// <summary>
        /// Opens a new place (in the region parentID, or none) for editing; it joins the journal
        /// when applied.
        /// </summary>
        private void NewPlace(string parentID)
        {
            ClosePlace(false);
            if (PlaceStatus != StatusType.Unloaded)
            {
                return;
            }
            MainPlace = MainJournal.Places.New;
            MainPlace.Name = "New Place";
            MainPlace.ParentID = parentID;
            PlaceStatus = StatusType.Editing;
            LoadPlace();
            JournalItemTabControl.SelectedTab = PlaceTabPage;
            PlaceNameTextBox.Focus();
            PlaceNameTextBox.SelectAll();
        }

        /// <summary>
        /// Fills the tab from MainPlace (empty when unloaded) and sets what can be used.
        /// </summary>
        private void LoadPlace()
        {
            Place place = PlaceStatus == StatusType.Unloaded ? new Place() : MainPlace;
            PlaceNameTextBox.Text = place.Name;
            PlaceDescriptionTextBox.Text = place.Description;
            PlaceAddressTextBox.Text = place.Address;
            PlaceLatitudeTextBox.Text = place.Latitude;
            PlaceLongitudeTextBox.Text = place.Longitude;
            PlaceSecureCheckBox.Checked = place.Secure;
            PlaceStatusCheckBox.Checked = place.Status == CompletionStatusType.Complete;
            PlaceLocationTypeComboBox.SelectedIndex = place.LocationType < 0 ? 2 : place.LocationType;
            PlacePictureBox.Tag = place.PictureID;
            ShowPicture(PlacePictureBox, place.PictureID);

            PlaceMediaImagePictureBox.Image = null;
            PlaceMediaVideoPreviewPictureBox.Image = null;
            SizeToolStripStatusLabel.Text = string.Empty;
            PlaceMediaImagePictureBox.Tag = PlaceMediaVideoPreviewPictureBox.Tag = PlaceMediaAudioToolStripButton.Tag = null;

            FillPlaceRegion();
            FillPlaceSubplaces();
            FillPlaceAttachments();
            FillPlacePeople();
            FillPlaceStories();
            FillPlaceEntries();
            FillPlaceMedia();
            UpdatePlaceControls();
        }

        /// <summary>
        /// The tab's fields can be changed only while editing; a place must be shown for the rest.
        /// </summary>
        private void UpdatePlaceControls()
        {
            bool loaded = PlaceStatus != StatusType.Unloaded;
            bool editing = PlaceStatus == StatusType.Editing;
            foreach (TextBox box in new TextBox[] { PlaceNameTextBox, PlaceDescriptionTextBox, PlaceAddressTextBox, PlaceLatitudeTextBox, PlaceLongitudeTextBox })
            {
                box.ReadOnly = !editing;
            }
            foreach (Control control in new Control[] { PlaceSecureCheckBox, PlaceStatusCheckBox, PlaceRegionComboBox, PlaceLocationTypeComboBox, PlaceChoosePictureButton, PlaceRemovePictureButton, PlaceMediaAddButton })
            {
                control.Enabled = editing;
            }
            foreach (Control control in new Control[] { PlaceAddressFindByAddressButton, PlaceAddressFindByNameButton, PlaceCoordinatesFindByMapButton, PlaceCoordinatesFindByNameButton })
            {
                control.Enabled = loaded;
            }
            foreach (ToolStripItem item in new ToolStripItem[] { PlaceApplyToolStripButton, PlaceCancelToolStripButton, PlaceMediaImageDeleteToolStripButton, PlaceMediaVideoDeleteToolStripButton, PlaceMediaAudioDeleteToolStripButton })
            {
                item.Enabled = editing;
            }
            PlaceCloseToolStripButton.Enabled = PlaceReloadButton.Enabled = PlaceDeleteToolStripButton.Enabled = loaded;
            PlaceEditToolStripButton.Enabled = PlaceStatus == StatusType.Viewing;
            PlacePictureBox.AllowDrop = editing;
        }

        /// <summary>
        /// The ID of the place chosen as region, or empty for none.
        /// </summary>
        private string SelectedRegionID()
        {
            int index = PlaceRegionComboBox.SelectedIndex;
            return index > -1 && index < PlaceRegionComboBox.Items.Count - 1 ? MainJournal.Places[index].ID : string.Empty;
        }

        /// <summary>
        /// Makes the place link of items (one place each) match the IDs of a tag tree: listed
        /// items come to MainPlace (leaving their former place's list, linksOf), others leave it.
        /// </summary>
        private void LinkToPlace<T>(List<T> items, IDCollection ids, Func<T, string> placeOf, Action<T, string> setPlace, Func<Place, IDCollection> linksOf) where T : JournalItem
        {
            foreach (T item in items)
            {
                string placeID = placeOf(item);
                if (ids.Contains(item.ID) && placeID != MainPlace.ID)
                {
                    Place former = MainJournal.Places.Get(placeID);
                    if (former != null && linksOf != null)
                    {
                        linksOf(former).Remove(item.ID);
                    }
                    setPlace(item, MainPlace.ID);
                }
                else if (!ids.Contains(item.ID) && placeID == MainPlace.ID)
                {
                    setPlace(item, string.Empty);
                }
            }
        }

        #endregion

        #region Place menu

        /// <summary>
        /// True when the last used tree is a tag tree of places (a place's subplaces, a story's
        /// places) whose item is being edited.
        /// </summary>
        private bool PlaceTreeEdited
        {
            get
            {
                return LastSelectedTree == PlaceSubplacesTreeView ? PlaceStatus == StatusType.Editing : LastSelectedTree == StoryPlacesTreeView && StoryStatus == StatusType.Editing;
            }
        }

        /// <summary>
        /// In the Places pane Delete deletes the place; in a tag tree being edited it removes the
        /// link, and Add links existing places.
        /// </summary>
        private void contextMenuStripPlace_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool pane = LastSelectedTree == PlacesTreeView;
            bool editing = PlaceTreeEdited;
            bool place = SelectedItemNode(JournalNodeType.Place) != null;
            toolStripMenuItemViewPlace.Enabled = renamePlaceToolStripMenuItem.Enabled = removeAndDeletePlaceToolStripMenuItem.Enabled = place;
            deletePlaceToolStripMenuItem.Enabled = place && (pane || editing);
            removeAndDeletePlaceToolStripMenuItem.Visible = !pane;
            toolStripMenuItemNewPlace.Enabled = MainJournal.Loaded;
            toolStripMenuItemNewSubplace.Visible = toolStripMenuItemNewSubplace.Enabled = place;
            addPlaceToolStripMenuItem.Enabled = editing;
        }

        private void toolStripMenuItemViewPlace_Click(object sender, EventArgs e)
        {
            OpenPlace(SelectedItemNode(JournalNodeType.Place).ID);
        }

        private void toolStripMenuItemNewPlace_Click(object sender, EventArgs e)
        {
            NewPlace(string.Empty);
        }

        private void toolStripMenuItemNewSubplace_Click(object sender, EventArgs e)
        {
            NewPlace(SelectedItemNode(JournalNodeType.Place).ID);
        }

        private void deletePlaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (LastSelectedTree == PlacesTreeView)
            {
                DeletePlace(SelectedItemNode(JournalNodeType.Place).ID);
            }
            else if (PlaceTreeEdited)
            {
                Trees.RemoveNodeFrom(LastSelectedTree.Nodes, SelectedItemNode(JournalNodeType.Place).ID);
            }
        }

        private void removeAndDeletePlaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeletePlace(SelectedItemNode(JournalNodeType.Place).ID);
        }

        /// <summary>
        /// Picks places that the tree does not hold yet and links them into it.
        /// </summary>
        private void addPlaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.TreeView tree = LastSelectedTree;
            IDCollection ids = Trees.GetIDs(tree.Nodes);
            List<Place> places = MainJournal.Places.FindAll(p => MainJournal.IsVisible(p) && !ids.Contains(p.ID) && !(tree == PlaceSubplacesTreeView && p == MainPlace));
            foreach (string name in PickerForm.Pick("Add Place", places.ConvertAll(p => p.Name)))
            {
                Place place = places.Find(p => p.Name == name);
                places.Remove(place);
                Trees.ReplaceNodeIn(tree.Nodes, place.Node, true);
            }
        }

        #endregion
    }
}
