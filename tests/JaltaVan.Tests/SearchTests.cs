/*
 * Runs the main form's journal search against a freshly created journal and checks which items
 * come back. The Search helper starts the search through the form's button handler, pumps the
 * message loop until the form's search worker is no longer busy, and then reads the matched IDs
 * from the search result tree. The test adds one entry and one story that contain the word and one
 * entry that does not. It expects both matches in a fixed order, and then expects no results once
 * a date limit is switched on.
 */
using System;
using System.Windows.Forms;
using JaltaVan.Core;
using JaltaVan.Input;
using JaltaVan.Tools;
using Xunit;

namespace JaltaVan.Tests
{
    public class SearchTests
    {
        /// <summary>
        /// Pumping Application.DoEvents while the worker is busy lets its completion work run on
        /// the UI thread, which this thread would block otherwise. One more pump after the loop
        /// handles any messages still queued before the tree is read.
        /// </summary>
        private static IDCollection Search(FormMain form)
        {
            TestUi.Handler(form, "buttonSearchJournal_Click");
            while (TestUi.Field<System.ComponentModel.BackgroundWorker>(form, "SearchWorker").IsBusy)
            {
                Application.DoEvents();
            }
            Application.DoEvents();
            return Trees.GetIDs(TestUi.Field<System.Windows.Forms.TreeView>(form, "SearchTreeView").Nodes);
        }

        [Fact]
        public void WordIsFoundInEntryTextAndStoryDescriptionWithinTheDateLimit()
        {
            using (FormMain form = new FormMain())
            {
                form.Show();
                form.CreateJournal(TestUi.NewFolder(), "Diary", string.Empty);
                Entry entry = form.MainJournal.Entries.New;
                entry.Name = "Monday";
                form.MainJournal.Entries.Add(entry);
                InputInterface input = form.CreateInputControl(InputType.PlainText);
                input.Entry = entry;
                input.TextContent = "We saw a Zebra at the zoo.";
                input.Save();
                Story story = form.MainJournal.Stories.New;
                story.Name = "Holiday";
                story.Description = "The zebra trip";
                form.MainJournal.Stories.Add(story);
                Entry other = form.MainJournal.Entries.New;
                other.Name = "Tuesday";
                form.MainJournal.Entries.Add(other);

                // The query is upper case while the texts hold "Zebra" and "zebra", so the
                // assertion expects matching that ignores case. The entry is matched by its saved
                // text and the story by its description, and the empty Tuesday entry must not
                // appear.
                TestUi.Field<TextBox>(form, "SearchTextBox").Text = "ZEBRA";
                IDCollection found = Search(form);
                Assert.Equal(new[] { entry.ID, story.ID }, found.ToArray());

                // With the date type at index 2 and a from-date of yesterday, the same query is
                // expected to return nothing.
                TestUi.Field<CheckBox>(form, "SearchLimitDatesCheckBox").Checked = true;
                TestUi.Field<ComboBox>(form, "SearchDateTypeComboBox").SelectedIndex = 2;
                TestUi.Field<DateTimePicker>(form, "SearchFromDateTimePicker").Value = DateTime.Today.AddDays(-1);
                Assert.Empty(Search(form));
            }
        }
    }
}
