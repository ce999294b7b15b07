/*
 * Exercises entry editing on the main window from end to end. Each test builds a journal and shows
 * it through TestUi. It drives the Entry tab by calling its click handlers and setting its private
 * controls, then checks the journal model or the files on disk. WriteEntry is the shared first
 * step, and Nodes flattens the category tree so a node can be found by ID at any depth. Order
 * matters: values go into the controls before the apply handler runs, and the journal is saved
 * before it is loaded again.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JaltaVan.Core;
using Xunit;
using static JaltaVan.Tests.TestUi;

namespace JaltaVan.Tests
{
    public class EntriesTests
    {
        /// <summary>
        /// Walks the tree depth first, each node before its children. OfType filters before the
        /// recursion, so a node that is not a JournalNode is dropped together with its whole
        /// subtree.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<JournalNode> Nodes(TreeNodeCollection nodes)
        {
            return nodes.OfType<JournalNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        /// <summary>
        /// A new entry, written and applied from the Entry tab.
        /// </summary>
        private static Entry WriteEntry(FormMain form, string title, string text)
        {
            Handler(form, "startNewEntryToolStripMenuItem_Click");
            Field<TextBox>(form, "EntryTitleTextBox").Text = title;
            form.EntryInput.TextContent = text;
            // The entry object is handed back before anything is applied, so callers can still
            // read its ID after the form has reloaded the journal.
            return form.MainEntry;
        }

        [Fact]
        public void AppliedEntryKeepsItsTagsAfterSaveAndReopen()
        {
            string dir = NewFolder();
            Journal journal = Journal.Create(dir, "J", string.Empty);
            Category category = journal.Categories.New;
            Person person = journal.People.New;
            Place place = journal.Places.New;
            journal.Categories.Add(category);
            journal.People.Add(person);
            journal.Places.Add(place);
            place.Name = "Home";
            using (FormMain form = ShowForm(journal))
            {
                Entry entry = WriteEntry(form, "First", "Hello there");
                TreeView categories = Field<TreeView>(form, "EntryCategoriesTreeView");
                // First throws if the category tree holds no node with this category's ID, and
                // that failure fails the test.
                Nodes(categories.Nodes).First(n => n.ID == category.ID).Checked = true;
                Field<TreeView>(form, "EntryPeopleTreeView").Nodes.Add(person.Node);
                // Index 0 is expected to be the only place, named Home, which the reload below
                // checks by its text.
                Field<ComboBox>(form, "EntryPlaceComboBox").SelectedIndex = 0;
                Handler(form, "ApplyEntryChangesButton_Click");
                journal.Save();

                // The journal is reloaded from disk and given to the form before the entry is
                // closed and reopened. What is shown next therefore comes from the saved files,
                // not from objects still in memory.
                form.MainJournal = Journal.Load(dir);
                form.CloseEntry(true);
                form.OpenEntry(entry.ID);
                Entry loaded = form.MainEntry;
                Assert.Equal("First", Field<TextBox>(form, "EntryTitleTextBox").Text);
                Assert.Equal("Hello there", form.EntryInput.TextContent);
                Assert.Equal(new[] { category.ID }, loaded.CategoryIDs);
                Assert.Equal(new[] { person.ID }, loaded.PersonIDs);
                Assert.Equal("Home", Field<ComboBox>(form, "EntryPlaceComboBox").Text);
                // The links are checked from both sides: applying the entry must also record its
                // ID on the person and on the place.
                Assert.Equal(new[] { entry.ID }, form.MainJournal.People[0].EntryIDs);
                Assert.Equal(new[] { entry.ID }, form.MainJournal.Places[0].EntryIDs);
            }
        }

        [Fact]
        public void SecureEntryContentIsNotPlainOnDisk()
        {
            string dir = NewFolder();
            Journal journal = Journal.Create(dir, "J", "secret");
            journal.ProtectByDefault = true;
            using (FormMain form = ShowForm(journal))
            {
                Entry entry = WriteEntry(form, "Hidden", "my private words");
                Handler(form, "ApplyEntryChangesButton_Click");
                // Only the Content folder is read. With ProtectByDefault set, no file there may
                // hold a word of the entry's text in plain form.
                string[] files = Directory.GetFiles(Path.Combine(dir, "Content"));
                Assert.NotEmpty(files);
                Assert.DoesNotContain(files, f => File.ReadAllText(f).Contains("private"));
                form.CloseEntry(true);
                // Reopening shows that the protected text still reads back through the journal's
                // password.
                form.OpenEntry(entry.ID);
                Assert.Equal("my private words", form.EntryInput.TextContent);
            }
        }

        [Fact]
        public void NextAndPreviousFollowTheDates()
        {
            Journal journal = Journal.Create(NewFolder(), "J", string.Empty);
            // Entries are added out of date order (days 3, 1, 2), so navigation must sort by
            // DateCreated. First gives Day 1, next gives Day 2 and then Day 3, and previous steps
            // back to Day 2.
            foreach (int day in new[] { 3, 1, 2 })
            {
                Entry entry = journal.Entries.New;
                entry.Name = "Day " + day;
                entry.DateCreated = new DateTime(2024, 5, day);
                journal.Entries.Add(entry);
            }
            using (FormMain form = ShowForm(journal))
            {
                Handler(form, "firstEntryToolStripButton_Click");
                Assert.Equal("Day 1", form.MainEntry.Name);
                Handler(form, "nextEntryToolStripButton_Click");
                Assert.Equal("Day 2", form.MainEntry.Name);
                Handler(form, "nextEntryToolStripButton_Click");
                Assert.Equal("Day 3", form.MainEntry.Name);
                Handler(form, "previousEntryToolStripButton_Click");
                Assert.Equal("Day 2", form.MainEntry.Name);
            }
        }
    }
}
