using System;
using System.IO;
using System.Windows.Forms;

using JaltaVan.Core;
using JaltaVan.Input;
using JaltaVan.Input.Diagramming;
using JaltaVan.Input.Excel;
using JaltaVan.Input.PowerPoint;
using JaltaVan.Input.Word;
using JaltaVan.Tools;

namespace JaltaVan
{
    public partial class FormMain : Form
    {
        #region Entry input types

        /// <summary>
        /// The entry whose input type was switched in the edit under way (null when none was), with
        /// the input type and content it had before; its content files wait in the autobackup
        /// folder with ".switched" added to their names.
        /// </summary>
        private Entry switchedEntry;
        private InputType switchedFromType;
        private ExtensionCollection switchedFromContent;

        private void plainTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchEntryInput(InputType.PlainText, true);
        }

        private void richTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchEntryInput(InputType.RichText, true);
        }

        private void inkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchEntryInput(InputType.Ink, true);
        }

        private void scanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchEntryInput(InputType.Imaging, true);
        }

        private void hTMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchEntryInput(InputType.Html, true);
        }

        private void voiceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchEntryInput(InputType.Voice, true);
        }

        private void videoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchEntryInput(InputType.Video, true);
        }

        private void wordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchEntryInput(InputType.Word, WordControl.Available);
        }

        private void excelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchEntryInput(InputType.Excel, ExcelControl.Available);
        }

        private void powerPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchEntryInput(InputType.PowerPoint, PowerPointControl.Available);
        }

        private void diagrammingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SwitchEntryInput(InputType.Diagramming, DiagrammingControl.Available);
        }

        /// <summary>
        /// While the open entry is edited, a new control of this input type takes the entry from
        /// the one shown, through the SwitchFrom that fits the shown control's type, and replaces
        /// it; a program that is not installed is said so.
        /// </summary>
        private void SwitchEntryInput(InputType type, bool available)
        {
            if ((EntryStatus != StatusType.Editing && EntryStatus != StatusType.New) || MainEntry.InputType == type)
            {
                return;
            }
            if (!available)
            {
                MessageBox.Show(type + " is not installed on this computer.", this.Text);
                return;
            }
            if (switchedEntry != MainEntry)
            {
                KeepEntryInput();
                foreach (string file in EntryContentFiles(MainEntry.ContentDirectory, String.Empty))
                {
                    File.Copy(file, Path.Combine(MainJournal.AutobackupContentDirectory, Path.GetFileName(file) + ".switched"), true);
                }
                switchedEntry = MainEntry;
                switchedFromType = MainEntry.InputType;
                switchedFromContent = MainEntry.Content;
            }
            InputInterface input = CreateInputControl(type);
            input.GetType().GetMethod("SwitchFrom", new Type[] { EntryInput.GetType() }).Invoke(input, new object[] { EntryInput });
            MainEntry.InputType = type;
            HostEntryInput(input);
        }

        /// <summary>
        /// The entry's content files in the folder (named from its ID), with the suffix added.
        /// </summary>
        private string[] EntryContentFiles(string directory, string suffix)
        {
            return Directory.GetFiles(directory, FileSystem.ToValidFileName(MainEntry.ID) + ".*" + suffix);
        }

        /// <summary>
        /// Brings back the input type and content that the open entry had before it was switched in
        /// an edit that was not applied.
        /// </summary>
        public void CancelEntryInputSwitch()
        {
            if (switchedEntry == null || switchedEntry != MainEntry)
            {
                return;
            }
            foreach (string file in EntryContentFiles(MainJournal.AutobackupContentDirectory, ".switched"))
            {
                File.Copy(file, Path.Combine(MainEntry.ContentDirectory, Path.GetFileNameWithoutExtension(file)), true);
            }
            MainEntry.InputType = switchedFromType;
            MainEntry.Content = switchedFromContent;
            KeepEntryInput();
        }

        /// <summary>
        /// Forgets the input type and content the entry had before a switch, once it was applied.
        /// </summary>
        public void KeepEntryInput()
        {
            if (switchedEntry != null)
            {
                Array.ForEach(Directory.GetFiles(switchedEntry.Journal.AutobackupContentDirectory, "*.switched"), File.Delete);
            }
            switchedEntry = null;
        }

        /// <summary>
        /// Checks the Input menu's item of the shown control's input type (the items are in the
        /// order of InputType). Diagramming, hidden by the designer, is offered where Visio is
        /// installed.
        /// </summary>
        public void CheckEntryInputType()
        {
            diagrammingToolStripMenuItem.Visible = DiagrammingControl.Available;
            for (int i = 0; i < EntryInputDropDownButton.DropDownItems.Count; i++)
            {
                ((ToolStripMenuItem)EntryInputDropDownButton.DropDownItems[i]).Checked = EntryInput != null && i == (int)EntryInput.InputName;
            }
        }

        #endregion
    }
}
