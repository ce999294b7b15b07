/*
 * Runs the main form's journal-wide tools on real temporary folders: backup to a zip and restore
 * into a new folder, import of an old-format journal with plain and password-encrypted entries,
 * direct reading of an old entry header, and two-way sync by file time. Private form members are
 * reached by name through the TestUi helpers, so renaming them breaks these tests.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JaltaVan.Core;
using JaltaVan.Input;
using JaltaVan.Tools;
using Xunit;
using static JaltaVan.Tests.TestUi;

namespace JaltaVan.Tests
{
    public class BackupTests
    {
        [Fact]
        public void BackupRestoredIntoANewFolderOpensWithTheSameItems()
        {
            Journal journal = Journal.Create(NewFolder(), "Trips", string.Empty);
            Entry entry = journal.Entries.New;
            entry.Name = "Rome";
            journal.Entries.Add(entry);
            journal.Save();
            // An empty subfolder checks that the restore recreates folders that hold no files.
            Directory.CreateDirectory(Path.Combine(journal.AttachmentDirectory, "Receipts"));
            string zip = Path.Combine(NewFolder(), "trips.zip");
            using (FormMain form = ShowForm(journal))
            {
                // The backup runs on a BackgroundWorker, so the loop pumps messages until it is no
                // longer busy.
                Call(form, "StartBackup", zip, false);
                while (Field<BackgroundWorker>(form, "BackupWorker").IsBusy)
                {
                    Application.DoEvents();
                }
                // One more pass handles anything still queued before the status label is read.
                Application.DoEvents();
                // The label reads "Never" until a backup has been recorded.
                Assert.NotEqual("Never", Field<ToolStripStatusLabel>(form, "BackupLastToolStripStatusLabel").Text);

                string folder = NewFolder();
                // The journal changed (its last backup): not saved when it is closed.
                Answering(dialog => Click(dialog, "No"), () => Call(form, "RestoreBackup", zip, folder));
                Assert.Equal(folder, form.MainJournal.Directory);
                // Only the saved entry comes back, proving the journal was read from the restored
                // folder.
                Assert.Equal(new[] { "Rome" }, form.MainJournal.Entries.Select(e => e.Name));
                Assert.True(Directory.Exists(Path.Combine(folder, "Attachments", "Receipts")));
                form.Close();
            }
        }

        [Fact]
        public void OldJournalIsImportedWithSubjectsBodiesAndCategory()
        {
            string old = NewFolder();
            // A minimal old journal file that gives the import its name.
            File.WriteAllText(Path.Combine(old, "Old.xjm"), "<XJM Version='1'><JournalName>Old</JournalName></XJM>");
            File.WriteAllText(Path.Combine(old, "Categories.xml"), "<Categories><Category UID='7' Name='Travel'/></Categories>");
            // Placeholders: {0} UID, {1} both the Protected and Encrypted flags, {2} the date
            // elements, {3} subject, {4} input type, {5} story UID, {6} importance, {7} body.
            const string Xje = "<XJE Version='1' UID='{0}' Protected='{1}' Encrypted='{1}' Type='Entry'>{2}"
                + "<Categories><Category UID='7'>Travel</Category></Categories><Subject>{3}</Subject><Input><Type>{4}</Type></Input>"
                + "<StoryUID>{5}</StoryUID><Importance>{6}</Importance><Attachments/><Extensions/><Body>{7}</Body></XJE>";
            string date = "<Year>2005</Year><Month>3</Month><Day>4</Day><Hour>10</Hour><Minutes>20</Minutes><Seconds>30</Seconds>";
            string dates = "<DateCreated>" + date + "</DateCreated><DateModified>" + date + "</DateModified>";
            // Entry 1 is plain: subject "Plain day", importance 1, body "Sunny".
            File.WriteAllText(Path.Combine(old, "1.xje"), string.Format(Xje, 1, "false", dates, "Plain day", "Text", 0, 1, "Sunny"));
            Func<string, string> secret = s => Cryptography.Encrypt(s, "pw");
            // Entry 2 has every text field encrypted with "pw", the same password given to the new
            // journal and to the import.
            File.WriteAllText(Path.Combine(old, "2.xje"), string.Format(Xje, 2, "true", dates, secret("Secret day"), secret("Text"), secret("0"), secret("0"), secret("Rainy")));

            using (FormMain form = ShowForm(Journal.Create(NewFolder(), "New", "pw")))
            {
                Call(form, "ImportOldJournal", Path.Combine(old, "Old.xjm"), "pw");
                Category travel = form.MainJournal.Categories.Single(c => c.Name == "Travel");
                // A plain-text input control is used only to read each imported body back as text.
                InputInterface input = (InputInterface)Call(form, "CreateInputControl", InputType.PlainText);
                foreach (string[] subjectBody in new[] { new[] { "Plain day", "Sunny" }, new[] { "Secret day", "Rainy" } })
                {
                    Entry entry = form.MainJournal.Entries.Single(e => e.Name == subjectBody[0]);
                    // Assigning the entry loads its body into the control.
                    input.Entry = entry;
                    Assert.Equal(subjectBody[1], input.TextContent);
                    Assert.Equal(new[] { travel.ID }, entry.CategoryIDs);
                    // The date elements 2005, 3, 4, 10, 20, 30 become one DateTime.
                    Assert.Equal(new DateTime(2005, 3, 4, 10, 20, 30), entry.DateCreated);
                }
                // Cleared so closing the form does not ask to save.
                form.MainJournal.Changed = false;
                form.Close();
            }

            // The header of a protected entry that is not encrypted: plain subject, every extension.
            string header = Path.Combine(NewFolder(), "3.xje");
            // Each Extension is opened with its Key in the concatenation below and closed by this
            // tail.
            string extension = "<String/><Html/><Data/></Extension>";
            File.WriteAllText(header, "<XJE Version='1' UID='3' Protected='true' Encrypted='false' Type='Entry'>" + dates
                + "<Categories/><Subject>Open day</Subject><Input><Type>Text</Type></Input><StoryUID>0</StoryUID><Importance>0</Importance><Attachments/>\n"
                + "<Extensions><Extension Key='a'>" + extension + "<Extension Key='b'>" + extension + "</Extensions><Stats/><Body/></XJE>");
            // Only the header is read, with the old folder and password behind the XmlJournal.
            Xjs.Core.EntryNode node = new Xjs.Core.XmlJournalEntry(new FileInfo(header), new Xjs.Core.XmlJournal(old, "pw")).LoadHeader();
            Assert.Equal("Open day", node.Subject);
            // Extensions are listed by their keys, in file order.
            Assert.Equal(new object[] { "a", "b" }, node.Extensions.ToArray());
        }

        [Fact]
        public void SyncCopiesANewerFileEachWay()
        {
            Journal journal = Journal.Create(NewFolder(), "Synced", string.Empty);
            string other = NewFolder();
            // Writes a file into a Content subfolder and sets its write time, so sync has a time
            // to compare.
            Func<string, string, string, DateTime, string> write = (folder, name, text, time) =>
            {
                string path = Path.Combine(Directory.CreateDirectory(Path.Combine(folder, "Content")).FullName, name);
                File.WriteAllText(path, text);
                File.SetLastWriteTime(path, time);
                return path;
            };
            // File a is newer here and b is newer in the other folder, so each must be copied the
            // other way.
            write(journal.Directory, "a.txt", "new here", DateTime.Now);
            write(other, "a.txt", "old there", DateTime.Now.AddDays(-1));
            write(journal.Directory, "b.txt", "old here", DateTime.Now.AddDays(-1));
            write(other, "b.txt", "new there", DateTime.Now);
            using (FormMain form = ShowForm(journal))
            {
                Call(form, "SyncWith", other);
                Assert.Equal("new here", File.ReadAllText(Path.Combine(other, "Content", "a.txt")));
                Assert.Equal("new there", File.ReadAllText(Path.Combine(journal.Directory, "Content", "b.txt")));
                // After the sync the form holds a journal object other than the one it was shown
                // with.
                Assert.NotSame(journal, form.MainJournal);
                form.Close();
            }
        }
    }
}
