/*
 * Checks the Place tab. It covers a place with a picture, a linked entry and a subplace surviving
 * save and reload, deleting a place, and choosing a picture from outside the journal.
 * PlaceWithSubplace builds the shared starting state by driving the tab: it creates Town with
 * picture.png and the journal's only entry, then Quarter with Town as its region. Links are
 * two-sided: an entry's PlaceID matches a place's EntryIDs, and a subplace's ParentID names its
 * region.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JaltaVan.Core;
using Xunit;

namespace JaltaVan.Tests
{
    public class PlacesTests
    {
        [Fact]
        public void PlaceWithSubplacePictureAndEntryIsKeptAfterSaveAndReload()
        {
            using (FormMain form = new FormMain())
            {
                Place town = PlaceWithSubplace(form);
                Place quarter = form.MainJournal.Places.Find(p => p.Name == "Quarter");
                string entryID = form.MainJournal.Entries[0].ID;
                form.MainJournal.Save();

                // Reloading from disk shows what was actually saved, not objects kept in memory.
                form.MainJournal = Journal.Load(form.MainJournal.Directory);
                Place loaded = form.MainJournal.Places.Get(town.ID);
                Assert.Equal("picture.png", loaded.PictureID);
                Assert.Equal(new[] { entryID }, loaded.EntryIDs);
                Assert.Equal(town.ID, form.MainJournal.Entries.Get(entryID).PlaceID);
                Assert.Equal(town.ID, form.MainJournal.Places.Get(quarter.ID).ParentID);

                form.OpenPlace(town.ID);
                Assert.Equal("Town", TestUi.Field<TextBox>(form, "PlaceNameTextBox").Text);
                // Trees.GetIDs reads the IDs back from the subplace and entry trees, so the tab
                // must show exactly Quarter and the one entry.
                Assert.Equal(new[] { quarter.ID }, Tools.Trees.GetIDs(TestUi.Field<TreeView>(form, "PlaceSubplacesTreeView").Nodes));
                Assert.Equal(new[] { entryID }, Tools.Trees.GetIDs(TestUi.Field<TreeView>(form, "PlaceEntriesTreeView").Nodes));
                Assert.NotNull(TestUi.Field<PictureBox>(form, "PlacePictureBox").Image);

                // The open entry added to another place whose edit is cancelled stays in its place.
                form.OpenEntry(entryID);
                form.OpenPlace(quarter.ID);
                TestUi.Handler(form, "PlaceEditToolStripButton_Click");
                form.AddPlaceEntries(quarter.ID, new IDCollection { entryID });
                TestUi.Handler(form, "PlaceCancelToolStripButton_Click");
                Assert.Equal(town.ID, form.MainJournal.Entries.Get(entryID).PlaceID);
                Assert.Equal(new[] { entryID }, form.MainJournal.Places.Get(town.ID).EntryIDs);
                form.Close();
            }
        }

        [Fact]
        public void DeletingPlaceClearsEntryPlaceAndSubplaceParent()
        {
            using (FormMain form = new FormMain())
            {
                Place town = PlaceWithSubplace(form);
                form.OpenPlace(town.ID);

                // The delete confirmation is answered Yes.
                TestUi.Answering(dialog => TestUi.Click(dialog, "Yes"), () => TestUi.Handler(form, "PlaceDeleteToolStripButton_Click"));

                Assert.Null(form.MainJournal.Places.Get(town.ID));
                // Deleting leaves no dangling IDs: the entry's PlaceID and Quarter's ParentID
                // become empty strings, and the Place tab is unloaded.
                Assert.Equal(string.Empty, form.MainJournal.Entries[0].PlaceID);
                Assert.Equal(string.Empty, form.MainJournal.Places.Find(p => p.Name == "Quarter").ParentID);
                Assert.Equal(StatusType.Unloaded, form.PlaceStatus);
            }
        }

        [Fact]
        public void PictureFromOutsideIsCopiedIntoTheAttachmentsOnlyWhenSaved()
        {
            using (FormMain form = new FormMain())
            {
                Place town = PlaceWithSubplace(form);
                form.OpenPlace(town.ID);
                // A new unique name guarantees that no attachment already has this file name.
                string name = "outside-" + System.Guid.NewGuid().ToString("N") + ".png";
                string outside = Path.Combine(TestUi.NewFolder(), name);
                using (Bitmap picture = new Bitmap(8, 8))
                {
                    picture.Save(outside, ImageFormat.Png);
                }
                // A file drop carrying the outside picture's path, given straight to the drop
                // handler.
                DragEventArgs drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { outside }), 0, 0, 0, DragDropEffects.All, DragDropEffects.Move);

                // The dialog raised by the first drop is cancelled.
                TestUi.Answering(dialog => TestUi.Click(dialog, "Cancel"), () => TestUi.Call(form, "PlacePictureBox_DragDrop", form, drop));
                // Chosen: the open dialog takes the file, the save dialog is cancelled.
                TestUi.Answering(dialog =>
                {
                    // The open and save dialogs both come through this callback. The one with an
                    // Open button gets the path typed into its editable combo box, and any other
                    // dialog is cancelled.
                    if (TestUi.All(dialog).OfType<Button>().Any(b => b.Text.Replace("&", string.Empty) == "Open"))
                    {
                        TestUi.All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = outside;
                        TestUi.Click(dialog, "Open");
                    }
                    else
                    {
                        TestUi.Click(dialog, "Cancel");
                    }
                }, () => TestUi.Handler(form, "PlaceChoosePictureButton_Click"));

                Assert.False(File.Exists(name));
                // With every save step cancelled, the place still points at picture.png.
                Assert.Equal("picture.png", form.MainPlace.PictureID);

                // Saved into the attachments while they are monitored: the copy is the picture.
                form.MainJournal.SynchronizingObject = form;
                form.MainJournal.MonitorAttachments = true;
                TestUi.Answering(dialog => TestUi.Click(dialog, "Save"), () => TestUi.Call(form, "PlacePictureBox_DragDrop", form, drop));
                Assert.Equal(name, form.MainPlace.PictureID);
            }
        }

        /// <summary>
        /// Through the Place tab: a new place "Town" with a picture and an entry linked, applied,
        /// then a new place "Quarter" in the region "Town", applied.
        /// </summary>
        private static Place PlaceWithSubplace(FormMain form)
        {
            form.MainJournal = Journal.Create(TestUi.NewFolder(), "Places", string.Empty);
            Entry entry = form.MainJournal.Entries.New;
            form.MainJournal.Entries.Add(entry);
            using (Bitmap picture = new Bitmap(8, 8))
            {
                picture.Save(Path.Combine(form.MainJournal.AttachmentDirectory, "picture.png"), ImageFormat.Png);
            }
            form.MainJournal.Attachments.Refresh();
            form.Show();
            Application.DoEvents();

            TestUi.Handler(form, "newPlaceToolStripMenuItem_Click");
            TestUi.Field<TextBox>(form, "PlaceNameTextBox").Text = "Town";
            // picture.png is already among the attachments through the Refresh above.
            form.UpdatePlacePicture(form.MainPlace.ID, "picture.png", true);
            form.AddPlaceEntries(form.MainPlace.ID, new IDCollection { entry.ID });
            TestUi.Handler(form, "PlaceApplyToolStripButton_Click");
            Place town = form.MainPlace;

            TestUi.Handler(form, "newPlaceToolStripMenuItem_Click");
            // The combo box index comes from Town's position in Places, so both must list the
            // places in the same order.
            TestUi.Field<ComboBox>(form, "PlaceRegionComboBox").SelectedIndex = form.MainJournal.Places.IndexOf(town.ID);
            TestUi.Field<TextBox>(form, "PlaceNameTextBox").Text = "Quarter";
            TestUi.Handler(form, "PlaceApplyToolStripButton_Click");
            return town;
        }
    }
}
