using System;
using System.Collections.Generic;
using System.Windows.Forms;

using JaltaVan.Core;

namespace JaltaVan
{
    public partial class FormMain : Form
    {
        #region State

        /// <summary>
        /// The open journal; a new Journal is not loaded until it is created or opened.
        /// </summary>
        public Journal MainJournal = new Journal();

        public Entry MainEntry;
        public Story MainStory;
        public Place MainPlace;
        public Person MainPerson;
        public Attachment MainAttachment;

        public StatusType EntryStatus = StatusType.Unloaded;
        public StatusType StoryStatus = StatusType.Unloaded;
        public StatusType PlaceStatus = StatusType.Unloaded;
        public StatusType PersonStatus = StatusType.Unloaded;
        public StatusType AttachmentStatus = StatusType.Unloaded;

        /// <summary>
        /// The journal tree that last had the focus; added attachments are linked to its item.
        /// </summary>
        public System.Windows.Forms.TreeView LastSelectedTree;

        #endregion

        /// <summary>
        /// Creates the main window.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enables the menu and toolbar items that need a journal only while one is loaded.
        /// </summary>
        public void UpdateJournalItemsEnabled()
        {
            bool loaded = MainJournal.Loaded;
            ToolStripItem[] items = new ToolStripItem[]
            {
                closeMainMenu, saveMainMenu, saveAsMainMenu, backupToolStripMenuItem, newContentMainMenu,
                recentlyViewedEntriesMainMenu, syncMainMenu, exportMainMenu, propertiesMainMenu, settingsMainMenu,
                JournalSaveToolStripButton, JournalCloseToolStripButton, JournalReloadButton, newEntryMainToolStrip,
                syncJournalToolStripSplitButton, SearchToolStripTextBox, SearchToolStripButton,
                firstEntryToolStripButton, previousEntryToolStripButton, nextEntryToolStripButton, lastEntryToolStripButton,
                previousViewedEntryToolStripButton, nextViewedEntryToolStripButton, newEntryTray, newPageTray, settingsToolStripMenuItem, EntryNewToolStripButton,
                StoryNewToolStripButton, NewPlaceToolStripButton, NewPersonToolStripButton, NewAttachmentToolStripButton
            };
            foreach (ToolStripItem item in items)
            {
                item.Enabled = loaded;
            }
            NavigationBar.Enabled = loaded;
            JournalItemTabControl.Enabled = loaded;
        }

        /// <summary>
        /// Shows the attachment's image in the box, bounded to the box's size; nothing when the
        /// attachment is missing or not an image.
        /// </summary>
        public void ShowPicture(PictureBox box, string attachmentID)
        {
            Attachment picture = MainJournal.Attachments.Get(attachmentID);
            box.Image = picture == null ? null : JaltaVan.Tools.Images.GetBoundedImage(picture.FileInfo.FullName, box.Height, box.Width);
        }

        #region Window

        private void FormMain_Load(object sender, EventArgs e)
        {
            UpdateJournalItemsEnabled();
        }

        /// <summary>
        /// A minimised window hides in the tray and says so in a balloon.
        /// </summary>
        private void FormMain_SizeChanged(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Hide();
                TrayIcon.ShowBalloonTip(3000);
            }
        }

        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.Activate();
        }

        /// <summary>
        /// Offers to save a changed journal; Cancel keeps the window open.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MainJournal.Loaded && MainJournal.Changed)
            {
                switch (MessageBox.Show("Save the changes to the journal \"" + MainJournal.Name + "\"?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        MainJournal.Save();
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        return;
                }
            }
            TrayIcon.Visible = false;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Raises an unhandled exception on purpose, to try the crash report.
        /// </summary>
        private void crashMeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new InvalidOperationException("Crash me: an exception raised on purpose from the Tools menu.");
        }

        private void showHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            JaltaVan.Tools.Help.OpenHelp("index.html");
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Application.ProductName + " " + Application.ProductVersion, "About " + Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion
    }
}
