/*
 * Tests story editing through the main form and checks that the result survives a save and reload.
 * The first test drags three entries into a new story and reorders them. It applies and saves,
 * reloads the journal, and checks the order both in the story data and in the story's entry tree.
 * It then removes and deletes the story from the stories pane and checks that the entries
 * themselves stay. The second test saves a story whose links include secure items, opens it
 * without unlocking, and applies an edit. After unlocking, every hidden link must still be there
 * on both sides.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JaltaVan.Core;
using Xunit;

namespace JaltaVan.Tests
{
    public class StoriesTests
    {
        [Fact]
        public void ReorderedEntriesKeepTheirOrderAndRemoveAndDeleteFreesThem()
        {
            string directory = TestUi.NewFolder();
            using (FormMain form = new FormMain())
            {
                form.Show();
                Application.DoEvents();
                Journal journal = form.MainJournal = Journal.Create(directory, "Stories", string.Empty);
                Entry[] entries = new Entry[3];
                for (int i = 0; i < entries.Length; i++)
                {
                    entries[i] = journal.Entries.New;
                    entries[i].Name = "Entry " + i;
                    journal.Entries.Add(entries[i]);
                }

                TestUi.Handler(form, "newStoryToolStripMenuItem_Click");
                System.Windows.Forms.TreeView storyEntries = TestUi.Field<System.Windows.Forms.TreeView>(form, "StoryEntriesTreeView");
                foreach (Entry entry in entries)
                {
                    // Each drop wraps the entry's tree node in a DataObject, and the requested
                    // effect is Move.
                    DragEventArgs drop = new DragEventArgs(new DataObject(entry.Node), 0, 0, 0, DragDropEffects.All, DragDropEffects.Move);
                    TestUi.Call(form, "TreeView_DragDrop", storyEntries, drop);
                }
                // Node 2 is "Entry 2". Moving it up twice turns 0,1,2 into 0,2,1 and then into
                // 2,0,1, which is the order checked after reload.
                storyEntries.SelectedNode = storyEntries.Nodes[2];
                TestUi.Handler(form, "buttonStoryEntryUp_Click");
                TestUi.Handler(form, "buttonStoryEntryUp_Click");
                TestUi.Handler(form, "StoryApplyToolStripButton_Click");
                journal.Save();

                // Reloading from the directory proves that the order was written to disk and was
                // not only held in memory. Reopening the story refills storyEntries from the
                // reloaded data.
                journal = form.MainJournal = Journal.Load(directory);
                form.OpenStory(journal.Stories[0].ID);
                string[] order = { "Entry 2", "Entry 0", "Entry 1" };
                Assert.Equal(order, journal.Stories[0].EntryIDs.Select(id => journal.Entries.Get(id).Name));
                Assert.Equal(order, storyEntries.Nodes.Cast<TreeNode>().Select(n => n.Text));

                form.FillStories();
                System.Windows.Forms.TreeView pane = TestUi.Field<System.Windows.Forms.TreeView>(form, "StoriesTreeView");
                form.LastSelectedTree = pane;
                // Nodes flattens the whole pane, so the story node is found at any depth.
                pane.SelectedNode = Nodes(pane.Nodes).First(n => n.ID == journal.Stories[0].ID);
                // The confirmation dialog is answered with Yes while the remove-and-delete handler
                // runs.
                TestUi.Answering(dialog => TestUi.Click(dialog, "Yes"), () => TestUi.Handler(form, "removeAndDeleteStoryToolStripMenuItem_Click"));
                Assert.Empty(journal.Stories);
                // Deleting the story must not delete its entries, so all three remain.
                Assert.Equal(3, journal.Entries.Count);
                Assert.Equal(0, storyEntries.Nodes.Count);
                journal.Save();
                form.Close();
            }
        }

        [Fact]
        public void ApplyInLowSecurityKeepsLinksToHiddenItems()
        {
            // The password is needed later to unlock the secure items.
            Journal journal = Journal.Create(TestUi.NewFolder(), "Stories", "secret");
            Story story = journal.Stories.New;
            story.Name = "Otter season";
            journal.Stories.Add(story);
            foreach (string name in new[] { "Heron notes", "Otter plain" })
            {
                Entry entry = journal.Entries.New;
                entry.Name = name;
                // Only "Otter plain" is secure, so a locked view shows just "Heron notes".
                entry.Secure = name == "Otter plain";
                journal.Entries.Add(entry);
                story.EntryIDs.Add(entry.ID);
            }
            Person person = journal.People.New;
            person.Secure = true;
            journal.People.Add(person);
            person.StoryIDs.Add(story.ID);
            story.PersonIDs.Add(person.ID);
            Place place = journal.Places.New;
            place.Secure = true;
            journal.Places.Add(place);
            place.StoryIDs.Add(story.ID);
            story.PlaceIDs.Add(place.ID);
            journal.Save();

            // The journal is loaded again and not unlocked, so secure items stay hidden while the
            // story is edited and applied.
            using (FormMain form = TestUi.ShowForm(Journal.Load(journal.Directory)))
            {
                form.OpenStory(story.ID);
                // Exactly one entry node confirms that the secure entry is hidden.
                Assert.Single(TestUi.Field<System.Windows.Forms.TreeView>(form, "StoryEntriesTreeView").Nodes);
                TestUi.Handler(form, "StoryEditToolStripButton_Click");
                TestUi.Handler(form, "StoryApplyToolStripButton_Click");
                form.MainJournal.Save();
                form.Close();
            }

            // After unlocking, the test checks that applying from the locked view kept the hidden
            // entry, person and place links. It checks the story's lists and also the back-links
            // on the person and the place.
            journal = Journal.Load(journal.Directory);
            Assert.True(journal.Unlock("secret"));
            story = journal.Stories.Get(story.ID);
            Assert.Equal(new[] { "Heron notes", "Otter plain" }, story.EntryIDs.Select(id => journal.Entries.Get(id).Name));
            Assert.Equal(new[] { person.ID }, story.PersonIDs);
            Assert.Equal(new[] { story.ID }, journal.People.Get(person.ID).StoryIDs);
            Assert.Equal(new[] { place.ID }, story.PlaceIDs);
            Assert.Equal(new[] { story.ID }, journal.Places.Get(place.ID).StoryIDs);
        }

        /// <summary>
        /// Walks the tree depth-first in pre-order. Any node that is not a JournalNode is skipped
        /// together with all of its children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<JournalNode> Nodes(TreeNodeCollection nodes)
        {
            return nodes.OfType<JournalNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }
    }
}
