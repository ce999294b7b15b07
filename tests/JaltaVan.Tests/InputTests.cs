/*
 * Checks switching an entry's input control and how the spreadsheet control handles secure
 * entries. EditSwitchedToRichText and Reopen keep the order the switch tests need: apply a plain
 * text entry, edit it, switch it to rich text, then save, close and load the journal again so the
 * type and text come from disk. The spreadsheet test drives one control directly through its Entry
 * property. It reads the file path held in that control's framer field to see which working copy
 * is shown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using JaltaVan.Core;
using JaltaVan.Input;
using JaltaVan.Input.Excel;
using JaltaVan.Input.Plain_Text;
using JaltaVan.Input.Rich_Text;
using Xunit;

namespace JaltaVan.Tests
{
    public class InputTests
    {
        /// <summary>
        /// A window on a new journal with an applied plain text entry holding the text, opened
        /// for editing and switched to rich text.
        /// </summary>
        private static FormMain EditSwitchedToRichText(string directory, string text)
        {
            FormMain form = new FormMain();
            form.Show();
            form.MainJournal = Journal.Create(directory, "Inputs", string.Empty);
            TestUi.Handler(form, "startNewEntryToolStripMenuItem_Click");
            form.EntryInput.TextContent = text;
            TestUi.Handler(form, "ApplyEntryChangesButton_Click");
            // The switch happens while an already applied entry is being edited. The two tests
            // then either apply the edit or cancel it.
            TestUi.Handler(form, "EditEntryButton_Click");
            TestUi.Handler(form, "richTextToolStripMenuItem_Click");
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Closes the entry and opens it again from the journal as saved on disk.
        /// </summary>
        private static void Reopen(FormMain form, string directory)
        {
            // The ID is taken before the entry is closed. Save runs before Load so that the reload
            // reads what was just applied.
            string id = form.MainEntry.ID;
            form.MainJournal.Save();
            form.CloseEntry(true);
            form.MainJournal = Journal.Load(directory);
            form.OpenEntry(id);
        }

        [Fact]
        public void SwitchedToRichTextKeepsTheTextAndReopensAsRichText()
        {
            string directory = TestUi.NewFolder();
            using (FormMain form = EditSwitchedToRichText(directory, "Rain all day"))
            {
                Assert.IsType<RichTextControl>(form.EntryInput);
                Assert.Equal("Rain all day", form.EntryInput.TextContent);
                // Applying keeps the switch. After the reload, the entry's InputType, the
                // control's type and the checked menu item must all say rich text.
                TestUi.Handler(form, "ApplyEntryChangesButton_Click");
                Reopen(form, directory);
                Assert.Equal(InputType.RichText, form.MainEntry.InputType);
                Assert.IsType<RichTextControl>(form.EntryInput);
                Assert.Equal("Rain all day", form.EntryInput.TextContent);
                Assert.True(TestUi.Field<ToolStripMenuItem>(form, "EntryInputRichTextMenuItem").Checked);
            }
        }

        [Fact]
        public void CancelledSwitchLeavesPlainText()
        {
            string directory = TestUi.NewFolder();
            using (FormMain form = EditSwitchedToRichText(directory, "Rain all day"))
            {
                // Cancel drops the switch, so after the reload the entry is still plain text with
                // the same words.
                TestUi.Handler(form, "CancelEntryEditButton_Click");
                Reopen(form, directory);
                Assert.Equal(InputType.PlainText, form.MainEntry.InputType);
                Assert.IsType<PlainTextControl>(form.EntryInput);
                Assert.Equal("Rain all day", form.EntryInput.TextContent);
            }
        }

        [Fact]
        public void ExcelShowsEachSecureEntrysOwnSheet()
        {
            using (FormMain form = TestUi.ShowForm(Journal.Create(TestUi.NewFolder(), "Sheets", "pw")))
            {
                // The cast throws if CreateInputControl returns a control of another type for
                // Excel.
                ExcelControl excel = (ExcelControl)form.CreateInputControl(InputType.Excel);
                Entry[] entries = { form.MainJournal.Entries.New, form.MainJournal.Entries.New, form.MainJournal.Entries.New };
                foreach (Entry entry in entries)
                {
                    entry.InputType = InputType.Excel;
                    form.MainJournal.Entries.Add(entry);
                }
                string sheet = Path.Combine(TestUi.NewFolder(), "sheet.xls");
                // Only entries 1 and 2 are made secure, and each is written with its own text
                // through WriteSecure to its own secure location. Entry 0 stays plain.
                for (int i = 1; i < 3; i++)
                {
                    entries[i].Secure = true;
                    excel.Entry = entries[i];
                    File.WriteAllText(sheet, "secure sheet " + i);
                    excel.WriteSecure(sheet, excel.SecureFileLocation);
                }
                excel.Entry = entries[0];
                // Entry 0's plain sheet is written straight to its FileLocation before the control
                // loads that entry again.
                File.WriteAllText(excel.FileLocation, "plain sheet");
                // The second time the working copy is there, and the plain sheet is copied beside it.
                excel.Entry = entries[0];
                excel.Entry = entries[0];

                excel.Entry = entries[1];
                Func<string> shown = () => File.ReadAllText(TestUi.Field<string>(TestUi.Field<object>(excel, "axFramer"), "document"));
                // Loading entry 1 shows its own sheet, not entry 2's, even though entry 2's was
                // written last.
                Assert.Equal("secure sheet 1", shown());
                // Another control loading another secure sheet leaves this one's working copy alone.
                ((ExcelControl)form.CreateInputControl(InputType.Excel)).Entry = entries[2];
                Assert.False(excel.Save());
                excel.Entry = entries[1];
                Assert.Equal("secure sheet 1", shown());
            }
        }
    }
}
