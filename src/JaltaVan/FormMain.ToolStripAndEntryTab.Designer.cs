using System;
using System.Drawing;
using System.Windows.Forms;

namespace JaltaVan
{
    public partial class FormMain
    {
        /// <summary>
        /// The rest of the main menu, the main toolstrip, the navigation container with the item
        /// tabs, the Entry tab, the shared context menus and the journal node images.
        /// </summary>
        private void InitializeToolStripAndEntryTab()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));

            // Main menu: File > Exit, Tools, Help
            this.exitMainMenu.Name = "exitMainMenu";
            this.exitMainMenu.Size = new System.Drawing.Size(159, 22);
            this.exitMainMenu.Text = "Exit";
            this.exitMainMenu.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);

            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsMainMenu,
            this.crashMeToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";

            this.settingsMainMenu.Enabled = false;
            this.settingsMainMenu.Image = ((System.Drawing.Image)(resources.GetObject("settingsMainMenu.Image")));
            this.settingsMainMenu.Name = "settingsMainMenu";
            this.settingsMainMenu.Size = new System.Drawing.Size(152, 22);
            this.settingsMainMenu.Text = "Settings";
            this.settingsMainMenu.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);

            this.crashMeToolStripMenuItem.Name = "crashMeToolStripMenuItem";
            this.crashMeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.crashMeToolStripMenuItem.Text = "Crash me";
            this.crashMeToolStripMenuItem.Click += new System.EventHandler(this.crashMeToolStripMenuItem_Click);

            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showHelpMainMenu,
            this.aboutMainMenu});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";

            this.showHelpMainMenu.Image = ((System.Drawing.Image)(resources.GetObject("showHelpMainMenu.Image")));
            this.showHelpMainMenu.Name = "showHelpMainMenu";
            this.showHelpMainMenu.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.showHelpMainMenu.Size = new System.Drawing.Size(152, 22);
            this.showHelpMainMenu.Text = "Show Help";
            this.showHelpMainMenu.Click += new System.EventHandler(this.showHelpToolStripMenuItem_Click);
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.showHelpToolStripMenuItem_Click);

            this.aboutMainMenu.Name = "aboutMainMenu";
            this.aboutMainMenu.Size = new System.Drawing.Size(152, 22);
            this.aboutMainMenu.Text = "About";
            this.aboutMainMenu.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);

            // MainToolStrip (ToolStripContainerMain.TopToolStripPanel, added in
            // InitializeStatusStripAndForm)
            this.MainToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.MainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.JournalNewToolStripButton,
            this.JournalOpenToolStripButton,
            this.JournalSaveToolStripButton,
            this.JournalCloseToolStripButton,
            this.JournalReloadButton,
            this.toolStripSeparator31,
            this.newEntryMainToolStrip,
            this.syncJournalToolStripSplitButton,
            this.toolStripSeparator23,
            this.SearchToolStripTextBox,
            this.SearchToolStripButton,
            this.toolStripSeparator10,
            this.firstEntryToolStripButton,
            this.previousEntryToolStripButton,
            this.nextEntryToolStripButton,
            this.lastEntryToolStripButton,
            this.toolStripSeparator21,
            this.previousViewedEntryToolStripButton,
            this.nextViewedEntryToolStripButton});
            this.MainToolStrip.Location = new System.Drawing.Point(3, 0);
            this.MainToolStrip.Name = "MainToolStrip";
            this.MainToolStrip.Size = new System.Drawing.Size(528, 25);
            this.MainToolStrip.TabIndex = 0;

            this.JournalNewToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.JournalNewToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("JournalNewToolStripButton.Image")));
            this.JournalNewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.JournalNewToolStripButton.Name = "JournalNewToolStripButton";
            this.JournalNewToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.JournalNewToolStripButton.Text = "New Journal";
            this.JournalNewToolStripButton.Click += new System.EventHandler(this.createToolStripMenuItem_Click);

            this.JournalOpenToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.JournalOpenToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("JournalOpenToolStripButton.Image")));
            this.JournalOpenToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.JournalOpenToolStripButton.Name = "JournalOpenToolStripButton";
            this.JournalOpenToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.JournalOpenToolStripButton.Text = "Open Journal";
            this.JournalOpenToolStripButton.Click += new System.EventHandler(this.openToolStripMenuItem_Click);

            this.JournalSaveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.JournalSaveToolStripButton.Enabled = false;
            this.JournalSaveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("JournalSaveToolStripButton.Image")));
            this.JournalSaveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.JournalSaveToolStripButton.Name = "JournalSaveToolStripButton";
            this.JournalSaveToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.JournalSaveToolStripButton.Text = "Save Journal";
            this.JournalSaveToolStripButton.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);

            this.JournalCloseToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.JournalCloseToolStripButton.Enabled = false;
            this.JournalCloseToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("JournalCloseToolStripButton.Image")));
            this.JournalCloseToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.JournalCloseToolStripButton.Name = "JournalCloseToolStripButton";
            this.JournalCloseToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.JournalCloseToolStripButton.Text = "Close Journal";
            this.JournalCloseToolStripButton.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);

            this.JournalReloadButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.JournalReloadButton.Enabled = false;
            this.JournalReloadButton.Image = ((System.Drawing.Image)(resources.GetObject("JournalReloadButton.Image")));
            this.JournalReloadButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.JournalReloadButton.Name = "JournalReloadButton";
            this.JournalReloadButton.Size = new System.Drawing.Size(23, 22);
            this.JournalReloadButton.Text = "Reload Journal";
            this.JournalReloadButton.Click += new System.EventHandler(this.JournalReloadButton_Click);

            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(6, 25);

            this.newEntryMainToolStrip.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newEntryMainToolStrip.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newPageMainToolStrip,
            this.newPlaceToolStripMenuItem,
            this.newPersonToolStripMenuItem,
            this.newStoryToolStripMenuItem,
            this.addAttachmentToolStripMenuItem});
            this.newEntryMainToolStrip.Enabled = false;
            this.newEntryMainToolStrip.Image = ((System.Drawing.Image)(resources.GetObject("newEntryMainToolStrip.Image")));
            this.newEntryMainToolStrip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newEntryMainToolStrip.Name = "newEntryMainToolStrip";
            this.newEntryMainToolStrip.Size = new System.Drawing.Size(32, 22);
            this.newEntryMainToolStrip.Text = "New Entry";
            this.newEntryMainToolStrip.ButtonClick += new System.EventHandler(this.startNewEntryToolStripMenuItem_Click);

            this.newPageMainToolStrip.Image = ((System.Drawing.Image)(resources.GetObject("newPageMainToolStrip.Image")));
            this.newPageMainToolStrip.Name = "newPageMainToolStrip";
            this.newPageMainToolStrip.Size = new System.Drawing.Size(137, 22);
            this.newPageMainToolStrip.Text = "Page";
            this.newPageMainToolStrip.Click += new System.EventHandler(this.newPageToolStripMenuItem1_Click);

            this.newPlaceToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newPlaceToolStripMenuItem.Image")));
            this.newPlaceToolStripMenuItem.Name = "newPlaceToolStripMenuItem";
            this.newPlaceToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.newPlaceToolStripMenuItem.Text = "Place";
            this.newPlaceToolStripMenuItem.Click += new System.EventHandler(this.newPlaceToolStripMenuItem_Click);

            this.newPersonToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newPersonToolStripMenuItem.Image")));
            this.newPersonToolStripMenuItem.Name = "newPersonToolStripMenuItem";
            this.newPersonToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.newPersonToolStripMenuItem.Text = "Person";
            this.newPersonToolStripMenuItem.Click += new System.EventHandler(this.newPersonToolStripMenuItem_Click);

            this.newStoryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newStoryToolStripMenuItem.Image")));
            this.newStoryToolStripMenuItem.Name = "newStoryToolStripMenuItem";
            this.newStoryToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.newStoryToolStripMenuItem.Text = "Story";
            this.newStoryToolStripMenuItem.Click += new System.EventHandler(this.newStoryToolStripMenuItem_Click);

            this.addAttachmentToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addAttachmentToolStripMenuItem.Image")));
            this.addAttachmentToolStripMenuItem.Name = "addAttachmentToolStripMenuItem";
            this.addAttachmentToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.addAttachmentToolStripMenuItem.Text = "Attachment";
            this.addAttachmentToolStripMenuItem.Click += new System.EventHandler(this.NewAttachmentToolStripButton_Click);

            this.syncJournalToolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.syncJournalToolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importJournalToolStripMenuItem,
            this.exportJournalToolStripMenuItem});
            this.syncJournalToolStripSplitButton.Enabled = false;
            this.syncJournalToolStripSplitButton.Image = ((System.Drawing.Image)(resources.GetObject("syncJournalToolStripSplitButton.Image")));
            this.syncJournalToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.syncJournalToolStripSplitButton.Name = "syncJournalToolStripSplitButton";
            this.syncJournalToolStripSplitButton.Size = new System.Drawing.Size(32, 22);
            this.syncJournalToolStripSplitButton.Text = "Sync";
            this.syncJournalToolStripSplitButton.ButtonClick += new System.EventHandler(this.syncToolStripMenuItem_Click);

            this.importJournalToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("importJournalToolStripMenuItem.Image")));
            this.importJournalToolStripMenuItem.Name = "importJournalToolStripMenuItem";
            this.importJournalToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.importJournalToolStripMenuItem.Text = "Import/Restore";
            this.importJournalToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem1_Click);

            this.exportJournalToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportJournalToolStripMenuItem.Image")));
            this.exportJournalToolStripMenuItem.Name = "exportJournalToolStripMenuItem";
            this.exportJournalToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.exportJournalToolStripMenuItem.Text = "Export/Backup";
            this.exportJournalToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem1_Click);

            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(6, 25);

            this.SearchToolStripTextBox.Enabled = false;
            this.SearchToolStripTextBox.Name = "SearchToolStripTextBox";
            this.SearchToolStripTextBox.Size = new System.Drawing.Size(150, 25);
            this.SearchToolStripTextBox.ToolTipText = "Search the journal";
            this.SearchToolStripTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchTextBox_KeyDown);

            this.SearchToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SearchToolStripButton.Enabled = false;
            this.SearchToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("SearchToolStripButton.Image")));
            this.SearchToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SearchToolStripButton.Name = "SearchToolStripButton";
            this.SearchToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.SearchToolStripButton.Text = "Search";
            this.SearchToolStripButton.Click += new System.EventHandler(this.buttonSearchJournal_Click);

            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);

            this.firstEntryToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.firstEntryToolStripButton.Enabled = false;
            this.firstEntryToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("firstEntryToolStripButton.Image")));
            this.firstEntryToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.firstEntryToolStripButton.Name = "firstEntryToolStripButton";
            this.firstEntryToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.firstEntryToolStripButton.Text = "First Entry";
            this.firstEntryToolStripButton.Click += new System.EventHandler(this.firstEntryToolStripButton_Click);

            this.previousEntryToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.previousEntryToolStripButton.Enabled = false;
            this.previousEntryToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("previousEntryToolStripButton.Image")));
            this.previousEntryToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previousEntryToolStripButton.Name = "previousEntryToolStripButton";
            this.previousEntryToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.previousEntryToolStripButton.Text = "Previous Entry";
            this.previousEntryToolStripButton.Click += new System.EventHandler(this.previousEntryToolStripButton_Click);

            this.nextEntryToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.nextEntryToolStripButton.Enabled = false;
            this.nextEntryToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nextEntryToolStripButton.Image")));
            this.nextEntryToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nextEntryToolStripButton.Name = "nextEntryToolStripButton";
            this.nextEntryToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.nextEntryToolStripButton.Text = "Next Entry";
            this.nextEntryToolStripButton.Click += new System.EventHandler(this.nextEntryToolStripButton_Click);

            this.lastEntryToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.lastEntryToolStripButton.Enabled = false;
            this.lastEntryToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("lastEntryToolStripButton.Image")));
            this.lastEntryToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lastEntryToolStripButton.Name = "lastEntryToolStripButton";
            this.lastEntryToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.lastEntryToolStripButton.Text = "Last Entry";
            this.lastEntryToolStripButton.Click += new System.EventHandler(this.lastEntryToolStripButton_Click);

            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(6, 25);

            this.previousViewedEntryToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.previousViewedEntryToolStripButton.Enabled = false;
            this.previousViewedEntryToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("previousViewedEntryToolStripButton.Image")));
            this.previousViewedEntryToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previousViewedEntryToolStripButton.Name = "previousViewedEntryToolStripButton";
            this.previousViewedEntryToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.previousViewedEntryToolStripButton.Text = "Previously Viewed Entry";
            this.previousViewedEntryToolStripButton.Click += new System.EventHandler(this.previousViewedEntryToolStripButton_Click);

            this.nextViewedEntryToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.nextViewedEntryToolStripButton.Enabled = false;
            this.nextViewedEntryToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("nextViewedEntryToolStripButton.Image")));
            this.nextViewedEntryToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nextViewedEntryToolStripButton.Name = "nextViewedEntryToolStripButton";
            this.nextViewedEntryToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.nextViewedEntryToolStripButton.Text = "Next Viewed Entry";
            this.nextViewedEntryToolStripButton.Click += new System.EventHandler(this.nextViewedEntryToolStripButton_Click);

            // NavigationContainer (ToolStripContainerMain.ContentPanel, added in
            // InitializeStatusStripAndForm): the fill control first, then the splitter and the
            // bar, which dock to the left.
            this.NavigationContainer.Controls.Add(this.JournalItemTabControl);
            this.NavigationContainer.Controls.Add(this.SplitterMain);
            this.NavigationContainer.Controls.Add(this.NavigationBar);
            this.NavigationContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NavigationContainer.Location = new System.Drawing.Point(0, 0);
            this.NavigationContainer.Name = "NavigationContainer";
            this.NavigationContainer.Size = new System.Drawing.Size(784, 491);
            this.NavigationContainer.TabIndex = 0;
            this.NavigationBar.Dock = System.Windows.Forms.DockStyle.Left;

            this.JournalItemTabControl.Controls.Add(this.EntryTabPage);
            this.JournalItemTabControl.Controls.Add(this.StoryTabPage);
            this.JournalItemTabControl.Controls.Add(this.PlaceTabPage);
            this.JournalItemTabControl.Controls.Add(this.PersonTabPage);
            this.JournalItemTabControl.Controls.Add(this.AttachmentTabPage);
            this.JournalItemTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.JournalItemTabControl.Location = new System.Drawing.Point(235, 0);
            this.JournalItemTabControl.Name = "JournalItemTabControl";
            this.JournalItemTabControl.SelectedIndex = 0;
            this.JournalItemTabControl.Size = new System.Drawing.Size(549, 491);
            this.JournalItemTabControl.TabIndex = 2;

            // Entry tab
            this.EntryTabPage.Controls.Add(this.EntryViewer);
            this.EntryTabPage.ImageIndex = 0;
            this.EntryTabPage.Location = new System.Drawing.Point(4, 23);
            this.EntryTabPage.Name = "EntryTabPage";
            this.EntryTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.EntryTabPage.Size = new System.Drawing.Size(541, 464);
            this.EntryTabPage.TabIndex = 0;
            this.EntryTabPage.Text = "Entry";
            this.EntryTabPage.UseVisualStyleBackColor = true;

            this.EntryViewer.Controls.Add(this.EntryTitleTextBox);
            this.EntryViewer.Controls.Add(this.EntryDateTimePicker);
            this.EntryViewer.Controls.Add(this.splitContainer1);
            this.EntryViewer.Controls.Add(this.EntrySecureCheckBox);
            this.EntryViewer.Controls.Add(this.entryViewerToolStrip);
            this.EntryViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EntryViewer.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.EntryViewer.Location = new System.Drawing.Point(3, 3);
            this.EntryViewer.Name = "EntryViewer";
            this.EntryViewer.Size = new System.Drawing.Size(535, 458);
            this.EntryViewer.TabIndex = 27;

            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(1, 51);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.EntryInputArea);
            this.splitContainer1.Panel2.Controls.Add(this.EntryTagsSplitContainer);
            this.splitContainer1.Size = new System.Drawing.Size(533, 406);
            this.splitContainer1.SplitterDistance = 224;
            this.splitContainer1.SplitterWidth = 2;
            this.splitContainer1.TabIndex = 2;

            this.EntryTagsSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EntryTagsSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.EntryTagsSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.EntryTagsSplitContainer.Name = "EntryTagsSplitContainer";
            this.EntryTagsSplitContainer.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.EntryTagsSplitContainer.Panel2.Controls.Add(this.EntryTagsTabControl);
            this.EntryTagsSplitContainer.Size = new System.Drawing.Size(533, 180);
            this.EntryTagsSplitContainer.SplitterDistance = 252;
            this.EntryTagsSplitContainer.SplitterWidth = 2;
            this.EntryTagsSplitContainer.TabIndex = 0;

            // Categories (left column) and attachments (right column) of the entry
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.EntryCategoriesTreeView, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.SetRowSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel1.Size = new System.Drawing.Size(252, 180);
            this.tableLayoutPanel1.TabIndex = 0;

            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Categories";

            this.EntryCategoriesTreeView.AllowDrop = true;
            this.EntryCategoriesTreeView.CheckBoxes = true;
            this.EntryCategoriesTreeView.ContextMenuStrip = this.CategoryContextMenu;
            this.EntryCategoriesTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EntryCategoriesTreeView.ImageIndex = 0;
            this.EntryCategoriesTreeView.ImageList = this.JournalNodeImageList;
            this.EntryCategoriesTreeView.LabelEdit = true;
            this.EntryCategoriesTreeView.Location = new System.Drawing.Point(3, 21);
            this.EntryCategoriesTreeView.Name = "EntryCategoriesTreeView";
            this.EntryCategoriesTreeView.SelectedImageIndex = 0;
            this.EntryCategoriesTreeView.Size = new System.Drawing.Size(120, 156);
            this.EntryCategoriesTreeView.TabIndex = 1;
            this.EntryCategoriesTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseDoubleClick);
            this.EntryCategoriesTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_AfterLabelEdit);
            this.EntryCategoriesTreeView.Enter += new System.EventHandler(this.TreeView_Enter);
            this.EntryCategoriesTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeView_DragDrop);
            this.EntryCategoriesTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeView_MouseDown);
            this.EntryCategoriesTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeView_DragEnter);
            this.EntryCategoriesTreeView.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.TreeViewCategories_BeforeCheck);
            this.EntryCategoriesTreeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_BeforeLabelEdit);
            this.EntryCategoriesTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeView_KeyDown);
            this.EntryCategoriesTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeView_ItemDrag);
            this.EntryCategoriesTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeView_DragOver);

            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.EntryAttachmentsTreeView, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(126, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(126, 180);
            this.tableLayoutPanel2.TabIndex = 2;

            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Attachments";

            this.EntryAttachmentsTreeView.AllowDrop = true;
            this.EntryAttachmentsTreeView.ContextMenuStrip = this.AttachmentContextMenu;
            this.EntryAttachmentsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EntryAttachmentsTreeView.ImageIndex = 0;
            this.EntryAttachmentsTreeView.ImageList = this.JournalNodeImageList;
            this.EntryAttachmentsTreeView.LabelEdit = true;
            this.EntryAttachmentsTreeView.Location = new System.Drawing.Point(3, 21);
            this.EntryAttachmentsTreeView.Name = "EntryAttachmentsTreeView";
            this.EntryAttachmentsTreeView.SelectedImageIndex = 0;
            this.EntryAttachmentsTreeView.Size = new System.Drawing.Size(120, 156);
            this.EntryAttachmentsTreeView.TabIndex = 1;
            this.EntryAttachmentsTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseDoubleClick);
            this.EntryAttachmentsTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_AfterLabelEdit);
            this.EntryAttachmentsTreeView.Enter += new System.EventHandler(this.TreeView_Enter);
            this.EntryAttachmentsTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeView_DragDrop);
            this.EntryAttachmentsTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeView_MouseDown);
            this.EntryAttachmentsTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeView_DragEnter);
            this.EntryAttachmentsTreeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_BeforeLabelEdit);
            this.EntryAttachmentsTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeView_KeyDown);
            this.EntryAttachmentsTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeView_ItemDrag);
            this.EntryAttachmentsTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeView_DragOver);

            // Entry tags: Common, Story and Mood pages
            this.EntryTagsTabControl.Controls.Add(this.EntryCommonTabPage);
            this.EntryTagsTabControl.Controls.Add(this.EntryStoryTabPage);
            this.EntryTagsTabControl.Controls.Add(this.EntryMoodTabPage);
            this.EntryTagsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EntryTagsTabControl.Location = new System.Drawing.Point(0, 0);
            this.EntryTagsTabControl.Name = "EntryTagsTabControl";
            this.EntryTagsTabControl.SelectedIndex = 0;
            this.EntryTagsTabControl.Size = new System.Drawing.Size(279, 180);
            this.EntryTagsTabControl.TabIndex = 0;

            this.EntryCommonTabPage.Controls.Add(this.pictureBox1);
            this.EntryCommonTabPage.Controls.Add(this.EntryTypeComboBox);
            this.EntryCommonTabPage.Controls.Add(this.pictureBox2);
            this.EntryCommonTabPage.Controls.Add(this.EntryImportanceComboBox);
            this.EntryCommonTabPage.Controls.Add(this.pictureBox3);
            this.EntryCommonTabPage.Controls.Add(this.EntryPlaceComboBox);
            this.EntryCommonTabPage.Controls.Add(this.EntryPlaceEditButton);
            this.EntryCommonTabPage.Controls.Add(this.pictureBox4);
            this.EntryCommonTabPage.Controls.Add(this.EntryPeopleTreeView);
            this.EntryCommonTabPage.Controls.Add(this.EntryStatusCheckBox);
            this.EntryCommonTabPage.Location = new System.Drawing.Point(4, 22);
            this.EntryCommonTabPage.Name = "EntryCommonTabPage";
            this.EntryCommonTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.EntryCommonTabPage.Size = new System.Drawing.Size(271, 154);
            this.EntryCommonTabPage.TabIndex = 0;
            this.EntryCommonTabPage.Text = "Common";
            this.EntryCommonTabPage.UseVisualStyleBackColor = true;

            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(6, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;

            this.EntryTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EntryTypeComboBox.Enabled = false;
            this.EntryTypeComboBox.FormattingEnabled = true;
            this.EntryTypeComboBox.Items.AddRange(new object[] {
            "Entry",
            "Page"});
            this.EntryTypeComboBox.Location = new System.Drawing.Point(26, 6);
            this.EntryTypeComboBox.Name = "EntryTypeComboBox";
            this.EntryTypeComboBox.Size = new System.Drawing.Size(100, 21);
            this.EntryTypeComboBox.TabIndex = 0;

            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(132, 9);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 11;
            this.pictureBox2.TabStop = false;

            this.EntryImportanceComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EntryImportanceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EntryImportanceComboBox.Enabled = false;
            this.EntryImportanceComboBox.FormattingEnabled = true;
            this.EntryImportanceComboBox.Items.AddRange(new object[] {
            "Low",
            "Normal",
            "High"});
            this.EntryImportanceComboBox.Location = new System.Drawing.Point(152, 6);
            this.EntryImportanceComboBox.Name = "EntryImportanceComboBox";
            this.EntryImportanceComboBox.Size = new System.Drawing.Size(113, 21);
            this.EntryImportanceComboBox.TabIndex = 1;

            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(6, 36);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 12;
            this.pictureBox3.TabStop = false;

            this.EntryPlaceComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EntryPlaceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EntryPlaceComboBox.Enabled = false;
            this.EntryPlaceComboBox.FormattingEnabled = true;
            this.EntryPlaceComboBox.Location = new System.Drawing.Point(26, 33);
            this.EntryPlaceComboBox.Name = "EntryPlaceComboBox";
            this.EntryPlaceComboBox.Size = new System.Drawing.Size(207, 21);
            this.EntryPlaceComboBox.TabIndex = 2;
            this.EntryPlaceComboBox.SelectedIndexChanged += new System.EventHandler(this.EntryPlaceComboBox_SelectedIndexChanged);

            this.EntryPlaceEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EntryPlaceEditButton.Enabled = false;
            this.EntryPlaceEditButton.Image = ((System.Drawing.Image)(resources.GetObject("EntryPlaceEditButton.Image")));
            this.EntryPlaceEditButton.Location = new System.Drawing.Point(239, 32);
            this.EntryPlaceEditButton.Name = "EntryPlaceEditButton";
            this.EntryPlaceEditButton.Size = new System.Drawing.Size(26, 22);
            this.EntryPlaceEditButton.TabIndex = 3;
            this.EntryPlaceEditButton.UseVisualStyleBackColor = true;
            this.EntryPlaceEditButton.Click += new System.EventHandler(this.EntryPlaceEditButton_Click);

            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(6, 63);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(16, 16);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 13;
            this.pictureBox4.TabStop = false;

            this.EntryPeopleTreeView.AllowDrop = true;
            this.EntryPeopleTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EntryPeopleTreeView.ContextMenuStrip = this.PersonContextMenu;
            this.EntryPeopleTreeView.ImageIndex = 0;
            this.EntryPeopleTreeView.ImageList = this.JournalNodeImageList;
            this.EntryPeopleTreeView.LabelEdit = true;
            this.EntryPeopleTreeView.Location = new System.Drawing.Point(26, 60);
            this.EntryPeopleTreeView.Name = "EntryPeopleTreeView";
            this.EntryPeopleTreeView.SelectedImageIndex = 0;
            this.EntryPeopleTreeView.Size = new System.Drawing.Size(239, 65);
            this.EntryPeopleTreeView.TabIndex = 4;
            this.EntryPeopleTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseDoubleClick);
            this.EntryPeopleTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_AfterLabelEdit);
            this.EntryPeopleTreeView.Enter += new System.EventHandler(this.TreeView_Enter);
            this.EntryPeopleTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeView_DragDrop);
            this.EntryPeopleTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeView_MouseDown);
            this.EntryPeopleTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeView_DragEnter);
            this.EntryPeopleTreeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_BeforeLabelEdit);
            this.EntryPeopleTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeView_KeyDown);
            this.EntryPeopleTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeView_ItemDrag);
            this.EntryPeopleTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeView_DragOver);

            this.EntryStatusCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EntryStatusCheckBox.AutoSize = true;
            this.EntryStatusCheckBox.Enabled = false;
            this.EntryStatusCheckBox.Location = new System.Drawing.Point(26, 131);
            this.EntryStatusCheckBox.Name = "EntryStatusCheckBox";
            this.EntryStatusCheckBox.Size = new System.Drawing.Size(75, 17);
            this.EntryStatusCheckBox.TabIndex = 5;
            this.EntryStatusCheckBox.Text = "Complete";
            this.EntryStatusCheckBox.UseVisualStyleBackColor = true;

            this.EntryStoryTabPage.Controls.Add(this.EntryStoryComboBox);
            this.EntryStoryTabPage.Controls.Add(this.EntryStoryOpenButton);
            this.EntryStoryTabPage.Controls.Add(this.EntryStoryPreviousButton);
            this.EntryStoryTabPage.Controls.Add(this.EntryStoryPreviousEntryLabel);
            this.EntryStoryTabPage.Controls.Add(this.EntryStoryNextButton);
            this.EntryStoryTabPage.Controls.Add(this.EntryStoryNextEntryLabel);
            this.EntryStoryTabPage.Location = new System.Drawing.Point(4, 22);
            this.EntryStoryTabPage.Name = "EntryStoryTabPage";
            this.EntryStoryTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.EntryStoryTabPage.Size = new System.Drawing.Size(271, 154);
            this.EntryStoryTabPage.TabIndex = 1;
            this.EntryStoryTabPage.Text = "Story";
            this.EntryStoryTabPage.UseVisualStyleBackColor = true;

            this.EntryStoryComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EntryStoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EntryStoryComboBox.Enabled = false;
            this.EntryStoryComboBox.FormattingEnabled = true;
            this.EntryStoryComboBox.Location = new System.Drawing.Point(6, 6);
            this.EntryStoryComboBox.Name = "EntryStoryComboBox";
            this.EntryStoryComboBox.Size = new System.Drawing.Size(227, 21);
            this.EntryStoryComboBox.TabIndex = 0;
            this.EntryStoryComboBox.SelectedIndexChanged += new System.EventHandler(this.EntryStoryComboBox_SelectedIndexChanged);

            this.EntryStoryOpenButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.EntryStoryOpenButton.Enabled = false;
            this.EntryStoryOpenButton.Image = ((System.Drawing.Image)(resources.GetObject("EntryStoryOpenButton.Image")));
            this.EntryStoryOpenButton.Location = new System.Drawing.Point(239, 5);
            this.EntryStoryOpenButton.Name = "EntryStoryOpenButton";
            this.EntryStoryOpenButton.Size = new System.Drawing.Size(26, 22);
            this.EntryStoryOpenButton.TabIndex = 1;
            this.EntryStoryOpenButton.UseVisualStyleBackColor = true;
            this.EntryStoryOpenButton.Click += new System.EventHandler(this.EntryStoryOpenButton_Click);

            this.EntryStoryPreviousButton.Enabled = false;
            this.EntryStoryPreviousButton.Image = ((System.Drawing.Image)(resources.GetObject("EntryStoryPreviousButton.Image")));
            this.EntryStoryPreviousButton.Location = new System.Drawing.Point(6, 35);
            this.EntryStoryPreviousButton.Name = "EntryStoryPreviousButton";
            this.EntryStoryPreviousButton.Size = new System.Drawing.Size(26, 22);
            this.EntryStoryPreviousButton.TabIndex = 2;
            this.EntryStoryPreviousButton.UseVisualStyleBackColor = true;
            this.EntryStoryPreviousButton.Click += new System.EventHandler(this.EntryStoryPreviousButton_Click);

            this.EntryStoryPreviousEntryLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EntryStoryPreviousEntryLabel.AutoEllipsis = true;
            this.EntryStoryPreviousEntryLabel.Location = new System.Drawing.Point(38, 38);
            this.EntryStoryPreviousEntryLabel.Name = "EntryStoryPreviousEntryLabel";
            this.EntryStoryPreviousEntryLabel.Size = new System.Drawing.Size(227, 16);
            this.EntryStoryPreviousEntryLabel.TabIndex = 3;

            this.EntryStoryNextButton.Enabled = false;
            this.EntryStoryNextButton.Image = ((System.Drawing.Image)(resources.GetObject("EntryStoryNextButton.Image")));
            this.EntryStoryNextButton.Location = new System.Drawing.Point(6, 62);
            this.EntryStoryNextButton.Name = "EntryStoryNextButton";
            this.EntryStoryNextButton.Size = new System.Drawing.Size(26, 22);
            this.EntryStoryNextButton.TabIndex = 4;
            this.EntryStoryNextButton.UseVisualStyleBackColor = true;
            this.EntryStoryNextButton.Click += new System.EventHandler(this.EntryStoryNextButton_Click);

            this.EntryStoryNextEntryLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EntryStoryNextEntryLabel.AutoEllipsis = true;
            this.EntryStoryNextEntryLabel.Location = new System.Drawing.Point(38, 65);
            this.EntryStoryNextEntryLabel.Name = "EntryStoryNextEntryLabel";
            this.EntryStoryNextEntryLabel.Size = new System.Drawing.Size(227, 16);
            this.EntryStoryNextEntryLabel.TabIndex = 5;

            // Mood page (configured in InitializeEntryViewerAndStoryTab): the four previous
            // entries' moods
            this.EntryMoodTabPage.Controls.Add(this.EntryMoodPrevious1PictureBox);
            this.EntryMoodTabPage.Controls.Add(this.EntryMoodPrevious1DateLabel);
            this.EntryMoodTabPage.Controls.Add(this.EntryMoodPrevious1Label);
            this.EntryMoodTabPage.Controls.Add(this.EntryMoodPrevious2PictureBox);
            this.EntryMoodTabPage.Controls.Add(this.EntryMoodPrevious2DateLabel);
            this.EntryMoodTabPage.Controls.Add(this.EntryMoodPrevious2Label);
            this.EntryMoodTabPage.Controls.Add(this.EntryMoodPrevious3PictureBox);
            this.EntryMoodTabPage.Controls.Add(this.EntryMoodPrevious3DateLabel);
            this.EntryMoodTabPage.Controls.Add(this.EntryMoodPrevious3Label);
            this.EntryMoodTabPage.Controls.Add(this.EntryMoodPrevious4PictureBox);
            this.EntryMoodTabPage.Controls.Add(this.EntryMoodPrevious4DateLabel);
            this.EntryMoodTabPage.Controls.Add(this.EntryMoodPrevious4Label);

            // CategoryContextMenu
            this.CategoryContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newCategoryToolStripMenuItem,
            this.newSubCategoryToolStripMenuItem,
            this.removeCategoryToolStripMenuItem});
            this.CategoryContextMenu.Name = "contextMenuStripCategory";
            this.CategoryContextMenu.Size = new System.Drawing.Size(167, 70);

            this.newCategoryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newCategoryToolStripMenuItem.Image")));
            this.newCategoryToolStripMenuItem.Name = "newCategoryToolStripMenuItem";
            this.newCategoryToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.newCategoryToolStripMenuItem.Text = "New Category";
            this.newCategoryToolStripMenuItem.Click += new System.EventHandler(this.newCategoryToolStripMenuItem_Click);

            this.newSubCategoryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newSubCategoryToolStripMenuItem.Image")));
            this.newSubCategoryToolStripMenuItem.Name = "newSubCategoryToolStripMenuItem";
            this.newSubCategoryToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.newSubCategoryToolStripMenuItem.Text = "New Sub-Category";
            this.newSubCategoryToolStripMenuItem.Click += new System.EventHandler(this.newSubCategoryToolStripMenuItem_Click);

            this.removeCategoryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("removeCategoryToolStripMenuItem.Image")));
            this.removeCategoryToolStripMenuItem.Name = "removeCategoryToolStripMenuItem";
            this.removeCategoryToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.removeCategoryToolStripMenuItem.Text = "Remove Category";
            this.removeCategoryToolStripMenuItem.Click += new System.EventHandler(this.removeCategoryToolStripMenuItem_Click);

            // AttachmentContextMenu
            this.AttachmentContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenAttachmentFileToolStripMenuItem,
            this.OpenAttachmentToolStripMenuItem,
            this.OpenAttachmentLocationToolStripMenuItem,
            this.SaveAttachmentAsToolStripMenuItem,
            this.AttachmentPropertiesToolStripMenuItem,
            this.toolStripSeparator11,
            this.renameAttachmentToolStripMenuItem,
            this.toolStripSeparator24,
            this.removeAttachmentToolStripMenuItem,
            this.removeAndDeleteAttachmentToolStripMenuItem,
            this.toolStripSeparator3,
            this.NewAttachmentDirectoryToolStripMenuItem,
            this.AddNewAttachmentToolStripMenuItem,
            this.AddAttachmentFromCollectionToolStripMenuItem});
            this.AttachmentContextMenu.Name = "contextMenuStripAttachment";
            this.AttachmentContextMenu.Size = new System.Drawing.Size(206, 280);
            this.AttachmentContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripAttachment_Opening);

            this.OpenAttachmentFileToolStripMenuItem.Enabled = false;
            this.OpenAttachmentFileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("OpenAttachmentFileToolStripMenuItem.Image")));
            this.OpenAttachmentFileToolStripMenuItem.Name = "OpenAttachmentFileToolStripMenuItem";
            this.OpenAttachmentFileToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.OpenAttachmentFileToolStripMenuItem.Text = "Open File";
            this.OpenAttachmentFileToolStripMenuItem.Click += new System.EventHandler(this.OpenAttachmentFileToolStripMenuItem_Click);

            this.OpenAttachmentToolStripMenuItem.Enabled = false;
            this.OpenAttachmentToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("OpenAttachmentToolStripMenuItem.Image")));
            this.OpenAttachmentToolStripMenuItem.Name = "OpenAttachmentToolStripMenuItem";
            this.OpenAttachmentToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.OpenAttachmentToolStripMenuItem.Text = "Open Attachment";
            this.OpenAttachmentToolStripMenuItem.Click += new System.EventHandler(this.OpenAttachmentToolStripMenuItem_Click);

            this.OpenAttachmentLocationToolStripMenuItem.Enabled = false;
            this.OpenAttachmentLocationToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("OpenAttachmentLocationToolStripMenuItem.Image")));
            this.OpenAttachmentLocationToolStripMenuItem.Name = "OpenAttachmentLocationToolStripMenuItem";
            this.OpenAttachmentLocationToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.OpenAttachmentLocationToolStripMenuItem.Text = "Open File Location";
            this.OpenAttachmentLocationToolStripMenuItem.Click += new System.EventHandler(this.OpenAttachmentLocationToolStripMenuItem_Click);

            this.SaveAttachmentAsToolStripMenuItem.Enabled = false;
            this.SaveAttachmentAsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("SaveAttachmentAsToolStripMenuItem.Image")));
            this.SaveAttachmentAsToolStripMenuItem.Name = "SaveAttachmentAsToolStripMenuItem";
            this.SaveAttachmentAsToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.SaveAttachmentAsToolStripMenuItem.Text = "Save As...";
            this.SaveAttachmentAsToolStripMenuItem.Click += new System.EventHandler(this.SaveAttachmentAsToolStripMenuItem_Click);

            this.AttachmentPropertiesToolStripMenuItem.Enabled = false;
            this.AttachmentPropertiesToolStripMenuItem.Name = "AttachmentPropertiesToolStripMenuItem";
            this.AttachmentPropertiesToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.AttachmentPropertiesToolStripMenuItem.Text = "Properties";
            this.AttachmentPropertiesToolStripMenuItem.Click += new System.EventHandler(this.AttachmentPropertiesToolStripMenuItem_Click);

            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(202, 6);

            this.renameAttachmentToolStripMenuItem.Enabled = false;
            this.renameAttachmentToolStripMenuItem.Name = "renameAttachmentToolStripMenuItem";
            this.renameAttachmentToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.renameAttachmentToolStripMenuItem.Text = "Rename Attachment";
            this.renameAttachmentToolStripMenuItem.Click += new System.EventHandler(this.TreeViewRenameNode_Click);

            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(202, 6);

            this.removeAttachmentToolStripMenuItem.Enabled = false;
            this.removeAttachmentToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("removeAttachmentToolStripMenuItem.Image")));
            this.removeAttachmentToolStripMenuItem.Name = "removeAttachmentToolStripMenuItem";
            this.removeAttachmentToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.removeAttachmentToolStripMenuItem.Text = "Remove Attachment";
            this.removeAttachmentToolStripMenuItem.Click += new System.EventHandler(this.removeAttachmentToolStripMenuItem_Click);

            this.removeAndDeleteAttachmentToolStripMenuItem.Enabled = false;
            this.removeAndDeleteAttachmentToolStripMenuItem.Name = "removeAndDeleteAttachmentToolStripMenuItem";
            this.removeAndDeleteAttachmentToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.removeAndDeleteAttachmentToolStripMenuItem.Text = "Remove and Delete";
            this.removeAndDeleteAttachmentToolStripMenuItem.Click += new System.EventHandler(this.removeAndDeleteAttachmentToolStripMenuItem_Click);

            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(202, 6);

            this.NewAttachmentDirectoryToolStripMenuItem.Enabled = false;
            this.NewAttachmentDirectoryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("NewAttachmentDirectoryToolStripMenuItem.Image")));
            this.NewAttachmentDirectoryToolStripMenuItem.Name = "NewAttachmentDirectoryToolStripMenuItem";
            this.NewAttachmentDirectoryToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.NewAttachmentDirectoryToolStripMenuItem.Text = "New Directory";
            this.NewAttachmentDirectoryToolStripMenuItem.Click += new System.EventHandler(this.NewAttachmentDirectoryToolStripMenuItem_Click);

            this.AddNewAttachmentToolStripMenuItem.Enabled = false;
            this.AddNewAttachmentToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("AddNewAttachmentToolStripMenuItem.Image")));
            this.AddNewAttachmentToolStripMenuItem.Name = "AddNewAttachmentToolStripMenuItem";
            this.AddNewAttachmentToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.AddNewAttachmentToolStripMenuItem.Text = "Add New...";
            this.AddNewAttachmentToolStripMenuItem.Click += new System.EventHandler(this.NewAttachmentToolStripButton_Click);

            this.AddAttachmentFromCollectionToolStripMenuItem.Enabled = false;
            this.AddAttachmentFromCollectionToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("AddAttachmentFromCollectionToolStripMenuItem.Image")));
            this.AddAttachmentFromCollectionToolStripMenuItem.Name = "AddAttachmentFromCollectionToolStripMenuItem";
            this.AddAttachmentFromCollectionToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.AddAttachmentFromCollectionToolStripMenuItem.Text = "Add From Collection...";
            this.AddAttachmentFromCollectionToolStripMenuItem.Click += new System.EventHandler(this.AddAttachmentFromCollectionToolStripMenuItem_Click);

            // PersonContextMenu (as PlaceContextMenu)
            this.PersonContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPersonOpen,
            this.toolStripSeparator18,
            this.deletePersonToolStripMenuItem,
            this.removeAndDeletePersonToolStripMenuItem,
            this.renamePersonToolStripMenuItem,
            this.toolStripSeparator19,
            this.toolStripMenuItemPersonNew,
            this.addPersonToolStripMenuItem});
            this.PersonContextMenu.Name = "contextMenuStripPerson";
            this.PersonContextMenu.Size = new System.Drawing.Size(177, 148);
            this.PersonContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripPerson_Opening);

            this.toolStripMenuItemPersonOpen.Enabled = false;
            this.toolStripMenuItemPersonOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemPersonOpen.Image")));
            this.toolStripMenuItemPersonOpen.Name = "toolStripMenuItemPersonOpen";
            this.toolStripMenuItemPersonOpen.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItemPersonOpen.Text = "View Person";
            this.toolStripMenuItemPersonOpen.Click += new System.EventHandler(this.toolStripMenuItemPersonOpen_Click);

            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(173, 6);

            this.deletePersonToolStripMenuItem.Enabled = false;
            this.deletePersonToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deletePersonToolStripMenuItem.Image")));
            this.deletePersonToolStripMenuItem.Name = "deletePersonToolStripMenuItem";
            this.deletePersonToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.deletePersonToolStripMenuItem.Text = "Delete Person";
            this.deletePersonToolStripMenuItem.Click += new System.EventHandler(this.deletePersonToolStripMenuItem_Click);

            this.removeAndDeletePersonToolStripMenuItem.Enabled = false;
            this.removeAndDeletePersonToolStripMenuItem.Name = "removeAndDeletePersonToolStripMenuItem";
            this.removeAndDeletePersonToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.removeAndDeletePersonToolStripMenuItem.Text = "Remove and Delete";
            this.removeAndDeletePersonToolStripMenuItem.Visible = false;
            this.removeAndDeletePersonToolStripMenuItem.Click += new System.EventHandler(this.removeAndDeletePersonToolStripMenuItem_Click);

            this.renamePersonToolStripMenuItem.Enabled = false;
            this.renamePersonToolStripMenuItem.Name = "renamePersonToolStripMenuItem";
            this.renamePersonToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.renamePersonToolStripMenuItem.Text = "Rename Person";
            this.renamePersonToolStripMenuItem.Click += new System.EventHandler(this.TreeViewRenameNode_Click);

            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(173, 6);

            this.toolStripMenuItemPersonNew.Enabled = false;
            this.toolStripMenuItemPersonNew.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemPersonNew.Image")));
            this.toolStripMenuItemPersonNew.Name = "toolStripMenuItemPersonNew";
            this.toolStripMenuItemPersonNew.Size = new System.Drawing.Size(176, 22);
            this.toolStripMenuItemPersonNew.Text = "New Person";
            this.toolStripMenuItemPersonNew.Click += new System.EventHandler(this.toolStripMenuItemPersonNew_Click);

            this.addPersonToolStripMenuItem.Enabled = false;
            this.addPersonToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addPersonToolStripMenuItem.Image")));
            this.addPersonToolStripMenuItem.Name = "addPersonToolStripMenuItem";
            this.addPersonToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.addPersonToolStripMenuItem.Text = "Add Person";
            this.addPersonToolStripMenuItem.Click += new System.EventHandler(this.addPersonToolStripMenuItem_Click);

            // JournalNodeImageList: one image per JaltaVan.Core.JournalNodeType, in enum order
            this.JournalNodeImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.JournalNodeImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.JournalNodeImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.JournalNodeImageList.Images.Add("None", ((System.Drawing.Image)(resources.GetObject("JournalNodeImageList.None"))));
            this.JournalNodeImageList.Images.Add("Entry", ((System.Drawing.Image)(resources.GetObject("JournalNodeImageList.Entry"))));
            this.JournalNodeImageList.Images.Add("Page", ((System.Drawing.Image)(resources.GetObject("JournalNodeImageList.Page"))));
            this.JournalNodeImageList.Images.Add("Story", ((System.Drawing.Image)(resources.GetObject("JournalNodeImageList.Story"))));
            this.JournalNodeImageList.Images.Add("Place", ((System.Drawing.Image)(resources.GetObject("JournalNodeImageList.Place"))));
            this.JournalNodeImageList.Images.Add("Person", ((System.Drawing.Image)(resources.GetObject("JournalNodeImageList.Person"))));
            this.JournalNodeImageList.Images.Add("Attachment", ((System.Drawing.Image)(resources.GetObject("JournalNodeImageList.Attachment"))));
            this.JournalNodeImageList.Images.Add("Category", ((System.Drawing.Image)(resources.GetObject("JournalNodeImageList.Category"))));
            this.JournalNodeImageList.Images.Add("Date", ((System.Drawing.Image)(resources.GetObject("JournalNodeImageList.Date"))));
            this.JournalNodeImageList.Images.Add("Alphabetic", ((System.Drawing.Image)(resources.GetObject("JournalNodeImageList.Alphabetic"))));
            this.JournalNodeImageList.Images.Add("Importance", ((System.Drawing.Image)(resources.GetObject("JournalNodeImageList.Importance"))));
            this.JournalNodeImageList.Images.Add("Secure", ((System.Drawing.Image)(resources.GetObject("JournalNodeImageList.Secure"))));
            this.JournalNodeImageList.Images.Add("InputType", ((System.Drawing.Image)(resources.GetObject("JournalNodeImageList.InputType"))));
            this.JournalNodeImageList.Images.Add("Gender", ((System.Drawing.Image)(resources.GetObject("JournalNodeImageList.Gender"))));
            this.JournalNodeImageList.Images.Add("Relationship", ((System.Drawing.Image)(resources.GetObject("JournalNodeImageList.Relationship"))));
            this.JournalNodeImageList.Images.Add("Status", ((System.Drawing.Image)(resources.GetObject("JournalNodeImageList.Status"))));
            this.JournalNodeImageList.Images.Add("Mood", ((System.Drawing.Image)(resources.GetObject("JournalNodeImageList.Mood"))));
        }
    }
}
