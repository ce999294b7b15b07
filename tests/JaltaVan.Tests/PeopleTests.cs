using System;
using System.Linq;
using System.Windows.Forms;
using JaltaVan.Core;
using JaltaVan.Tools;
using JaltaVan.Tools.Dialog;
using Xunit;

namespace JaltaVan.Tests
{
    public class PeopleTests
    {
        [Fact]
        public void PersonAppliedSavedAndReloadedKeepsItsFieldsAndLinks()
        {
            string directory = TestUi.NewFolder();
            using (FormMain form = new FormMain())
            {
                form.Show();
                Application.DoEvents();
                form.MainJournal = Journal.Create(directory, "People", string.Empty);
                Entry entry = form.MainJournal.Entries.New;
                entry.Name = "Lunch with Ann";
                form.MainJournal.Entries.Add(entry);

                TestUi.Answering(dialog =>
                {
                    ((PromptForm)dialog).ValueTextBox.Text = "Ann";
                    TestUi.Click(dialog, "OK");
                }, () => TestUi.Handler(form, "newPersonToolStripMenuItem_Click"));
                TestUi.Field<ComboBox>(form, "PersonGenderComboBox").SelectedItem = "Female";
                TestUi.Field<DataGridView>(form, "PersonCommunicationDataGridView").Rows.Add("Phone", "555 0100");
                TestUi.Field<DataGridView>(form, "PersonEventsDataGridView").Rows.Add("Birthday", new DateTime(1980, 5, 17));
                Trees.ReplaceNodeIn(TestUi.Field<TreeView>(form, "PersonEntriesTreeView").Nodes, entry.Node, true);
                TestUi.Handler(form, "PersonApplyToolStripButton_Click");
                form.MainJournal.Save();

                form.MainJournal = Journal.Load(directory);
                Person ann = form.MainJournal.People.Single();
                form.OpenPerson(ann.ID);
                Assert.Equal("Ann", TestUi.Field<TextBox>(form, "PersonNameTextBox").Text);
                Assert.Equal("Female", TestUi.Field<ComboBox>(form, "PersonGenderComboBox").Text);
                DataGridViewRow phone = TestUi.Field<DataGridView>(form, "PersonCommunicationDataGridView").Rows[0];
                Assert.Equal(new object[] { "Phone", "555 0100" }, new[] { phone.Cells[0].Value, phone.Cells[1].Value });
                DataGridViewRow birthday = TestUi.Field<DataGridView>(form, "PersonEventsDataGridView").Rows[0];
                Assert.Equal(new object[] { "Birthday", new DateTime(1980, 5, 17) }, new[] { birthday.Cells[0].Value, birthday.Cells[1].Value });
                Assert.Equal(entry.ID, ((JournalNode)TestUi.Field<TreeView>(form, "PersonEntriesTreeView").Nodes[0]).ID);
                Assert.Equal(new[] { ann.ID }, form.MainJournal.Entries.Single().PersonIDs);
                form.Close();
            }
        }
    }
}
