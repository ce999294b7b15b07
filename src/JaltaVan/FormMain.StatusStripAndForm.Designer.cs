using System;
using System.Drawing;
using System.Windows.Forms;

namespace JaltaVan
{
    public partial class FormMain
    {
        private void InitializeStatusStripAndForm()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();

            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.buttonSearchJournal_Click);

            this.SearchAndLabel.AutoSize = true;
            this.SearchAndLabel.Location = new System.Drawing.Point(110, 131);
            this.SearchAndLabel.Name = "SearchAndLabel";
            this.SearchAndLabel.Size = new System.Drawing.Size(27, 13);
            this.SearchAndLabel.TabIndex = 6;
            this.SearchAndLabel.Text = "and";

            this.SearchToDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchToDateTimePicker.CustomFormat = "";
            this.SearchToDateTimePicker.Enabled = false;
            this.SearchToDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.SearchToDateTimePicker.Location = new System.Drawing.Point(143, 127);
            this.SearchToDateTimePicker.Name = "SearchToDateTimePicker";
            this.SearchToDateTimePicker.Size = new System.Drawing.Size(82, 22);
            this.SearchToDateTimePicker.TabIndex = 5;

            this.SearchFromDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchFromDateTimePicker.CustomFormat = "";
            this.SearchFromDateTimePicker.Enabled = false;
            this.SearchFromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.SearchFromDateTimePicker.Location = new System.Drawing.Point(113, 100);
            this.SearchFromDateTimePicker.Name = "SearchFromDateTimePicker";
            this.SearchFromDateTimePicker.Size = new System.Drawing.Size(112, 22);
            this.SearchFromDateTimePicker.TabIndex = 3;

            this.SearchTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchTextBox.Location = new System.Drawing.Point(3, 157);
            this.SearchTextBox.Name = "SearchTextBox";
            this.SearchTextBox.Size = new System.Drawing.Size(224, 22);
            this.SearchTextBox.TabIndex = 2;
            this.SearchTextBox.KeyDown += new KeyEventHandler(this.SearchTextBox_KeyDown);

            this.SearchTreeView.AllowDrop = true;
            this.SearchTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchTreeView.ImageIndex = 0;
            this.SearchTreeView.ImageList = this.JournalNodeImageList;
            this.SearchTreeView.LabelEdit = true;
            this.SearchTreeView.Location = new System.Drawing.Point(3, 262);
            this.SearchTreeView.Name = "SearchTreeView";
            this.SearchTreeView.SelectedImageIndex = 0;
            this.SearchTreeView.Size = new System.Drawing.Size(224, 93);
            this.SearchTreeView.TabIndex = 7;
            this.SearchTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseDoubleClick);
            this.SearchTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_AfterLabelEdit);
            this.SearchTreeView.Enter += new System.EventHandler(this.TreeView_Enter);
            this.SearchTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeView_DragDrop);
            this.SearchTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeView_MouseDown);
            this.SearchTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeView_DragEnter);
            this.SearchTreeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_BeforeLabelEdit);
            this.SearchTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeView_KeyDown);
            this.SearchTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeView_ItemDrag);
            this.SearchTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeView_DragOver);

            this.PagesNavigationPane.Controls.Add(this.label28);
            this.PagesNavigationPane.Controls.Add(this.PagesOrganizeSecondaryComboBox);
            this.PagesNavigationPane.Controls.Add(this.label29);
            this.PagesNavigationPane.Controls.Add(this.PagesOrganizePrimaryComboBox);
            this.PagesNavigationPane.Controls.Add(this.PagesTreeView);
            this.PagesNavigationPane.LargeImage = ((System.Drawing.Image)(resources.GetObject("PagesNavigationPane.LargeImage")));
            this.PagesNavigationPane.Location = new System.Drawing.Point(1, 28);
            this.PagesNavigationPane.Name = "PagesNavigationPane";
            this.PagesNavigationPane.Size = new System.Drawing.Size(230, 358);
            this.PagesNavigationPane.TabIndex = 1;
            this.PagesNavigationPane.Text = "Pages";

            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(18, 35);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(54, 13);
            this.label28.TabIndex = 6;
            this.label28.Text = "and then";

            this.PagesOrganizeSecondaryComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PagesOrganizeSecondaryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PagesOrganizeSecondaryComboBox.FormattingEnabled = true;
            this.PagesOrganizeSecondaryComboBox.Items.AddRange(new object[] {
            "Date",
            "Alphabetic",
            "Category",
            "Importance",
            "Secure",
            "Story",
            "Input Type",
            "Place",
            "Person",
            "Status",
            "Mood",
            "<None>"});
            this.PagesOrganizeSecondaryComboBox.Location = new System.Drawing.Point(74, 32);
            this.PagesOrganizeSecondaryComboBox.Name = "PagesOrganizeSecondaryComboBox";
            this.PagesOrganizeSecondaryComboBox.Size = new System.Drawing.Size(154, 21);
            this.PagesOrganizeSecondaryComboBox.TabIndex = 5;
            this.PagesOrganizeSecondaryComboBox.SelectedIndexChanged += new EventHandler(this.PagesOrganizeSecondaryComboBox_SelectedIndexChanged);

            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(3, 6);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(69, 13);
            this.label29.TabIndex = 3;
            this.label29.Text = "Organize by";

            this.PagesOrganizePrimaryComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PagesOrganizePrimaryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PagesOrganizePrimaryComboBox.FormattingEnabled = true;
            this.PagesOrganizePrimaryComboBox.Items.AddRange(new object[] {
            "Date",
            "Alphabetic",
            "Category",
            "Importance",
            "Secure",
            "Story",
            "Input Type",
            "Place",
            "Person",
            "Status",
            "Mood",
            "<None>"});
            this.PagesOrganizePrimaryComboBox.Location = new System.Drawing.Point(74, 3);
            this.PagesOrganizePrimaryComboBox.Name = "PagesOrganizePrimaryComboBox";
            this.PagesOrganizePrimaryComboBox.Size = new System.Drawing.Size(154, 21);
            this.PagesOrganizePrimaryComboBox.TabIndex = 4;
            this.PagesOrganizePrimaryComboBox.SelectedIndexChanged += new EventHandler(this.PagesOrganizePrimaryComboBox_SelectedIndexChanged);

            this.PagesTreeView.AllowDrop = true;
            this.PagesTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PagesTreeView.ContextMenuStrip = this.EntryContextMenu;
            this.PagesTreeView.ImageIndex = 0;
            this.PagesTreeView.ImageList = this.JournalNodeImageList;
            this.PagesTreeView.LabelEdit = true;
            this.PagesTreeView.Location = new System.Drawing.Point(2, 59);
            this.PagesTreeView.Name = "PagesTreeView";
            this.PagesTreeView.SelectedImageIndex = 0;
            this.PagesTreeView.Size = new System.Drawing.Size(226, 296);
            this.PagesTreeView.TabIndex = 1;
            this.PagesTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseDoubleClick);
            this.PagesTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_AfterLabelEdit);
            this.PagesTreeView.Enter += new System.EventHandler(this.TreeView_Enter);
            this.PagesTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeView_DragDrop);
            this.PagesTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeView_MouseDown);
            this.PagesTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeView_DragEnter);
            this.PagesTreeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_BeforeLabelEdit);
            this.PagesTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeView_KeyDown);
            this.PagesTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeView_ItemDrag);
            this.PagesTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeView_DragOver);

            this.EntriesNavigationPane.Controls.Add(this.EntriesMonthCalendar);
            this.EntriesNavigationPane.Controls.Add(this.label13);
            this.EntriesNavigationPane.Controls.Add(this.EntriesOrganizeSecondaryComboBox);
            this.EntriesNavigationPane.Controls.Add(this.label3);
            this.EntriesNavigationPane.Controls.Add(this.EntriesOrganizePrimaryComboBox);
            this.EntriesNavigationPane.Controls.Add(this.EntriesTreeView);
            this.EntriesNavigationPane.LargeImage = ((System.Drawing.Image)(resources.GetObject("EntriesNavigationPane.LargeImage")));
            this.EntriesNavigationPane.Location = new System.Drawing.Point(1, 28);
            this.EntriesNavigationPane.Name = "EntriesNavigationPane";
            this.EntriesNavigationPane.Size = new System.Drawing.Size(230, 358);
            this.EntriesNavigationPane.TabIndex = 0;
            this.EntriesNavigationPane.Text = "Entries";

            this.EntriesMonthCalendar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EntriesMonthCalendar.ContextMenuStrip = this.EntryCalendarContextMenuStrip;
            this.EntriesMonthCalendar.Font = new System.Drawing.Font("Arial", 8.25F);
            this.EntriesMonthCalendar.Location = new System.Drawing.Point(1, 55);
            this.EntriesMonthCalendar.MaxSelectionCount = 42;
            this.EntriesMonthCalendar.Name = "EntriesMonthCalendar";
            this.EntriesMonthCalendar.TabIndex = 3;
            this.EntriesMonthCalendar.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.EntriesMonthCalendar_DateSelected);
            this.EntriesMonthCalendar.MouseDown += new MouseEventHandler(this.EntriesMonthCalendar_MouseDown_1);

            this.EntryCalendarContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newEntryOnThisDateToolStripMenuItem});
            this.EntryCalendarContextMenuStrip.Name = "contextMenuStrip1";
            this.EntryCalendarContextMenuStrip.Size = new System.Drawing.Size(129, 26);
            this.EntryCalendarContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.EntryCalendarContextMenuStrip_Opening);

            this.newEntryOnThisDateToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newEntryOnThisDateToolStripMenuItem.Image")));
            this.newEntryOnThisDateToolStripMenuItem.Name = "newEntryOnThisDateToolStripMenuItem";
            this.newEntryOnThisDateToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.newEntryOnThisDateToolStripMenuItem.Text = "New Entry";
            this.newEntryOnThisDateToolStripMenuItem.Click += new System.EventHandler(this.newEntryOnThisDateToolStripMenuItem_Click);

            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(18, 35);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(54, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "and then";

            this.EntriesOrganizeSecondaryComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EntriesOrganizeSecondaryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EntriesOrganizeSecondaryComboBox.FormattingEnabled = true;
            this.EntriesOrganizeSecondaryComboBox.Items.AddRange(new object[] {
            "Date",
            "Alphabetic",
            "Category",
            "Importance",
            "Secure",
            "Story",
            "Input Type",
            "Place",
            "Person",
            "Status",
            "Mood",
            "<None>"});
            this.EntriesOrganizeSecondaryComboBox.Location = new System.Drawing.Point(74, 32);
            this.EntriesOrganizeSecondaryComboBox.Name = "EntriesOrganizeSecondaryComboBox";
            this.EntriesOrganizeSecondaryComboBox.Size = new System.Drawing.Size(154, 21);
            this.EntriesOrganizeSecondaryComboBox.TabIndex = 1;
            this.EntriesOrganizeSecondaryComboBox.SelectedIndexChanged += new EventHandler(this.comboBoxOrganizeEntriesSecondary_SelectedIndexChanged);

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Organize by";

            this.EntriesOrganizePrimaryComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.EntriesOrganizePrimaryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EntriesOrganizePrimaryComboBox.FormattingEnabled = true;
            this.EntriesOrganizePrimaryComboBox.Items.AddRange(new object[] {
            "Date",
            "Alphabetic",
            "Category",
            "Importance",
            "Secure",
            "Story",
            "Input Type",
            "Place",
            "Person",
            "Status",
            "Mood",
            "<None>"});
            this.EntriesOrganizePrimaryComboBox.Location = new System.Drawing.Point(74, 3);
            this.EntriesOrganizePrimaryComboBox.Name = "EntriesOrganizePrimaryComboBox";
            this.EntriesOrganizePrimaryComboBox.Size = new System.Drawing.Size(154, 21);
            this.EntriesOrganizePrimaryComboBox.TabIndex = 0;
            this.EntriesOrganizePrimaryComboBox.SelectedIndexChanged += new EventHandler(this.comboBoxOrganizeEntries_SelectedIndexChanged);

            this.EntriesTreeView.AllowDrop = true;
            this.EntriesTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EntriesTreeView.ContextMenuStrip = this.EntryContextMenu;
            this.EntriesTreeView.ImageIndex = 0;
            this.EntriesTreeView.ImageList = this.JournalNodeImageList;
            this.EntriesTreeView.LabelEdit = true;
            this.EntriesTreeView.Location = new System.Drawing.Point(2, 217);
            this.EntriesTreeView.Name = "EntriesTreeView";
            this.EntriesTreeView.SelectedImageIndex = 0;
            this.EntriesTreeView.Size = new System.Drawing.Size(226, 138);
            this.EntriesTreeView.TabIndex = 0;
            this.EntriesTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseDoubleClick);
            this.EntriesTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_AfterLabelEdit);
            this.EntriesTreeView.Enter += new System.EventHandler(this.TreeView_Enter);
            this.EntriesTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeView_DragDrop);
            this.EntriesTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeView_MouseDown);
            this.EntriesTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeView_DragEnter);
            this.EntriesTreeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_BeforeLabelEdit);
            this.EntriesTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeView_KeyDown);
            this.EntriesTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeView_ItemDrag);
            this.EntriesTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeView_DragOver);

            this.TrayIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.TrayIcon.BalloonTipText = "Double-click to restore, right click for options";
            this.TrayIcon.ContextMenuStrip = TrayContextMenu;
            this.TrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("TrayIcon.Icon")));
            this.TrayIcon.Text = "JaltaVan";
            this.TrayIcon.Visible = true;
            this.TrayIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);

            this.TrayContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.openToolStripMenuItem,
            this.toolStripSeparator28,
            this.settingsToolStripMenuItem,
            this.toolStripSeparator29,
            this.newEntryTray,
            this.newPageTray,
            this.toolStripSeparator20,
            this.exitToolStripMenuItem1});
            this.TrayContextMenu.Name = "contextMenuStripTray";
            this.TrayContextMenu.Size = new System.Drawing.Size(129, 154);

            this.helpToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripMenuItem1.Image")));
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(128, 22);
            this.helpToolStripMenuItem1.Text = "Help";

            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);

            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(125, 6);

            this.settingsToolStripMenuItem.Enabled = false;
            this.settingsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("settingsToolStripMenuItem.Image")));
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);

            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(125, 6);

            this.newEntryTray.Enabled = false;
            this.newEntryTray.Image = ((System.Drawing.Image)(resources.GetObject("newEntryTray.Image")));
            this.newEntryTray.Name = "newEntryTray";
            this.newEntryTray.Size = new System.Drawing.Size(128, 22);
            this.newEntryTray.Text = "New Entry";
            this.newEntryTray.Click += new System.EventHandler(this.startNewEntryToolStripMenuItem_Click);

            this.newPageTray.Enabled = false;
            this.newPageTray.Image = ((System.Drawing.Image)(resources.GetObject("newPageTray.Image")));
            this.newPageTray.Name = "newPageTray";
            this.newPageTray.Size = new System.Drawing.Size(128, 22);
            this.newPageTray.Text = "New Page";
            this.newPageTray.Click += new System.EventHandler(this.newPageToolStripMenuItem1_Click);

            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(125, 6);

            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(128, 22);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);

            this.ToolStripContainerMain.ContentPanel.Controls.Add(this.NavigationContainer);
            this.ToolStripContainerMain.ContentPanel.Size = new System.Drawing.Size(784, 491);
            this.ToolStripContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ToolStripContainerMain.Location = new System.Drawing.Point(0, 24);
            this.ToolStripContainerMain.Name = "ToolStripContainerMain";
            this.ToolStripContainerMain.Size = new System.Drawing.Size(784, 516);
            this.ToolStripContainerMain.TabIndex = 9;
            this.ToolStripContainerMain.Text = "toolStripContainer1";
            this.ToolStripContainerMain.TopToolStripPanel.Controls.Add(this.MainToolStrip);

            // MainStatusStrip
            // 
            this.MainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.BackupLastToolStripStatusLabel,
            this.toolStripStatusLabel2,
            this.BackupNextToolStripStatusLabel,
            this.StatusToolStripStatusLabel,
            this.StatusToolStripProgressBar});
            this.MainStatusStrip.Location = new System.Drawing.Point(0, 540);
            this.MainStatusStrip.Name = "MainStatusStrip";
            this.MainStatusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.MainStatusStrip.Size = new System.Drawing.Size(784, 24);
            this.MainStatusStrip.TabIndex = 0;
            this.MainStatusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(73, 19);
            this.toolStripStatusLabel1.Text = "Last Backup:";
            // 
            // BackupLastToolStripStatusLabel
            // 
            this.BackupLastToolStripStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.Right;
            this.BackupLastToolStripStatusLabel.Name = "BackupLastToolStripStatusLabel";
            this.BackupLastToolStripStatusLabel.Size = new System.Drawing.Size(42, 19);
            this.BackupLastToolStripStatusLabel.Text = "Never";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(76, 19);
            this.toolStripStatusLabel2.Text = "Next Backup:";
            // 
            // BackupNextToolStripStatusLabel
            // 
            this.BackupNextToolStripStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.Right;
            this.BackupNextToolStripStatusLabel.Name = "BackupNextToolStripStatusLabel";
            this.BackupNextToolStripStatusLabel.Size = new System.Drawing.Size(42, 19);
            this.BackupNextToolStripStatusLabel.Text = "Never";
            // 
            // StatusToolStripStatusLabel
            // 
            this.StatusToolStripStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.Left;
            this.StatusToolStripStatusLabel.Name = "StatusToolStripStatusLabel";
            this.StatusToolStripStatusLabel.Size = new System.Drawing.Size(38, 19);
            this.StatusToolStripStatusLabel.Text = "(Idle)";
            // 
            // StatusToolStripProgressBar
            // 
            this.StatusToolStripProgressBar.Name = "StatusToolStripProgressBar";
            this.StatusToolStripProgressBar.Size = new System.Drawing.Size(100, 18);
            // 
            // BackupWorker
            // 
            this.BackupWorker.WorkerReportsProgress = true;
            this.BackupWorker.WorkerSupportsCancellation = true;
            this.BackupWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackupWorker_DoWork);
            this.BackupWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackupWorker_RunWorkerCompleted);
            this.BackupWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackupWorker_ProgressChanged);
            // 
            // BackupTimer
            // 
            this.BackupTimer.Tick += new System.EventHandler(this.BackupTimer_Tick);
            // 
            // SearchWorker
            // 
            this.SearchWorker.WorkerReportsProgress = true;
            this.SearchWorker.WorkerSupportsCancellation = true;
            this.SearchWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.SearchWorker_DoWork);
            this.SearchWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.SearchWorker_RunWorkerCompleted);
            this.SearchWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.SearchWorker_ProgressChanged);

            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 40F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Type";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 115;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn2.FillWeight = 60F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Value";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 173;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 40F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Type";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 115;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn4.FillWeight = 60F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Value";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 173;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.FillWeight = 50F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Type";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 144;
            // 
            // calendarColumn1
            // 
            this.calendarColumn1.FillWeight = 50F;
            this.calendarColumn1.HeaderText = "Date";
            this.calendarColumn1.Name = "calendarColumn1";
            this.calendarColumn1.Width = 144;
            // 
            // FormMain
            // 
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.ToolStripContainerMain);
            this.Controls.Add(this.MainStatusStrip);
            this.Controls.Add(this.MainMenu);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MainMenu;
            this.Name = "FormMain";
            this.Text = "JaltaVan";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.SizeChanged += new EventHandler(this.FormMain_SizeChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.MainToolStrip.ResumeLayout(false);
            this.MainToolStrip.PerformLayout();
            this.NavigationContainer.ResumeLayout(false);
            this.JournalItemTabControl.ResumeLayout(false);
            this.EntryTabPage.ResumeLayout(false);
            this.EntryViewer.ResumeLayout(false);
            this.EntryViewer.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.EntryTagsSplitContainer.Panel1.ResumeLayout(false);
            this.EntryTagsSplitContainer.Panel2.ResumeLayout(false);
            this.EntryTagsSplitContainer.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.CategoryContextMenu.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.AttachmentContextMenu.ResumeLayout(false);
            this.EntryTagsTabControl.ResumeLayout(false);
            this.EntryCommonTabPage.ResumeLayout(false);
            this.EntryCommonTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.PersonContextMenu.ResumeLayout(false);
            this.EntryStoryTabPage.ResumeLayout(false);
            this.EntryMoodTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EntryMoodPrevious1PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EntryMoodPrevious2PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EntryMoodPrevious3PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EntryMoodPrevious4PictureBox)).EndInit();
            this.entryViewerToolStrip.ResumeLayout(false);
            this.entryViewerToolStrip.PerformLayout();
            this.StoryTabPage.ResumeLayout(false);
            this.StoryViewer.ResumeLayout(false);
            this.StoryViewer.PerformLayout();
            this.StoryToolStrip.ResumeLayout(false);
            this.StoryToolStrip.PerformLayout();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.ResumeLayout(false);
            this.EntryContextMenu.ResumeLayout(false);
            this.StoryTagsTabControl.ResumeLayout(false);
            this.StoryCategoriesTabPage.ResumeLayout(false);
            this.StoryPeopleTabPage.ResumeLayout(false);
            this.StoryPlacesTabPage.ResumeLayout(false);
            this.PlaceContextMenu.ResumeLayout(false);
            this.PlaceTabPage.ResumeLayout(false); ;
            this.PlaceViewer.ResumeLayout(false);
            this.PlaceViewer.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.PlaceGeneralTabPage.ResumeLayout(false);
            this.PlaceGeneralTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PlacePictureBox)).EndInit();
            this.PlaceAddressPanel.ResumeLayout(false);
            this.PlaceAddressPanel.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.PlaceCoordinatesPanel.ResumeLayout(false);
            this.PlaceCoordinatesPanel.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.PlaceSubplacesTabPage.ResumeLayout(false);
            this.PlaceMediaTabPage.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            this.splitContainer6.ResumeLayout(false);
            this.PlaceMediaImagePanel.ResumeLayout(false);
            this.PlaceMediaImagePanel.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.PlaceMediaVideoPanel.ResumeLayout(false);
            this.PlaceMediaVideoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PlaceMediaVideoPreviewPictureBox)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.PlaceMediaAudioPanel.ResumeLayout(false);
            this.PlaceMediaAudioPanel.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.PlaceTagsTabControl.ResumeLayout(false);
            this.PlaceEntriesTabPage.ResumeLayout(false);
            this.PlaceAttachmentsTabPage.ResumeLayout(false);
            this.PlacePeopleTabPage.ResumeLayout(false);
            this.PlaceStoriesTabPage.ResumeLayout(false);
            this.StoryContextMenu.ResumeLayout(false);
            this.PlaceToolStrip.ResumeLayout(false);
            this.PlaceToolStrip.PerformLayout();
            this.PersonTabPage.ResumeLayout(false);
            this.PersonViewer.ResumeLayout(false);
            this.PersonViewer.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.PersonInfoTabControl.ResumeLayout(false);
            this.PersonGeneralTabPage.ResumeLayout(false);
            this.PersonGeneralTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PersonPictureBox)).EndInit();
            this.PersonMediaTabPage.ResumeLayout(false);
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel2.ResumeLayout(false);
            this.splitContainer7.ResumeLayout(false);
            this.PersonMediaImagePanel.ResumeLayout(false);
            this.PersonMediaImagePanel.PerformLayout();
            this.statusStrip2.ResumeLayout(false);
            this.statusStrip2.PerformLayout();
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.PersonMediaVideoPanel.ResumeLayout(false);
            this.PersonMediaVideoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PersonMediaVideoPictureBox)).EndInit();
            this.toolStrip5.ResumeLayout(false);
            this.toolStrip5.PerformLayout();
            this.PersonMediaAudioPanel.ResumeLayout(false);
            this.PersonMediaAudioPanel.PerformLayout();
            this.toolStrip6.ResumeLayout(false);
            this.toolStrip6.PerformLayout();
            this.PersonCommunicationTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PersonCommunicationDataGridView)).EndInit();
            this.PersonAddressesTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PersonAddressesDataGridView)).EndInit();
            this.PersonEventsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PersonEventsDataGridView)).EndInit();
            this.PersonTagsTabControl.ResumeLayout(false);
            this.PersonEntriesTabPage.ResumeLayout(false);
            this.PersonAttachmentsTabPage.ResumeLayout(false);
            this.PersonStoriesTabPage.ResumeLayout(false);
            this.PersonToolStrip.ResumeLayout(false);
            this.PersonToolStrip.PerformLayout();
            this.AttachmentTabPage.ResumeLayout(false);
            this.AttachmentViewer.ResumeLayout(false);
            this.AttachmentViewer.PerformLayout();
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel1.PerformLayout();
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AttachmentPreviewPictureBox)).EndInit();
            this.AttachmentTabControl.ResumeLayout(false);
            this.AttachmentEntriesTabPage.ResumeLayout(false);
            this.AttachmentPeopleTabPage.ResumeLayout(false);
            this.AttachmentToolStrip.ResumeLayout(false);
            this.AttachmentToolStrip.PerformLayout();
            this.NavigationBar.ResumeLayout(false);
            this.PeopleNavigationPane.ResumeLayout(false);
            this.PeopleNavigationPane.PerformLayout();
            this.PlacesNavigationPane.ResumeLayout(false);
            this.PlacesNavigationPane.PerformLayout();
            this.StoriesNavigationPane.ResumeLayout(false);
            this.StoriesNavigationPane.PerformLayout();
            this.AttachmentsNavigationPane.ResumeLayout(false);
            this.AttachmentsNavigationPane.PerformLayout();
            this.SearchNavigationPane.ResumeLayout(false);
            this.SearchNavigationPane.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.SearchLimitDateGroupBox.ResumeLayout(false);
            this.SearchLimitDateGroupBox.PerformLayout();
            this.PagesNavigationPane.ResumeLayout(false);
            this.PagesNavigationPane.PerformLayout();
            this.EntriesNavigationPane.ResumeLayout(false);
            this.EntriesNavigationPane.PerformLayout();
            this.EntryCalendarContextMenuStrip.ResumeLayout(false);
            this.TrayContextMenu.ResumeLayout(false);
            this.ToolStripContainerMain.ContentPanel.ResumeLayout(false);
            this.ToolStripContainerMain.TopToolStripPanel.ResumeLayout(false);
            this.ToolStripContainerMain.TopToolStripPanel.PerformLayout();
            this.ToolStripContainerMain.ResumeLayout(false);
            this.ToolStripContainerMain.PerformLayout();
            this.MainStatusStrip.ResumeLayout(false);
            this.MainStatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
