/*
 * Checks the journal life cycle through the main window: creating, closing and loading with or
 * without the password, changing or removing the password in settings, and grouping in the Places
 * pane. ListedAnywhere collects the IDs of every tree view on the form through Trees.GetIDs, so a
 * secure item can be shown to be missing from every pane. Dialogs raised by a handler are answered
 * through TestUi.Answering, which takes the reply first and then the action that raises the
 * dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JaltaVan.Core;
using JaltaVan.Tools;
using Xunit;

namespace JaltaVan.Tests
{
    public class JournalTests
    {
        private static bool ListedAnywhere(FormMain form, string id)
        {
            // Any matching tree view on the form counts, so the check covers every pane at once.
            return TestUi.All(form).OfType<System.Windows.Forms.TreeView>().Any(tree => Trees.GetIDs(tree.Nodes).Contains(id));
        }

        [Fact]
        public void SecureItemIsListedOnlyWhenOpenedWithThePassword()
        {
            string directory = TestUi.NewFolder();
            using (FormMain form = new FormMain())
            {
                form.Show();
                form.CreateJournal(directory, "Diary", "secret");
                Entry entry = form.MainJournal.Entries.New;
                entry.Name = "Hidden";
                entry.Secure = true;
                form.MainJournal.Entries.Add(entry);
                form.MainJournal.Save();
                Assert.True(form.CloseJournal());

                // A wrong password must refuse to load. The right one loads and lists the secure
                // entry in the entries tree.
                Assert.False(form.LoadJournal(directory, "wrong"));
                Assert.True(form.LoadJournal(directory, "secret"));
                Assert.Contains(entry.ID, Trees.GetIDs(TestUi.Field<System.Windows.Forms.TreeView>(form, "EntriesTreeView").Nodes));

                form.CloseJournal();
                // A null password still loads the journal and marks it loaded, but the secure
                // entry must not appear in any tree.
                Assert.True(form.LoadJournal(directory, null));
                Assert.True(form.MainJournal.Loaded);
                Assert.False(ListedAnywhere(form, entry.ID));
                form.Close();
            }
        }

        [Fact]
        public void SecureContentReadsBackAfterThePasswordIsChangedOrRemovedInSettings()
        {
            string directory = TestUi.NewFolder();
            Journal journal = Journal.Create(directory, "Diary", "gull42");
            journal.ProtectByDefault = true;
            using (FormMain form = TestUi.ShowForm(journal))
            {
                var ids = new System.Collections.Generic.List<string>();
                foreach (string input in new[] { "plainTextToolStripMenuItem_Click", "richTextToolStripMenuItem_Click" })
                {
                    // Written as plain text, then switched once its secure archive exists.
                    TestUi.Handler(form, "startNewEntryToolStripMenuItem_Click");
                    form.EntryInput.TextContent = "Secret cove";
                    TestUi.Handler(form, "ApplyEntryChangesButton_Click");
                    TestUi.Handler(form, "EditEntryButton_Click");
                    TestUi.Handler(form, input);
                    TestUi.Handler(form, "ApplyEntryChangesButton_Click");
                    ids.Add(form.MainEntry.ID);
                }
                // The password is first changed and then cleared to empty. After each change, the
                // journal is closed and loaded with the new password, and both entries must still
                // show their text.
                foreach (string password in new[] { "tern7", string.Empty })
                {
                    TestUi.Answering(dialog =>
                    {
                        ((FormMain.JournalSettings)((JaltaVan.Tools.Dialog.PropertiesForm)dialog).Grid.SelectedObject).Password = password;
                        TestUi.Click(dialog, "OK");
                    }, () => TestUi.Handler(form, "settingsToolStripMenuItem_Click"));
                    bool closed = false;
                    // Closing raises a question that is answered No, and CloseJournal must still
                    // report success.
                    TestUi.Answering(dialog => TestUi.Click(dialog, "No"), () => closed = form.CloseJournal());
                    Assert.True(closed);
                    Assert.True(form.LoadJournal(directory, password));
                    foreach (string id in ids)
                    {
                        form.OpenEntry(id);
                        Assert.Equal("Secret cove", form.EntryInput.TextContent);
                    }
                }
                form.Close();
            }
        }

        [Fact]
        public void PlacesPaneIsGroupedByTwoLevels()
        {
            using (FormMain form = new FormMain())
            {
                form.Show();
                form.CreateJournal(TestUi.NewFolder(), "Travels", string.Empty);
                foreach (string name in new[] { "Amsterdam", "Berlin", "Athens" })
                {
                    Place place = form.MainJournal.Places.New;
                    place.Name = name;
                    place.Status = name == "Athens" ? CompletionStatusType.Complete : CompletionStatusType.InProgress;
                    form.MainJournal.Places.Add(place);
                }

                // Grouping is by status first and then alphabetically. Athens is Complete while
                // Amsterdam and Berlin are In Progress, so the groups are Complete and In
                // Progress. The second group splits into A and B, Amsterdam sits under its A, and
                // Athens sits under the first group's first letter node.
                TestUi.Field<ComboBox>(form, "PlacesOrganizePrimaryComboBox").SelectedItem = "Status";
                TestUi.Field<ComboBox>(form, "PlacesOrganizeSecondaryComboBox").SelectedItem = "Alphabetic";

                TreeNodeCollection groups = TestUi.Field<System.Windows.Forms.TreeView>(form, "PlacesTreeView").Nodes;
                Func<TreeNodeCollection, string[]> texts = nodes => nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                Assert.Equal(new[] { "Complete", "In Progress" }, texts(groups));
                Assert.Equal(new[] { "A", "B" }, texts(groups[1].Nodes));
                Assert.Equal(new[] { "Amsterdam" }, texts(groups[1].Nodes[0].Nodes));
                Assert.Equal(new[] { "Athens" }, texts(groups[0].Nodes[0].Nodes));
                form.Close();
            }
        }
    }
}
