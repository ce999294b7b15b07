/*
 * Follows an attachment on a place through the main form. A file added while the place's
 * attachment tree is the last selected tree is copied into the journal's attachment folder and
 * linked both ways. Removing and deleting it, with the confirmation answered Yes, then removes the
 * copy, the record, the place's link and the tree node, while the source file stays.
 */
using System.IO;
using JaltaVan.Core;
using JaltaVan.Tools;
using Xunit;

namespace JaltaVan.Tests
{
    public class AttachmentsTests
    {
        [Fact]
        public void FileAddedToPlaceIsCopiedLinkedThenRemovedAndDeleted()
        {
            using (FormMain form = new FormMain())
            {
                form.Show();
                form.CreateJournal(TestUi.NewFolder(), "Trips", string.Empty);
                Place place = form.MainJournal.Places.New;
                place.Name = "Rome";
                form.MainJournal.Places.Add(place);
                form.OpenPlace(place.ID);
                System.Windows.Forms.TreeView tree = TestUi.Field<System.Windows.Forms.TreeView>(form, "PlaceAttachmentsTreeView");
                // This makes the added file go to the opened place, as the place link assertions
                // below show.
                form.LastSelectedTree = tree;

                string source = Path.Combine(TestUi.NewFolder(), "notes.txt");
                File.WriteAllText(source, "Colosseum");
                // One file is added, so the first returned ID is its ID.
                string id = form.AddAttachments(string.Empty, new[] { source })[0];

                Attachment attachment = form.MainJournal.Attachments.Get(id);
                string copy = attachment.FileInfo.FullName;
                // The copy keeps the source file's name.
                Assert.Equal(Path.Combine(form.MainJournal.AttachmentDirectory, "notes.txt"), copy);
                Assert.Equal("Colosseum", File.ReadAllText(copy));
                Assert.Equal(new IDCollection { id }, place.AttachmentIDs);
                Assert.Equal(place.ID, attachment.PlaceID);

                tree.SelectedNode = tree.Nodes[0];
                // Answering clicks Yes on the confirmation dialog that the handler opens.
                TestUi.Answering(dialog => TestUi.Click(dialog, "Yes"), () => TestUi.Handler(form, "removeAndDeleteAttachmentToolStripMenuItem_Click"));

                Assert.False(File.Exists(copy));
                // Only the copy is deleted, never the file it came from.
                Assert.True(File.Exists(source));
                Assert.Null(form.MainJournal.Attachments.Get(id));
                Assert.Empty(place.AttachmentIDs);
                Assert.Empty(tree.Nodes);
            }
        }
    }
}
