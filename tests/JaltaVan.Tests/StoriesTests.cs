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
                    DragEventArgs drop = new DragEventArgs(new DataObject(entry.Node), 0, 0, 0, DragDropEffects.All, DragDropEffects.Move);
                    TestUi.Call(form, "TreeView_DragDrop", storyEntries, drop);
                }
                storyEntries.SelectedNode = storyEntries.Nodes[2];
                TestUi.Handler(form, "buttonStoryEntryUp_Click");
                TestUi.Handler(form, "buttonStoryEntryUp_Click");
                TestUi.Handler(form, "StoryApplyToolStripButton_Click");
                journal.Save();

                journal = form.MainJournal = Journal.Load(directory);
                form.OpenStory(journal.Stories[0].ID);
                string[] order = { "Entry 2", "Entry 0", "Entry 1" };
                Assert.Equal(order, journal.Stories[0].EntryIDs.Select(id => journal.Entries.Get(id).Name));
                Assert.Equal(order, storyEntries.Nodes.Cast<TreeNode>().Select(n => n.Text));

                form.FillStories();
                System.Windows.Forms.TreeView pane = TestUi.Field<System.Windows.Forms.TreeView>(form, "StoriesTreeView");
                form.LastSelectedTree = pane;
                pane.SelectedNode = Nodes(pane.Nodes).First(n => n.ID == journal.Stories[0].ID);
                TestUi.Answering(dialog => TestUi.Click(dialog, "Yes"), () => TestUi.Handler(form, "removeAndDeleteStoryToolStripMenuItem_Click"));
                Assert.Empty(journal.Stories);
                Assert.Equal(3, journal.Entries.Count);
                Assert.Equal(0, storyEntries.Nodes.Count);
                journal.Save();
                form.Close();
            }
        }

        private static System.Collections.Generic.IEnumerable<JournalNode> Nodes(TreeNodeCollection nodes)
        {
            return nodes.OfType<JournalNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }
    }
}
