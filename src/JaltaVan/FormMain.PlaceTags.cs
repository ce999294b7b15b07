/*
 * Keeps the place editor's tree views and a place's linked ID lists in step with each other. The
 * Add methods merge incoming IDs ahead of the existing ones. They show the new nodes when the
 * place is MainPlace and tell the open attachment, story or entry about the link. They store the
 * merged list unless MainPlace is being edited, in which case the tree views hold the pending
 * list. The Update methods replace a list outright. Each Fill method rebuilds one tree view,
 * reading IDs back from the tree before clearing it while PlaceStatus is Editing so unsaved
 * changes survive, and otherwise reading MainPlace's stored lists.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

using JaltaVan.Core;
using JaltaVan.Tools;

namespace JaltaVan
{
    public partial class FormMain : Form
    {
        #region Places

        /* Places can be associated with attachments, stories, people, media, and other places */

        public void AddPlaceAttachments(string id, IDCollection attachmentIDs)
        {
            Place place = PlaceToEdit(id);
            IDCollection newIDs = new IDCollection();
            // Starts as the stored list. When MainPlace is being edited, it is replaced just below
            // by the tree's order, because unsaved additions and reorders live only in
            // PlaceAttachmentsTreeView until the place is applied.
            IDCollection currentIDs = place.AttachmentIDs;
            if (place == MainPlace && PlaceStatus == StatusType.Editing)
            {
                // Get the current nodes in order
                currentIDs = JaltaVan.Tools.Trees.GetIDs(PlaceAttachmentsTreeView.Nodes);
            }

            // Keeps only IDs that are not already linked. Example: current [a, b] and incoming [b,
            // c] give newIDs [c].
            foreach (string added in attachmentIDs)
            {
                if (!currentIDs.Contains(added))
                {
                    newIDs.Add(added);
                }
            }

            // Nodes are shown for MainPlace whether or not it is being edited, so the open place's
            // tree always lists the new links.
            if (place == MainPlace)
            {
                foreach (string added in newIDs)
                {
                    // Looks each new ID up in the journal's attachments and inserts its rooted
                    // node, so it matches the nodes FillPlaceAttachments builds.
                    JaltaVan.Tools.Trees.ReplaceNodeIn(PlaceAttachmentsTreeView.Nodes, MainJournal.Attachments.Get(added).RootedNode, true);
                }
            }

            // Update other places as needed; a place being edited does it when it is applied
            if (AttachmentStatus != StatusType.Unloaded && !(MainPlace == place && PlaceStatus == Core.StatusType.Editing))
            {
                // Only the attachment open in the attachment editor is told about the new link; no
                // other attachment is touched here.
                if (newIDs.Contains(MainAttachment.ID))
                {
                    UpdateAttachmentPlace(MainAttachment.ID, place.ID, true);
                }
            }

            // Skipped while MainPlace is being edited, which leaves place.AttachmentIDs unchanged;
            // the tree view then holds the pending list.
            if (!(MainPlace == place && PlaceStatus == Core.StatusType.Editing))
            {
                // Save the attachments in the proper order
                newIDs.AddRange(currentIDs.ToArray());
                // New IDs come first. With the example above, the stored list becomes [c, a, b].
                place.AttachmentIDs = newIDs;
            }

            // Fill places media as needed
            FillPlaceMedia();
        }

        /// <summary>
        /// Replaces the whole attachment list; the media view is filled from the new list.
        /// </summary>
        public void UpdatePlaceAttachments(string id, IDCollection attachmentIDs)
        {
            Place place = PlaceToEdit(id);

            // Skipped when no attachment is loaded, because MainAttachment is read inside this
            // block.
            if (AttachmentStatus != StatusType.Unloaded)
            {
                if (attachmentIDs.Contains(MainAttachment.ID))
                {
                    UpdateAttachmentPlace(MainAttachment.ID, place.ID, true);
                }
            }

            // Unlike AddPlaceAttachments, this stores the list even while MainPlace is being
            // edited and adds no tree node.
            place.AttachmentIDs = attachmentIDs;
            FillPlaceMedia();
        }

        public void AddPlaceStories(string id, Core.IDCollection storyIDs)
        {
            Place place = PlaceToEdit(id);
            IDCollection newIDs = new IDCollection();
            IDCollection currentIDs = place.StoryIDs;

            // While MainPlace is being edited, the stories tree is the source of truth for the
            // order, as with attachments.
            if (place == MainPlace && PlaceStatus == StatusType.Editing)
            {
                // Get the current nodes in order
                currentIDs = JaltaVan.Tools.Trees.GetIDs(PlaceStoriesTreeView.Nodes);
            }

            foreach (string added in storyIDs)
            {
                // Drops IDs that are already linked, so repeating a call adds nothing the second
                // time.
                if (!currentIDs.Contains(added))
                {
                    newIDs.Add(added);
                }
            }

            if (place == MainPlace)
            {
                foreach (string added in newIDs)
                {
                    JaltaVan.Tools.Trees.ReplaceNodeIn(PlaceStoriesTreeView.Nodes, MainJournal.Stories.Get(added).Node, true);
                }
            }

            // Update other places as needed
            if (StoryStatus != StatusType.Unloaded)
            {
                // Unlike the attachment and entry versions, this runs even while MainPlace is
                // being edited. It puts the place's node straight into the open story's places
                // tree instead of calling an update method.
                if (newIDs.Contains(MainStory.ID))
                {
                    JaltaVan.Tools.Trees.ReplaceNodeIn(StoryPlacesTreeView.Nodes, place.Node, true);
                }
            }

            if (!(MainPlace == place && PlaceStatus == Core.StatusType.Editing))
            {
                // Save the ids in the proper order
                newIDs.AddRange(currentIDs.ToArray());
                // Same order rule as attachments: new IDs first, then the existing ones.
                place.StoryIDs = newIDs;
            }
        }

        public void UpdatePlaceStories(string id, Core.IDCollection storyIDs)
        {
            Place place = PlaceToEdit(id);

            if (StoryStatus != StatusType.Unloaded)
            {
                if (storyIDs.Contains(MainStory.ID))
                {
                    // Only the story open in the story editor gets the place node added to its
                    // places tree.
                    JaltaVan.Tools.Trees.ReplaceNodeIn(StoryPlacesTreeView.Nodes, place.Node, true);
                }
            }

            // Stored unconditionally, even while MainPlace is being edited.
            place.StoryIDs = storyIDs;
        }

        public void AddPlaceEntries(string id, IDCollection entryIDs)
        {
            Place place = PlaceToEdit(id);
            IDCollection newIDs = new IDCollection();
            IDCollection currentIDs = place.EntryIDs;

            // Edited entries are read from the tree in display order so pending changes are not
            // lost.
            if (place == MainPlace && PlaceStatus == StatusType.Editing)
            {
                // Get the current nodes in order
                currentIDs = JaltaVan.Tools.Trees.GetIDs(PlaceEntriesTreeView.Nodes);
            }

            foreach (string added in entryIDs)
            {
                if (!currentIDs.Contains(added))
                {
                    newIDs.Add(added);
                }
            }

            if (place == MainPlace)
            {
                foreach (string added in newIDs)
                {
                    // Entries are found in MainJournal.AllEntries, not in a per-type collection.
                    JaltaVan.Tools.Trees.ReplaceNodeIn(PlaceEntriesTreeView.Nodes, MainJournal.AllEntries.Get(added).Node, true);
                }
            }

            // Update other places as needed; a place being edited does it when it is applied
            if (EntryStatus != StatusType.Unloaded && !(MainPlace == place && PlaceStatus == Core.StatusType.Editing))
            {
                // Runs only when an entry is loaded and MainPlace is not being edited; otherwise
                // the link is handled when the place is applied.
                if (newIDs.Contains(MainEntry.ID))
                {
                    UpdateEntryPlace(MainEntry.ID, place.ID, true);
                }
            }

            if (!(MainPlace == place && PlaceStatus == Core.StatusType.Editing))
            {
                // Save the ids in the proper order
                newIDs.AddRange(currentIDs.ToArray());
                // New entries go ahead of the existing ones in the stored list.
                place.EntryIDs = newIDs;
            }
        }

        public void UpdatePlaceEntries(string id, IDCollection entryIDs)
        {
            Place place = PlaceToEdit(id);

            if (EntryStatus != StatusType.Unloaded)
            {
                if (entryIDs.Contains(MainEntry.ID))
                {
                    // The open entry is updated only if it is one of the IDs in the replacement
                    // list.
                    UpdateEntryPlace(MainEntry.ID, place.ID, true);
                }
            }

            place.EntryIDs = entryIDs;
        }

        public void FillPlaces()
        {
            // Suspends redrawing until EndUpdate below, so clearing and re-adding many nodes
            // repaints once.
            PlacesTreeView.BeginUpdate();
            PlacesTreeView.Nodes.Clear();
            // An unloaded journal leaves the places tree empty.
            if (MainJournal.Loaded)
            {
                // Each root node is laid out according to this organization list.
                List<JournalNodeType> organization = PlacesOrganization;
                PlaceCollection places = MainJournal.Places;
                if (MainJournal.LowSecurity)
                {
                    // With low security on, only the Unsecure subset of places is listed.
                    places = places.Unsecure;
                }

                foreach (JournalNode branch in places.RootedNodes)
                {
                    JaltaVan.Tools.Trees.AddNodeTo(PlacesTreeView.Nodes, branch, organization);
                }
            }
            PlacesTreeView.EndUpdate();
        }

        #endregion

        #region Media

        public void FillPlaceMedia()
        {
            // Get the IDs
            IDCollection ids = null;
            // Read before the media tree is cleared. While editing, the attachments tree is the
            // source, so the media view reflects unsaved additions and removals.
            if (PlaceStatus == StatusType.Editing)
            {
                ids = JaltaVan.Tools.Trees.GetIDs(PlaceAttachmentsTreeView.Nodes);
            }

            // Make the videos, audio, images folders
            PlaceMediaTreeView.BeginUpdate();
            PlaceMediaTreeView.Nodes.Clear();

            if (PlaceStatus != StatusType.Unloaded)
            {
                // These captions must match the cases in PlaceMediaTreeView_NodeMouseDoubleClick,
                // which dispatches on the parent node's text.
                System.Windows.Forms.TreeNode videoNode = new TreeNode("Videos");
                System.Windows.Forms.TreeNode audioNode = new TreeNode("Audio");
                System.Windows.Forms.TreeNode imagesNode = new TreeNode("Images");

                if (ids == null)
                {
                    // When not editing, the stored list of the loaded place is used.
                    ids = MainPlace.AttachmentIDs;
                }
                foreach (string id in ids)
                {
                    Attachment file = MainJournal.Attachments.Get(id);
                    // IDs with no matching attachment are skipped.
                    if (file != null)
                    {
                        // Files whose media type is none of these three are not shown in the media
                        // view.
                        switch (JaltaVan.Tools.FileSystem.GetMediaType(file.FileInfo.FullName))
                        {
                            case JaltaVan.Tools.FileSystem.MediaType.Audio:
                                audioNode.Nodes.Add(file.Node);
                                break;
                            case JaltaVan.Tools.FileSystem.MediaType.Video:
                                videoNode.Nodes.Add(file.Node);
                                break;
                            case JaltaVan.Tools.FileSystem.MediaType.Image:
                                imagesNode.Nodes.Add(file.Node);
                                break;
                        }//end switch (JaltaVan.Tools.FileSystem.GetMediaType(file.FileInfo.FullName))
                    }//end if (file != null)
                }//end foreach (string id in ids)

                // Empty folders are left out. Folders that do appear are expanded, in the order
                // Videos, Audio, Images.
                if (videoNode.Nodes.Count > 0)
                {
                    PlaceMediaTreeView.Nodes.Add(videoNode);
                    videoNode.Expand();
                }
                if (audioNode.Nodes.Count > 0)
                {
                    PlaceMediaTreeView.Nodes.Add(audioNode);
                    audioNode.Expand();
                }
                if (imagesNode.Nodes.Count > 0)
                {
                    PlaceMediaTreeView.Nodes.Add(imagesNode);
                    imagesNode.Expand();
                }
            }

            PlaceMediaTreeView.EndUpdate();
        }
        #endregion

        #region Setup

        public void FillPlaceRegion()
        {
            string placeID = string.Empty;
            // While editing, remembers the chosen region by ID because Items is about to be
            // rebuilt. The upper bound leaves out the trailing <None> item, which is not a place.
            if (PlaceStatus == StatusType.Editing && PlaceRegionComboBox.SelectedIndex > -1 && PlaceRegionComboBox.SelectedIndex < PlaceRegionComboBox.Items.Count - 1)
            {
                // The index maps straight into MainJournal.Places because the combo box holds one
                // item per place, in the same order.
                placeID = MainJournal.Places[PlaceRegionComboBox.SelectedIndex].ID;
            }

            PlaceRegionComboBox.Items.Clear();
            foreach (Place place in MainJournal.Places)
            {
                // MainPlace's own slot shows <None> instead of its name, so a place cannot choose
                // itself while the indices stay aligned with MainJournal.Places.
                if (place != MainPlace)
                {
                    PlaceRegionComboBox.Items.Add(place.Name);
                }
                else
                {
                    PlaceRegionComboBox.Items.Add("<None>");
                }
            }
            // Trailing item at index Places.Count. The change handler turns selecting it into no
            // selection.
            PlaceRegionComboBox.Items.Add("<None>");

            // Restores the remembered choice; otherwise a loaded place shows its stored parent.
            if (placeID.Length > 0)
            {
                PlaceRegionComboBox.SelectedIndex = MainJournal.Places.IndexOf(placeID);
            }
            else if (PlaceStatus != StatusType.Unloaded)
            {
                PlaceRegionComboBox.SelectedIndex = MainJournal.Places.IndexOf(MainPlace.ParentID);
            }
        }

        public void FillPlaceSubplaces()
        {
            // Get the IDs
            IDCollection ids = null;
            // IDs are captured before Clear, because reading them afterwards would lose unsaved
            // subplaces. The other Fill methods below follow the same order.
            if (PlaceStatus == StatusType.Editing)
            {
                ids = JaltaVan.Tools.Trees.GetIDs(PlaceSubplacesTreeView.Nodes);
            }

            PlaceSubplacesTreeView.BeginUpdate();
            PlaceSubplacesTreeView.Nodes.Clear();

            // ids is null only when not editing. In that case the stored ChildrenIDs are used, or
            // nothing at all when no place is loaded.
            if (ids == null)
            {
                if (PlaceStatus != StatusType.Unloaded)
                {
                    foreach (string id in MainPlace.ChildrenIDs)
                    {
                        PlaceSubplacesTreeView.Nodes.Add(MainJournal.Places.Get(id).Node);
                    }
                }
            }
            else
            {
                foreach (string id in ids)
                {
                    PlaceSubplacesTreeView.Nodes.Add(MainJournal.Places.Get(id).Node);
                }
            }

            PlaceSubplacesTreeView.EndUpdate();
        }

        public void FillPlaceAttachments()
        {
            // Get the IDs
            IDCollection ids = null;
            // Captured before the tree is cleared two lines below.
            if (PlaceStatus == StatusType.Editing)
            {
                ids = JaltaVan.Tools.Trees.GetIDs(PlaceAttachmentsTreeView.Nodes);
            }

            PlaceAttachmentsTreeView.BeginUpdate();
            PlaceAttachmentsTreeView.Nodes.Clear();

            if (ids == null)
            {
                if (PlaceStatus != StatusType.Unloaded)
                {
                    foreach (string id in MainPlace.AttachmentIDs)
                    {
                        // Attachments are inserted through ReplaceNodeIn with their RootedNode,
                        // while subplaces, people, stories and entries are added as plain nodes.
                        JaltaVan.Tools.Trees.ReplaceNodeIn(PlaceAttachmentsTreeView.Nodes, AttachmentToEdit(id).RootedNode, true);
                    }
                }
            }
            else
            {
                foreach (string id in ids)
                {
                    JaltaVan.Tools.Trees.ReplaceNodeIn(PlaceAttachmentsTreeView.Nodes, AttachmentToEdit(id).RootedNode, true);
                }
            }

            PlaceAttachmentsTreeView.EndUpdate();
        }

        public void FillPlacePeople()
        {
            // Get the IDs
            IDCollection ids = null;
            if (PlaceStatus == StatusType.Editing)
            {
                // Pending people are read from the tree in display order.
                ids = JaltaVan.Tools.Trees.GetIDs(PlacePeopleTreeView.Nodes);
            }

            PlacePeopleTreeView.BeginUpdate();
            PlacePeopleTreeView.Nodes.Clear();

            if (ids == null)
            {
                if (PlaceStatus != StatusType.Unloaded)
                {
                    foreach (string id in MainPlace.PersonIDs)
                    {
                        PlacePeopleTreeView.Nodes.Add(PersonToEdit(id).Node);
                    }
                }
            }
            else
            {
                foreach (string id in ids)
                {
                    PlacePeopleTreeView.Nodes.Add(PersonToEdit(id).Node);
                }
            }

            PlacePeopleTreeView.EndUpdate();
        }

        public void FillPlaceStories()
        {
            // Get the IDs
            IDCollection ids = null;
            if (PlaceStatus == StatusType.Editing)
            {
                // Same capture-then-clear order, applied to stories.
                ids = JaltaVan.Tools.Trees.GetIDs(PlaceStoriesTreeView.Nodes);
            }

            PlaceStoriesTreeView.BeginUpdate();
            PlaceStoriesTreeView.Nodes.Clear();

            if (ids == null)
            {
                if (PlaceStatus != StatusType.Unloaded)
                {
                    foreach (string id in MainPlace.StoryIDs)
                    {
                        PlaceStoriesTreeView.Nodes.Add(StoryToEdit(id).Node);
                    }
                }
            }
            else
            {
                foreach (string id in ids)
                {
                    PlaceStoriesTreeView.Nodes.Add(StoryToEdit(id).Node);
                }
            }

            PlaceStoriesTreeView.EndUpdate();
        }

        public void FillPlaceEntries()
        {
            // Get the IDs
            IDCollection ids = null;
            if (PlaceStatus == StatusType.Editing)
            {
                // Same capture-then-clear order, applied to entries.
                ids = JaltaVan.Tools.Trees.GetIDs(PlaceEntriesTreeView.Nodes);
            }

            PlaceEntriesTreeView.BeginUpdate();
            PlaceEntriesTreeView.Nodes.Clear();

            if (ids == null)
            {
                if (PlaceStatus != StatusType.Unloaded)
                {
                    foreach (string id in MainPlace.EntryIDs)
                    {
                        PlaceEntriesTreeView.Nodes.Add(EntryToEdit(id).Node);
                    }
                }
            }
            else
            {
                foreach (string id in ids)
                {
                    PlaceEntriesTreeView.Nodes.Add(EntryToEdit(id).Node);
                }
            }

            PlaceEntriesTreeView.EndUpdate();
        }

        #endregion   
    }
}
