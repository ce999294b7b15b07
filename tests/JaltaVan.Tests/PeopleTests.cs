/*
 * Checks the Person tab. It covers fields and links surviving apply, save and reload; links to
 * hidden secure entries surviving an edit; and the media view being cleared when another person is
 * opened. The tests fill private controls found by name, run the same handlers a click would, and
 * then either reload the journal from disk or read the controls back. A link lives on both sides,
 * in the entry's PersonIDs and the person's EntryIDs, and the tests check both.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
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

                // The new person handler first prompts for a name. The prompt is filled and
                // confirmed before the Person tab is edited.
                TestUi.Answering(dialog =>
                {
                    ((PromptForm)dialog).ValueTextBox.Text = "Ann";
                    TestUi.Click(dialog, "OK");
                }, () => TestUi.Handler(form, "newPersonToolStripMenuItem_Click"));
                TestUi.Field<ComboBox>(form, "PersonGenderComboBox").SelectedItem = "Female";
                TestUi.Field<DataGridView>(form, "PersonCommunicationDataGridView").Rows.Add("Phone", "555 0100");
                TestUi.Field<DataGridView>(form, "PersonEventsDataGridView").Rows.Add("Birthday", new DateTime(1980, 5, 17));
                // The entry is linked by putting its node into the person's entries tree, not by
                // changing the model directly.
                Trees.ReplaceNodeIn(TestUi.Field<TreeView>(form, "PersonEntriesTreeView").Nodes, entry.Node, true);
                // Apply takes its values from the controls, so every control is set before this
                // call.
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
                // The linked entry must come back as the first node, and the link must also be
                // stored on the entry's side.
                Assert.Equal(entry.ID, ((JournalNode)TestUi.Field<TreeView>(form, "PersonEntriesTreeView").Nodes[0]).ID);
                Assert.Equal(new[] { ann.ID }, form.MainJournal.Entries.Single().PersonIDs);
                form.Close();
            }
        }

        [Fact]
        public void ApplyInLowSecurityKeepsLinksToHiddenItems()
        {
            Journal journal = Journal.Create(TestUi.NewFolder(), "People", "secret");
            Person ann = journal.People.New;
            journal.People.Add(ann);
            Entry entry = journal.Entries.New;
            entry.Secure = true;
            journal.Entries.Add(entry);
            // The link is written by hand on both sides for an entry that is secure.
            entry.PersonIDs.Add(ann.ID);
            ann.EntryIDs.Add(entry.ID);
            journal.Save();

            // The journal is loaded without a password, so the secure entry is hidden and the
            // person's entries tree starts empty.
            using (FormMain form = TestUi.ShowForm(Journal.Load(journal.Directory)))
            {
                form.OpenPerson(ann.ID);
                Assert.Empty(TestUi.Field<TreeView>(form, "PersonEntriesTreeView").Nodes);
                // Editing and saving the person from this view must not drop the link it cannot
                // see: after the reload, both ID lists still hold it.
                form.EditPerson();
                form.SavePerson();
                form.MainJournal.Save();
                form.Close();
            }

            journal = Journal.Load(journal.Directory);
            Assert.Equal(new[] { entry.ID }, journal.People.Get(ann.ID).EntryIDs);
            Assert.Equal(new[] { ann.ID }, journal.Entries.Get(entry.ID).PersonIDs);
        }

        [Fact]
        public void LoadingAnotherPersonEmptiesTheMediaView()
        {
            Journal journal = Journal.Create(TestUi.NewFolder(), "People", string.Empty);
            using (Bitmap picture = new Bitmap(30, 30))
            {
                picture.Save(Path.Combine(journal.AttachmentDirectory, "anna.png"), ImageFormat.Png);
            }
            // Refresh picks up the picture saved straight into the attachment folder, so Single
            // finds exactly that one attachment.
            journal.Attachments.Refresh();
            Person[] people = { journal.People.New, journal.People.New };
            people.ToList().ForEach(journal.People.Add);
            people[0].AttachmentIDs.Add(journal.Attachments.Single().ID);

            using (FormMain form = TestUi.ShowForm(journal))
            {
                form.OpenPerson(people[0].ID);
                // The picture is taken as the first child of the first group in the media tree.
                TreeNode image = TestUi.Field<TreeView>(form, "PersonMediaTreeView").Nodes[0].Nodes[0];
                // A left-button double click, with a click count of 2, on that node loads the
                // picture, and the status label then reads 30x30.
                TestUi.Call(form, "PersonMediaTreeView_NodeMouseDoubleClick", form, new TreeNodeMouseClickEventArgs(image, MouseButtons.Left, 2, 0, 0));
                JaltaVan.Tools.Imaging.PictureZoomableControl view = TestUi.Field<JaltaVan.Tools.Imaging.PictureZoomableControl>(form, "PersonMediaPictureBox");
                ToolStripStatusLabel size = TestUi.Field<ToolStripStatusLabel>(form, "PersonImageDimensionsToolStripStatusLabel");
                Assert.Equal("30x30", size.Text);

                // Opening the second person must clear the image, its Tag and the size label.
                form.OpenPerson(people[1].ID);
                Assert.Null(view.Image);
                Assert.Null(view.Tag);
                Assert.Equal(string.Empty, size.Text);
            }
        }
    }
}
