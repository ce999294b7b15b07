#region Using Directives

using System;
using System.IO;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Web;
using System.Windows.Forms;

using Microsoft.Ink;
using AxSHDocVw;

#endregion


namespace JaltaVan
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        private void InitializeAttachmentTabAndPanes()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.label22.Location = new System.Drawing.Point(21, 136);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(33, 13);
            this.label22.TabIndex = 31;
            this.label22.Text = "Place";
            // 
            // AttachmentSizeLabel
            // 
            this.AttachmentSizeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AttachmentSizeLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AttachmentSizeLabel.Location = new System.Drawing.Point(60, 11);
            this.AttachmentSizeLabel.Name = "AttachmentSizeLabel";
            this.AttachmentSizeLabel.Size = new System.Drawing.Size(307, 14);
            this.AttachmentSizeLabel.TabIndex = 19;
            this.AttachmentSizeLabel.Text = "Name";
            // 
            // AttachmentDateLabel
            // 
            this.AttachmentDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AttachmentDateLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AttachmentDateLabel.Location = new System.Drawing.Point(60, 26);
            this.AttachmentDateLabel.Name = "AttachmentDateLabel";
            this.AttachmentDateLabel.Size = new System.Drawing.Size(307, 14);
            this.AttachmentDateLabel.TabIndex = 24;
            this.AttachmentDateLabel.Text = "Name";
            // 
            // AttachmentLocationTextBox
            // 
            this.AttachmentLocationTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AttachmentLocationTextBox.Location = new System.Drawing.Point(60, 42);
            this.AttachmentLocationTextBox.Name = "AttachmentLocationTextBox";
            this.AttachmentLocationTextBox.ReadOnly = true;
            this.AttachmentLocationTextBox.Size = new System.Drawing.Size(306, 22);
            this.AttachmentLocationTextBox.TabIndex = 20;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(13, 26);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 13);
            this.label21.TabIndex = 25;
            this.label21.Text = "Added";
            // 
            // AttachmentPlaceEditButton
            // 
            this.AttachmentPlaceEditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AttachmentPlaceEditButton.Enabled = false;
            this.AttachmentPlaceEditButton.Image = ((System.Drawing.Image)(resources.GetObject("AttachmentPlaceEditButton.Image")));
            this.AttachmentPlaceEditButton.Location = new System.Drawing.Point(341, 133);
            this.AttachmentPlaceEditButton.Name = "AttachmentPlaceEditButton";
            this.AttachmentPlaceEditButton.Size = new System.Drawing.Size(26, 22);
            this.AttachmentPlaceEditButton.TabIndex = 12;
            this.AttachmentPlaceEditButton.UseVisualStyleBackColor = true;
            this.AttachmentPlaceEditButton.Click += new System.EventHandler(this.AttachmentPlaceEditButton_Click);
            // 
            // AttachmentPlaceComboBox
            // 
            this.AttachmentPlaceComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AttachmentPlaceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AttachmentPlaceComboBox.Enabled = false;
            this.AttachmentPlaceComboBox.FormattingEnabled = true;
            this.AttachmentPlaceComboBox.Location = new System.Drawing.Point(60, 133);
            this.AttachmentPlaceComboBox.Name = "AttachmentPlaceComboBox";
            this.AttachmentPlaceComboBox.Size = new System.Drawing.Size(275, 21);
            this.AttachmentPlaceComboBox.TabIndex = 11;
            this.AttachmentPlaceComboBox.SelectedIndexChanged += new System.EventHandler(this.AttachmentPlaceComboBox_SelectedIndexChanged);
            // 
            // AttachmentPreviewPictureBox
            // 
            this.AttachmentPreviewPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AttachmentPreviewPictureBox.Location = new System.Drawing.Point(3, 161);
            this.AttachmentPreviewPictureBox.Name = "AttachmentPreviewPictureBox";
            this.AttachmentPreviewPictureBox.Size = new System.Drawing.Size(362, 242);
            this.AttachmentPreviewPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.AttachmentPreviewPictureBox.TabIndex = 0;
            this.AttachmentPreviewPictureBox.TabStop = false;
            this.AttachmentPreviewPictureBox.Resize += new System.EventHandler(this.AttachmentPreviewPictureBox_Resize);
            // 
            // AttachmentNoPreviewLabel
            // 
            this.AttachmentNoPreviewLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AttachmentNoPreviewLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AttachmentNoPreviewLabel.Location = new System.Drawing.Point(3, 161);
            this.AttachmentNoPreviewLabel.Name = "AttachmentNoPreviewLabel";
            this.AttachmentNoPreviewLabel.Size = new System.Drawing.Size(364, 242);
            this.AttachmentNoPreviewLabel.TabIndex = 25;
            this.AttachmentNoPreviewLabel.Text = "No preview available";
            this.AttachmentNoPreviewLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AttachmentTabControl
            // 
            this.AttachmentTabControl.Controls.Add(this.AttachmentEntriesTabPage);
            this.AttachmentTabControl.Controls.Add(this.AttachmentPeopleTabPage);
            this.AttachmentTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AttachmentTabControl.Location = new System.Drawing.Point(0, 0);
            this.AttachmentTabControl.Name = "AttachmentTabControl";
            this.AttachmentTabControl.SelectedIndex = 0;
            this.AttachmentTabControl.Size = new System.Drawing.Size(161, 406);
            this.AttachmentTabControl.TabIndex = 0;
            // 
            // AttachmentEntriesTabPage
            // 
            this.AttachmentEntriesTabPage.Controls.Add(this.AttachmentEntriesTreeView);
            this.AttachmentEntriesTabPage.ImageIndex = 0;
            this.AttachmentEntriesTabPage.Location = new System.Drawing.Point(4, 22);
            this.AttachmentEntriesTabPage.Name = "AttachmentEntriesTabPage";
            this.AttachmentEntriesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AttachmentEntriesTabPage.Size = new System.Drawing.Size(153, 380);
            this.AttachmentEntriesTabPage.TabIndex = 0;
            this.AttachmentEntriesTabPage.Text = "Entries";
            this.AttachmentEntriesTabPage.UseVisualStyleBackColor = true;
            // 
            // AttachmentEntriesTreeView
            // 
            this.AttachmentEntriesTreeView.AllowDrop = true;
            this.AttachmentEntriesTreeView.ContextMenuStrip = this.EntryContextMenu;
            this.AttachmentEntriesTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AttachmentEntriesTreeView.ImageIndex = 0;
            this.AttachmentEntriesTreeView.ImageList = this.JournalNodeImageList;
            this.AttachmentEntriesTreeView.LabelEdit = true;
            this.AttachmentEntriesTreeView.Location = new System.Drawing.Point(3, 3);
            this.AttachmentEntriesTreeView.Name = "AttachmentEntriesTreeView";
            this.AttachmentEntriesTreeView.SelectedImageIndex = 0;
            this.AttachmentEntriesTreeView.Size = new System.Drawing.Size(147, 374);
            this.AttachmentEntriesTreeView.TabIndex = 10;
            this.AttachmentEntriesTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseDoubleClick);
            this.AttachmentEntriesTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_AfterLabelEdit);
            this.AttachmentEntriesTreeView.Enter += new System.EventHandler(this.TreeView_Enter);
            this.AttachmentEntriesTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeView_DragDrop);
            this.AttachmentEntriesTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeView_MouseDown);
            this.AttachmentEntriesTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeView_DragEnter);
            this.AttachmentEntriesTreeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_BeforeLabelEdit);
            this.AttachmentEntriesTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeView_KeyDown);
            this.AttachmentEntriesTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeView_ItemDrag);
            this.AttachmentEntriesTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeView_DragOver);
            // 
            // AttachmentPeopleTabPage
            // 
            this.AttachmentPeopleTabPage.Controls.Add(this.AttachmentPeopleTreeView);
            this.AttachmentPeopleTabPage.ImageIndex = 10;
            this.AttachmentPeopleTabPage.Location = new System.Drawing.Point(4, 22);
            this.AttachmentPeopleTabPage.Name = "AttachmentPeopleTabPage";
            this.AttachmentPeopleTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.AttachmentPeopleTabPage.Size = new System.Drawing.Size(153, 380);
            this.AttachmentPeopleTabPage.TabIndex = 2;
            this.AttachmentPeopleTabPage.Text = "People";
            this.AttachmentPeopleTabPage.UseVisualStyleBackColor = true;
            // 
            // AttachmentPeopleTreeView
            // 
            this.AttachmentPeopleTreeView.AllowDrop = true;
            this.AttachmentPeopleTreeView.ContextMenuStrip = this.PersonContextMenu;
            this.AttachmentPeopleTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AttachmentPeopleTreeView.ImageIndex = 0;
            this.AttachmentPeopleTreeView.ImageList = this.JournalNodeImageList;
            this.AttachmentPeopleTreeView.LabelEdit = true;
            this.AttachmentPeopleTreeView.Location = new System.Drawing.Point(3, 3);
            this.AttachmentPeopleTreeView.Name = "AttachmentPeopleTreeView";
            this.AttachmentPeopleTreeView.SelectedImageIndex = 0;
            this.AttachmentPeopleTreeView.Size = new System.Drawing.Size(147, 374);
            this.AttachmentPeopleTreeView.TabIndex = 11;
            this.AttachmentPeopleTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseDoubleClick);
            this.AttachmentPeopleTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_AfterLabelEdit);
            this.AttachmentPeopleTreeView.Enter += new System.EventHandler(this.TreeView_Enter);
            this.AttachmentPeopleTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeView_DragDrop);
            this.AttachmentPeopleTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeView_MouseDown);
            this.AttachmentPeopleTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeView_DragEnter);
            this.AttachmentPeopleTreeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_BeforeLabelEdit);
            this.AttachmentPeopleTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeView_KeyDown);
            this.AttachmentPeopleTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeView_ItemDrag);
            this.AttachmentPeopleTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeView_DragOver);
            // 
            // AttachmentToolStrip
            // 
            this.AttachmentToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewAttachmentToolStripButton,
            this.AttachmentCloseToolStripButton,
            this.AttachmentReloadButton,
            this.toolStripSeparator41,
            this.AttachmentEditToolStripButton,
            this.AttachmentDeleteToolStripButton,
            this.AttachmentCancelToolStripButton,
            this.AttachmentApplyToolStripButton,
            this.toolStripSeparator27,
            this.AttachmentOpenFileToolStripButton,
            this.AttachmentOpenFolderToolStripButton,
            this.toolStripSeparator30,
            this.AttachmentHelpToolStripButton});
            this.AttachmentToolStrip.Location = new System.Drawing.Point(1, 26);
            this.AttachmentToolStrip.Name = "AttachmentToolStrip";
            this.AttachmentToolStrip.Size = new System.Drawing.Size(533, 25);
            this.AttachmentToolStrip.TabIndex = 32;
            // 
            // NewAttachmentToolStripButton
            // 
            this.NewAttachmentToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NewAttachmentToolStripButton.Enabled = false;
            this.NewAttachmentToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("NewAttachmentToolStripButton.Image")));
            this.NewAttachmentToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NewAttachmentToolStripButton.Name = "NewAttachmentToolStripButton";
            this.NewAttachmentToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.NewAttachmentToolStripButton.Text = "New";
            this.NewAttachmentToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.NewAttachmentToolStripButton.ToolTipText = "Add a new attachment";
            this.NewAttachmentToolStripButton.Click += new System.EventHandler(this.NewAttachmentToolStripButton_Click);
            // 
            // AttachmentCloseToolStripButton
            // 
            this.AttachmentCloseToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AttachmentCloseToolStripButton.Enabled = false;
            this.AttachmentCloseToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("AttachmentCloseToolStripButton.Image")));
            this.AttachmentCloseToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AttachmentCloseToolStripButton.Name = "AttachmentCloseToolStripButton";
            this.AttachmentCloseToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AttachmentCloseToolStripButton.Text = "Close";
            this.AttachmentCloseToolStripButton.ToolTipText = "Close attachment and clear";
            this.AttachmentCloseToolStripButton.Click += new System.EventHandler(this.AttachmentCloseToolStripButton_Click);
            // 
            // AttachmentReloadButton
            // 
            this.AttachmentReloadButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AttachmentReloadButton.Enabled = false;
            this.AttachmentReloadButton.Image = ((System.Drawing.Image)(resources.GetObject("AttachmentReloadButton.Image")));
            this.AttachmentReloadButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AttachmentReloadButton.Name = "AttachmentReloadButton";
            this.AttachmentReloadButton.Size = new System.Drawing.Size(23, 22);
            this.AttachmentReloadButton.Text = "Reload";
            this.AttachmentReloadButton.Click += new System.EventHandler(this.AttachmentReloadButton_Click);
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            this.toolStripSeparator41.Size = new System.Drawing.Size(6, 25);
            // 
            // AttachmentEditToolStripButton
            // 
            this.AttachmentEditToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AttachmentEditToolStripButton.Enabled = false;
            this.AttachmentEditToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("AttachmentEditToolStripButton.Image")));
            this.AttachmentEditToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AttachmentEditToolStripButton.Name = "AttachmentEditToolStripButton";
            this.AttachmentEditToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AttachmentEditToolStripButton.Text = "Edit";
            this.AttachmentEditToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.AttachmentEditToolStripButton.ToolTipText = "Edit this attachment";
            this.AttachmentEditToolStripButton.Click += new System.EventHandler(this.AttachmentEditToolStripButton_Click);
            // 
            // AttachmentDeleteToolStripButton
            // 
            this.AttachmentDeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AttachmentDeleteToolStripButton.Enabled = false;
            this.AttachmentDeleteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("AttachmentDeleteToolStripButton.Image")));
            this.AttachmentDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AttachmentDeleteToolStripButton.Name = "AttachmentDeleteToolStripButton";
            this.AttachmentDeleteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AttachmentDeleteToolStripButton.Text = "Delete";
            this.AttachmentDeleteToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.AttachmentDeleteToolStripButton.ToolTipText = "Delete this attachment";
            this.AttachmentDeleteToolStripButton.Click += new System.EventHandler(this.AttachmentDeleteToolStripButton_Click);
            // 
            // AttachmentCancelToolStripButton
            // 
            this.AttachmentCancelToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AttachmentCancelToolStripButton.Enabled = false;
            this.AttachmentCancelToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("AttachmentCancelToolStripButton.Image")));
            this.AttachmentCancelToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AttachmentCancelToolStripButton.Name = "AttachmentCancelToolStripButton";
            this.AttachmentCancelToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AttachmentCancelToolStripButton.Text = "Cancel";
            this.AttachmentCancelToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.AttachmentCancelToolStripButton.ToolTipText = "Cancel changes";
            this.AttachmentCancelToolStripButton.Click += new System.EventHandler(this.AttachmentCancelToolStripButton_Click);
            // 
            // AttachmentApplyToolStripButton
            // 
            this.AttachmentApplyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AttachmentApplyToolStripButton.Enabled = false;
            this.AttachmentApplyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("AttachmentApplyToolStripButton.Image")));
            this.AttachmentApplyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AttachmentApplyToolStripButton.Name = "AttachmentApplyToolStripButton";
            this.AttachmentApplyToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AttachmentApplyToolStripButton.Text = "Apply";
            this.AttachmentApplyToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.AttachmentApplyToolStripButton.ToolTipText = "Apply the changes";
            this.AttachmentApplyToolStripButton.Click += new System.EventHandler(this.AttachmentApplyToolStripButton_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(6, 25);
            // 
            // AttachmentOpenFileToolStripButton
            // 
            this.AttachmentOpenFileToolStripButton.Enabled = false;
            this.AttachmentOpenFileToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("AttachmentOpenFileToolStripButton.Image")));
            this.AttachmentOpenFileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AttachmentOpenFileToolStripButton.Name = "AttachmentOpenFileToolStripButton";
            this.AttachmentOpenFileToolStripButton.Size = new System.Drawing.Size(45, 22);
            this.AttachmentOpenFileToolStripButton.Text = "File";
            this.AttachmentOpenFileToolStripButton.ToolTipText = "Open the file";
            this.AttachmentOpenFileToolStripButton.Click += new System.EventHandler(this.AttachmentOpenFileToolStripButton_Click);
            // 
            // AttachmentOpenFolderToolStripButton
            // 
            this.AttachmentOpenFolderToolStripButton.Enabled = false;
            this.AttachmentOpenFolderToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("AttachmentOpenFolderToolStripButton.Image")));
            this.AttachmentOpenFolderToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AttachmentOpenFolderToolStripButton.Name = "AttachmentOpenFolderToolStripButton";
            this.AttachmentOpenFolderToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.AttachmentOpenFolderToolStripButton.Text = "Folder";
            this.AttachmentOpenFolderToolStripButton.ToolTipText = "Open the folder containing this file";
            this.AttachmentOpenFolderToolStripButton.Click += new System.EventHandler(this.AttachmentOpenFolderToolStripButton_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(6, 25);
            // 
            // AttachmentHelpToolStripButton
            // 
            this.AttachmentHelpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AttachmentHelpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("AttachmentHelpToolStripButton.Image")));
            this.AttachmentHelpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AttachmentHelpToolStripButton.Name = "AttachmentHelpToolStripButton";
            this.AttachmentHelpToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.AttachmentHelpToolStripButton.Text = "Help";
            this.AttachmentHelpToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.AttachmentHelpToolStripButton.ToolTipText = "Get help";
            this.AttachmentHelpToolStripButton.Click += new System.EventHandler(this.AttachmentHelpToolStripButton_Click);
            // 
            // AttachmentNameTextBox
            // 
            this.AttachmentNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AttachmentNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.AttachmentNameTextBox.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AttachmentNameTextBox.Location = new System.Drawing.Point(2, 2);
            this.AttachmentNameTextBox.Name = "AttachmentNameTextBox";
            this.AttachmentNameTextBox.ReadOnly = true;
            this.AttachmentNameTextBox.Size = new System.Drawing.Size(467, 22);
            this.AttachmentNameTextBox.TabIndex = 28;
            // 
            // AttachmentSecureCheckBox
            // 
            this.AttachmentSecureCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AttachmentSecureCheckBox.AutoSize = true;
            this.AttachmentSecureCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.AttachmentSecureCheckBox.Enabled = false;
            this.AttachmentSecureCheckBox.Location = new System.Drawing.Point(475, 5);
            this.AttachmentSecureCheckBox.Name = "AttachmentSecureCheckBox";
            this.AttachmentSecureCheckBox.Size = new System.Drawing.Size(60, 17);
            this.AttachmentSecureCheckBox.TabIndex = 12;
            this.AttachmentSecureCheckBox.Text = "Secure";
            this.AttachmentSecureCheckBox.UseVisualStyleBackColor = false;
            this.AttachmentSecureCheckBox.CheckedChanged += new System.EventHandler(this.AttachmentSecureCheckBox_CheckedChanged);
            // 
            // SplitterMain
            // 
            this.SplitterMain.Location = new System.Drawing.Point(232, 0);
            this.SplitterMain.Name = "SplitterMain";
            this.SplitterMain.Size = new System.Drawing.Size(3, 491);
            this.SplitterMain.TabIndex = 1;
            this.SplitterMain.TabStop = false;
            // 
            // NavigationBar
            // 
            this.NavigationBar.Controls.Add(this.PeopleNavigationPane);
            this.NavigationBar.Controls.Add(this.PlacesNavigationPane);
            this.NavigationBar.Controls.Add(this.StoriesNavigationPane);
            this.NavigationBar.Controls.Add(this.AttachmentsNavigationPane);
            this.NavigationBar.Controls.Add(this.SearchNavigationPane);
            this.NavigationBar.Controls.Add(this.PagesNavigationPane);
            this.NavigationBar.Controls.Add(this.EntriesNavigationPane);
            this.NavigationBar.Enabled = false;
            this.NavigationBar.HeaderFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavigationBar.Location = new System.Drawing.Point(0, 0);
            this.NavigationBar.Name = "NavigationBar";
            this.NavigationBar.PaneFont = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavigationBar.SelectedPane = this.EntriesNavigationPane;
            this.NavigationBar.ShowPanes = XPExplorerBar.NavigationPaneCollection.Panes.ShowTwoPanes;
            this.NavigationBar.Size = new System.Drawing.Size(232, 491);
            this.NavigationBar.TabIndex = 0;
            // 
            // PeopleNavigationPane
            // 
            this.PeopleNavigationPane.Controls.Add(this.label30);
            this.PeopleNavigationPane.Controls.Add(this.label35);
            this.PeopleNavigationPane.Controls.Add(this.PeopleOrganizeSecondaryComboBox);
            this.PeopleNavigationPane.Controls.Add(this.PeopleOrganizePrimaryComboBox);
            this.PeopleNavigationPane.Controls.Add(this.PeopleTreeView);
            this.PeopleNavigationPane.LargeImage = ((System.Drawing.Image)(resources.GetObject("PeopleNavigationPane.LargeImage")));
            this.PeopleNavigationPane.Location = new System.Drawing.Point(1, 28);
            this.PeopleNavigationPane.Name = "PeopleNavigationPane";
            this.PeopleNavigationPane.Size = new System.Drawing.Size(230, 358);
            this.PeopleNavigationPane.TabIndex = 7;
            this.PeopleNavigationPane.Text = "People";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(1, 6);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(69, 13);
            this.label30.TabIndex = 18;
            this.label30.Text = "Organize by";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(17, 35);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(54, 13);
            this.label35.TabIndex = 21;
            this.label35.Text = "and then";
            // 
            // PeopleOrganizeSecondaryComboBox
            // 
            this.PeopleOrganizeSecondaryComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PeopleOrganizeSecondaryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PeopleOrganizeSecondaryComboBox.FormattingEnabled = true;
            this.PeopleOrganizeSecondaryComboBox.Items.AddRange(new object[] {
            "Alphabetic",
            "Secure",
            "Date",
            "Gender",
            "Relationship",
            "Status",
            "<None>"});
            this.PeopleOrganizeSecondaryComboBox.Location = new System.Drawing.Point(73, 32);
            this.PeopleOrganizeSecondaryComboBox.Name = "PeopleOrganizeSecondaryComboBox";
            this.PeopleOrganizeSecondaryComboBox.Size = new System.Drawing.Size(154, 21);
            this.PeopleOrganizeSecondaryComboBox.TabIndex = 20;
            this.PeopleOrganizeSecondaryComboBox.SelectedIndexChanged += new System.EventHandler(this.PeopleOrganizeSecondaryComboBox_SelectedIndexChanged);
            // 
            // PeopleOrganizePrimaryComboBox
            // 
            this.PeopleOrganizePrimaryComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PeopleOrganizePrimaryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PeopleOrganizePrimaryComboBox.FormattingEnabled = true;
            this.PeopleOrganizePrimaryComboBox.Items.AddRange(new object[] {
            "Alphabetic",
            "Secure",
            "Date",
            "Gender",
            "Relationship",
            "Status",
            "<None>"});
            this.PeopleOrganizePrimaryComboBox.Location = new System.Drawing.Point(73, 3);
            this.PeopleOrganizePrimaryComboBox.Name = "PeopleOrganizePrimaryComboBox";
            this.PeopleOrganizePrimaryComboBox.Size = new System.Drawing.Size(154, 21);
            this.PeopleOrganizePrimaryComboBox.TabIndex = 19;
            this.PeopleOrganizePrimaryComboBox.SelectedIndexChanged += new System.EventHandler(this.PeopleOrganizePrimaryComboBox_SelectedIndexChanged);
            // 
            // PeopleTreeView
            // 
            this.PeopleTreeView.AllowDrop = true;
            this.PeopleTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PeopleTreeView.ContextMenuStrip = this.PersonContextMenu;
            this.PeopleTreeView.ImageIndex = 0;
            this.PeopleTreeView.ImageList = this.JournalNodeImageList;
            this.PeopleTreeView.LabelEdit = true;
            this.PeopleTreeView.Location = new System.Drawing.Point(3, 59);
            this.PeopleTreeView.Name = "PeopleTreeView";
            this.PeopleTreeView.SelectedImageIndex = 0;
            this.PeopleTreeView.Size = new System.Drawing.Size(224, 296);
            this.PeopleTreeView.TabIndex = 12;
            this.PeopleTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseDoubleClick);
            this.PeopleTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_AfterLabelEdit);
            this.PeopleTreeView.Enter += new System.EventHandler(this.TreeView_Enter);
            this.PeopleTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeView_DragDrop);
            this.PeopleTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeView_MouseDown);
            this.PeopleTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeView_DragEnter);
            this.PeopleTreeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_BeforeLabelEdit);
            this.PeopleTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeView_KeyDown);
            this.PeopleTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeView_ItemDrag);
            this.PeopleTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeView_DragOver);
            // 
            // PlacesNavigationPane
            // 
            this.PlacesNavigationPane.Controls.Add(this.label17);
            this.PlacesNavigationPane.Controls.Add(this.label26);
            this.PlacesNavigationPane.Controls.Add(this.PlacesOrganizeSecondaryComboBox);
            this.PlacesNavigationPane.Controls.Add(this.PlacesOrganizePrimaryComboBox);
            this.PlacesNavigationPane.Controls.Add(this.PlacesTreeView);
            this.PlacesNavigationPane.LargeImage = ((System.Drawing.Image)(resources.GetObject("PlacesNavigationPane.LargeImage")));
            this.PlacesNavigationPane.Location = new System.Drawing.Point(1, 28);
            this.PlacesNavigationPane.Name = "PlacesNavigationPane";
            this.PlacesNavigationPane.Size = new System.Drawing.Size(230, 358);
            this.PlacesNavigationPane.TabIndex = 6;
            this.PlacesNavigationPane.Text = "Places";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(1, 6);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(69, 13);
            this.label17.TabIndex = 14;
            this.label17.Text = "Organize by";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(17, 35);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(54, 13);
            this.label26.TabIndex = 17;
            this.label26.Text = "and then";
            // 
            // PlacesOrganizeSecondaryComboBox
            // 
            this.PlacesOrganizeSecondaryComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PlacesOrganizeSecondaryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PlacesOrganizeSecondaryComboBox.FormattingEnabled = true;
            this.PlacesOrganizeSecondaryComboBox.Items.AddRange(new object[] {
            "Alphabetic",
            "Secure",
            "Status",
            "<None>"});
            this.PlacesOrganizeSecondaryComboBox.Location = new System.Drawing.Point(73, 32);
            this.PlacesOrganizeSecondaryComboBox.Name = "PlacesOrganizeSecondaryComboBox";
            this.PlacesOrganizeSecondaryComboBox.Size = new System.Drawing.Size(154, 21);
            this.PlacesOrganizeSecondaryComboBox.TabIndex = 16;
            this.PlacesOrganizeSecondaryComboBox.SelectedIndexChanged += new System.EventHandler(this.PlacesOrganizeSecondaryComboBox_SelectedIndexChanged);
            // 
            // PlacesOrganizePrimaryComboBox
            // 
            this.PlacesOrganizePrimaryComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PlacesOrganizePrimaryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PlacesOrganizePrimaryComboBox.FormattingEnabled = true;
            this.PlacesOrganizePrimaryComboBox.Items.AddRange(new object[] {
            "Alphabetic",
            "Secure",
            "Status",
            "<None>"});
            this.PlacesOrganizePrimaryComboBox.Location = new System.Drawing.Point(73, 3);
            this.PlacesOrganizePrimaryComboBox.Name = "PlacesOrganizePrimaryComboBox";
            this.PlacesOrganizePrimaryComboBox.Size = new System.Drawing.Size(154, 21);
            this.PlacesOrganizePrimaryComboBox.TabIndex = 15;
            this.PlacesOrganizePrimaryComboBox.SelectedIndexChanged += new System.EventHandler(this.PlacesOrganizePrimaryComboBox_SelectedIndexChanged);
            // 
            // PlacesTreeView
            // 
            this.PlacesTreeView.AllowDrop = true;
            this.PlacesTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PlacesTreeView.ContextMenuStrip = this.PlaceContextMenu;
            this.PlacesTreeView.ImageIndex = 0;
            this.PlacesTreeView.ImageList = this.JournalNodeImageList;
            this.PlacesTreeView.LabelEdit = true;
            this.PlacesTreeView.Location = new System.Drawing.Point(3, 59);
            this.PlacesTreeView.Name = "PlacesTreeView";
            this.PlacesTreeView.SelectedImageIndex = 0;
            this.PlacesTreeView.Size = new System.Drawing.Size(224, 296);
            this.PlacesTreeView.TabIndex = 2;
            this.PlacesTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseDoubleClick);
            this.PlacesTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_AfterLabelEdit);
            this.PlacesTreeView.Enter += new System.EventHandler(this.TreeView_Enter);
            this.PlacesTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeView_DragDrop);
            this.PlacesTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeView_MouseDown);
            this.PlacesTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeView_DragEnter);
            this.PlacesTreeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_BeforeLabelEdit);
            this.PlacesTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeView_KeyDown);
            this.PlacesTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeView_ItemDrag);
            this.PlacesTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeView_DragOver);
            // 
            // StoriesNavigationPane
            // 
            this.StoriesNavigationPane.Controls.Add(this.label32);
            this.StoriesNavigationPane.Controls.Add(this.label31);
            this.StoriesNavigationPane.Controls.Add(this.StoriesOrganizeSecondaryComboBox);
            this.StoriesNavigationPane.Controls.Add(this.StoriesOrganizePrimaryComboBox);
            this.StoriesNavigationPane.Controls.Add(this.StoriesTreeView);
            this.StoriesNavigationPane.LargeImage = ((System.Drawing.Image)(resources.GetObject("StoriesNavigationPane.LargeImage")));
            this.StoriesNavigationPane.Location = new System.Drawing.Point(1, 28);
            this.StoriesNavigationPane.Name = "StoriesNavigationPane";
            this.StoriesNavigationPane.Size = new System.Drawing.Size(230, 358);
            this.StoriesNavigationPane.TabIndex = 4;
            this.StoriesNavigationPane.Text = "Stories";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(1, 6);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(69, 13);
            this.label32.TabIndex = 10;
            this.label32.Text = "Organize by";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(17, 35);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(54, 13);
            this.label31.TabIndex = 13;
            this.label31.Text = "and then";
            // 
            // StoriesOrganizeSecondaryComboBox
            // 
            this.StoriesOrganizeSecondaryComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StoriesOrganizeSecondaryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StoriesOrganizeSecondaryComboBox.FormattingEnabled = true;
            this.StoriesOrganizeSecondaryComboBox.Items.AddRange(new object[] {
            "Date",
            "Alphabetic",
            "Category",
            "Secure",
            "Status",
            "<None>"});
            this.StoriesOrganizeSecondaryComboBox.Location = new System.Drawing.Point(73, 32);
            this.StoriesOrganizeSecondaryComboBox.Name = "StoriesOrganizeSecondaryComboBox";
            this.StoriesOrganizeSecondaryComboBox.Size = new System.Drawing.Size(154, 21);
            this.StoriesOrganizeSecondaryComboBox.TabIndex = 12;
            this.StoriesOrganizeSecondaryComboBox.SelectedIndexChanged += new System.EventHandler(this.StoriesOrganizeSecondaryComboBox_SelectedIndexChanged);
            // 
            // StoriesOrganizePrimaryComboBox
            // 
            this.StoriesOrganizePrimaryComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StoriesOrganizePrimaryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.StoriesOrganizePrimaryComboBox.FormattingEnabled = true;
            this.StoriesOrganizePrimaryComboBox.Items.AddRange(new object[] {
            "Date",
            "Alphabetic",
            "Category",
            "Secure",
            "Status",
            "<None>"});
            this.StoriesOrganizePrimaryComboBox.Location = new System.Drawing.Point(73, 3);
            this.StoriesOrganizePrimaryComboBox.Name = "StoriesOrganizePrimaryComboBox";
            this.StoriesOrganizePrimaryComboBox.Size = new System.Drawing.Size(154, 21);
            this.StoriesOrganizePrimaryComboBox.TabIndex = 11;
            this.StoriesOrganizePrimaryComboBox.SelectedIndexChanged += new System.EventHandler(this.StoriesOrganizePrimaryComboBox_SelectedIndexChanged);
            // 
            // StoriesTreeView
            // 
            this.StoriesTreeView.AllowDrop = true;
            this.StoriesTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StoriesTreeView.ContextMenuStrip = this.StoryContextMenu;
            this.StoriesTreeView.ImageIndex = 0;
            this.StoriesTreeView.ImageList = this.JournalNodeImageList;
            this.StoriesTreeView.LabelEdit = true;
            this.StoriesTreeView.Location = new System.Drawing.Point(3, 59);
            this.StoriesTreeView.Name = "StoriesTreeView";
            this.StoriesTreeView.SelectedImageIndex = 0;
            this.StoriesTreeView.Size = new System.Drawing.Size(224, 296);
            this.StoriesTreeView.TabIndex = 8;
            this.StoriesTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseDoubleClick);
            this.StoriesTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_AfterLabelEdit);
            this.StoriesTreeView.Enter += new System.EventHandler(this.TreeView_Enter);
            this.StoriesTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeView_DragDrop);
            this.StoriesTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeView_MouseDown);
            this.StoriesTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeView_DragEnter);
            this.StoriesTreeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_BeforeLabelEdit);
            this.StoriesTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeView_KeyDown);
            this.StoriesTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeView_ItemDrag);
            this.StoriesTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeView_DragOver);
            // 
            // AttachmentsNavigationPane
            // 
            this.AttachmentsNavigationPane.Controls.Add(this.AttachmentsRefreshButton);
            this.AttachmentsNavigationPane.Controls.Add(this.AttachmentsOrganizeSecondaryComboBox);
            this.AttachmentsNavigationPane.Controls.Add(this.label34);
            this.AttachmentsNavigationPane.Controls.Add(this.label33);
            this.AttachmentsNavigationPane.Controls.Add(this.AttachmentsOrganizePrimaryComboBox);
            this.AttachmentsNavigationPane.Controls.Add(this.AttachmentsTreeView);
            this.AttachmentsNavigationPane.LargeImage = ((System.Drawing.Image)(resources.GetObject("AttachmentsNavigationPane.LargeImage")));
            this.AttachmentsNavigationPane.Location = new System.Drawing.Point(1, 28);
            this.AttachmentsNavigationPane.Name = "AttachmentsNavigationPane";
            this.AttachmentsNavigationPane.Size = new System.Drawing.Size(230, 358);
            this.AttachmentsNavigationPane.TabIndex = 3;
            this.AttachmentsNavigationPane.Text = "Attachments";
            // 
            // AttachmentsRefreshButton
            // 
            this.AttachmentsRefreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AttachmentsRefreshButton.Image = ((System.Drawing.Image)(resources.GetObject("AttachmentsRefreshButton.Image")));
            this.AttachmentsRefreshButton.Location = new System.Drawing.Point(202, 60);
            this.AttachmentsRefreshButton.Name = "AttachmentsRefreshButton";
            this.AttachmentsRefreshButton.Size = new System.Drawing.Size(24, 24);
            this.AttachmentsRefreshButton.TabIndex = 18;
            this.AttachmentsRefreshButton.UseVisualStyleBackColor = true;
            this.AttachmentsRefreshButton.Click += new System.EventHandler(this.AttachmentsRefreshButton_Click);
            // 
            // AttachmentsOrganizeSecondaryComboBox
            // 
            this.AttachmentsOrganizeSecondaryComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AttachmentsOrganizeSecondaryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AttachmentsOrganizeSecondaryComboBox.FormattingEnabled = true;
            this.AttachmentsOrganizeSecondaryComboBox.Items.AddRange(new object[] {
            "Date",
            "Alphabetic",
            "Secure",
            "<None>"});
            this.AttachmentsOrganizeSecondaryComboBox.Location = new System.Drawing.Point(74, 32);
            this.AttachmentsOrganizeSecondaryComboBox.Name = "AttachmentsOrganizeSecondaryComboBox";
            this.AttachmentsOrganizeSecondaryComboBox.Size = new System.Drawing.Size(153, 21);
            this.AttachmentsOrganizeSecondaryComboBox.TabIndex = 16;
            this.AttachmentsOrganizeSecondaryComboBox.SelectedIndexChanged += new System.EventHandler(this.AttachmentsOrganizeSecondaryComboBox_SelectedIndexChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(2, 6);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(69, 13);
            this.label34.TabIndex = 14;
            this.label34.Text = "Organize by";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(18, 35);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(54, 13);
            this.label33.TabIndex = 17;
            this.label33.Text = "and then";
            // 
            // AttachmentsOrganizePrimaryComboBox
            // 
            this.AttachmentsOrganizePrimaryComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AttachmentsOrganizePrimaryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AttachmentsOrganizePrimaryComboBox.FormattingEnabled = true;
            this.AttachmentsOrganizePrimaryComboBox.Items.AddRange(new object[] {
            "Date",
            "Alphabetic",
            "Secure",
            "<None>"});
            this.AttachmentsOrganizePrimaryComboBox.Location = new System.Drawing.Point(74, 3);
            this.AttachmentsOrganizePrimaryComboBox.Name = "AttachmentsOrganizePrimaryComboBox";
            this.AttachmentsOrganizePrimaryComboBox.Size = new System.Drawing.Size(153, 21);
            this.AttachmentsOrganizePrimaryComboBox.TabIndex = 15;
            this.AttachmentsOrganizePrimaryComboBox.SelectedIndexChanged += new System.EventHandler(this.AttachmentsOrganizePrimaryComboBox_SelectedIndexChanged);
            // 
            // AttachmentsTreeView
            // 
            this.AttachmentsTreeView.AllowDrop = true;
            this.AttachmentsTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AttachmentsTreeView.ContextMenuStrip = this.AttachmentContextMenu;
            this.AttachmentsTreeView.ImageIndex = 0;
            this.AttachmentsTreeView.ImageList = this.JournalNodeImageList;
            this.AttachmentsTreeView.LabelEdit = true;
            this.AttachmentsTreeView.Location = new System.Drawing.Point(3, 59);
            this.AttachmentsTreeView.Name = "AttachmentsTreeView";
            this.AttachmentsTreeView.SelectedImageIndex = 0;
            this.AttachmentsTreeView.Size = new System.Drawing.Size(224, 296);
            this.AttachmentsTreeView.TabIndex = 3;
            this.AttachmentsTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseDoubleClick);
            this.AttachmentsTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_AfterLabelEdit);
            this.AttachmentsTreeView.Enter += new System.EventHandler(this.TreeView_Enter);
            this.AttachmentsTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeView_DragDrop);
            this.AttachmentsTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeView_MouseDown);
            this.AttachmentsTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeView_DragEnter);
            this.AttachmentsTreeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_BeforeLabelEdit);
            this.AttachmentsTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeView_KeyDown);
            this.AttachmentsTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeView_ItemDrag);
            this.AttachmentsTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeView_DragOver);
            // 
            // SearchNavigationPane
            // 
            this.SearchNavigationPane.Controls.Add(this.panel1);
            this.SearchNavigationPane.Controls.Add(this.SearchLimitDatesCheckBox);
            this.SearchNavigationPane.Controls.Add(this.SearchDateTypeComboBox);
            this.SearchNavigationPane.Controls.Add(this.groupBox1);
            this.SearchNavigationPane.Controls.Add(this.SearchHelpButton);
            this.SearchNavigationPane.Controls.Add(this.SearchLimitDateGroupBox);
            this.SearchNavigationPane.Controls.Add(this.SearchWithinResultsCheckBox);
            this.SearchNavigationPane.Controls.Add(this.SearchButton);
            this.SearchNavigationPane.Controls.Add(this.SearchAndLabel);
            this.SearchNavigationPane.Controls.Add(this.SearchToDateTimePicker);
            this.SearchNavigationPane.Controls.Add(this.SearchFromDateTimePicker);
            this.SearchNavigationPane.Controls.Add(this.SearchTextBox);
            this.SearchNavigationPane.Controls.Add(this.SearchTreeView);
            this.SearchNavigationPane.LargeImage = ((System.Drawing.Image)(resources.GetObject("SearchNavigationPane.LargeImage")));
            this.SearchNavigationPane.Location = new System.Drawing.Point(1, 28);
            this.SearchNavigationPane.Name = "SearchNavigationPane";
            this.SearchNavigationPane.Size = new System.Drawing.Size(230, 358);
            this.SearchNavigationPane.TabIndex = 2;
            this.SearchNavigationPane.Text = "Search";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.SearchProgressBar);
            this.panel1.Controls.Add(this.SearchProgressLabel);
            this.panel1.Controls.Add(this.SearchStopButton);
            this.panel1.Location = new System.Drawing.Point(3, 211);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(224, 51);
            this.panel1.TabIndex = 1;
            // 
            // SearchProgressBar
            // 
            this.SearchProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchProgressBar.Location = new System.Drawing.Point(3, 29);
            this.SearchProgressBar.Name = "SearchProgressBar";
            this.SearchProgressBar.Size = new System.Drawing.Size(218, 15);
            this.SearchProgressBar.TabIndex = 33;
            // 
            // SearchProgressLabel
            // 
            this.SearchProgressLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchProgressLabel.Location = new System.Drawing.Point(64, 3);
            this.SearchProgressLabel.Name = "SearchProgressLabel";
            this.SearchProgressLabel.Size = new System.Drawing.Size(157, 23);
            this.SearchProgressLabel.TabIndex = 0;
            this.SearchProgressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SearchStopButton
            // 
            this.SearchStopButton.Enabled = false;
            this.SearchStopButton.Image = ((System.Drawing.Image)(resources.GetObject("SearchStopButton.Image")));
            this.SearchStopButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SearchStopButton.Location = new System.Drawing.Point(3, 3);
            this.SearchStopButton.Name = "SearchStopButton";
            this.SearchStopButton.Size = new System.Drawing.Size(55, 23);
            this.SearchStopButton.TabIndex = 9;
            this.SearchStopButton.Text = "Stop";
            this.SearchStopButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchStopButton.UseVisualStyleBackColor = true;
            this.SearchStopButton.Click += new System.EventHandler(this.SearchStopButton_Click);
            // 
            // SearchLimitDatesCheckBox
            // 
            this.SearchLimitDatesCheckBox.AutoSize = true;
            this.SearchLimitDatesCheckBox.Location = new System.Drawing.Point(121, 3);
            this.SearchLimitDatesCheckBox.Name = "SearchLimitDatesCheckBox";
            this.SearchLimitDatesCheckBox.Size = new System.Drawing.Size(76, 17);
            this.SearchLimitDatesCheckBox.TabIndex = 4;
            this.SearchLimitDatesCheckBox.Text = "Limit date";
            this.SearchLimitDatesCheckBox.UseVisualStyleBackColor = true;
            this.SearchLimitDatesCheckBox.CheckedChanged += new System.EventHandler(this.checkBoxSearchLimitDates_CheckedChanged);
            // 
            // SearchDateTypeComboBox
            // 
            this.SearchDateTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchDateTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SearchDateTypeComboBox.Enabled = false;
            this.SearchDateTypeComboBox.FormattingEnabled = true;
            this.SearchDateTypeComboBox.Items.AddRange(new object[] {
            "is",
            "is after",
            "is before",
            "is between"});
            this.SearchDateTypeComboBox.Location = new System.Drawing.Point(113, 73);
            this.SearchDateTypeComboBox.Name = "SearchDateTypeComboBox";
            this.SearchDateTypeComboBox.Size = new System.Drawing.Size(112, 21);
            this.SearchDateTypeComboBox.TabIndex = 32;
            this.SearchDateTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.SearchDateTypeComboBox_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.SearchAllCheckBox);
            this.groupBox1.Controls.Add(this.SearchEntriesCheckBox);
            this.groupBox1.Controls.Add(this.SearchPeopleCheckBox);
            this.groupBox1.Controls.Add(this.SearchPlacesCheckBox);
            this.groupBox1.Controls.Add(this.SearchStoriesCheckBox);
            this.groupBox1.Controls.Add(this.SearchAttachmentsCheckBox);
            this.groupBox1.Controls.Add(this.SearchPagesCheckBox);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(104, 147);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search in...";
            // 
            // SearchAllCheckBox
            // 
            this.SearchAllCheckBox.AutoSize = true;
            this.SearchAllCheckBox.Checked = true;
            this.SearchAllCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SearchAllCheckBox.Location = new System.Drawing.Point(6, 17);
            this.SearchAllCheckBox.Name = "SearchAllCheckBox";
            this.SearchAllCheckBox.Size = new System.Drawing.Size(39, 17);
            this.SearchAllCheckBox.TabIndex = 31;
            this.SearchAllCheckBox.Text = "All";
            this.SearchAllCheckBox.UseVisualStyleBackColor = true;
            this.SearchAllCheckBox.CheckedChanged += new System.EventHandler(this.SearchAllCheckBox_CheckedChanged);
            // 
            // SearchEntriesCheckBox
            // 
            this.SearchEntriesCheckBox.AutoSize = true;
            this.SearchEntriesCheckBox.Checked = true;
            this.SearchEntriesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SearchEntriesCheckBox.Location = new System.Drawing.Point(13, 34);
            this.SearchEntriesCheckBox.Name = "SearchEntriesCheckBox";
            this.SearchEntriesCheckBox.Size = new System.Drawing.Size(61, 17);
            this.SearchEntriesCheckBox.TabIndex = 25;
            this.SearchEntriesCheckBox.Text = "Entries";
            this.SearchEntriesCheckBox.UseVisualStyleBackColor = true;
            // 
            // SearchPeopleCheckBox
            // 
            this.SearchPeopleCheckBox.AutoSize = true;
            this.SearchPeopleCheckBox.Checked = true;
            this.SearchPeopleCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SearchPeopleCheckBox.Location = new System.Drawing.Point(13, 124);
            this.SearchPeopleCheckBox.Name = "SearchPeopleCheckBox";
            this.SearchPeopleCheckBox.Size = new System.Drawing.Size(61, 17);
            this.SearchPeopleCheckBox.TabIndex = 26;
            this.SearchPeopleCheckBox.Text = "People";
            this.SearchPeopleCheckBox.UseVisualStyleBackColor = true;
            // 
            // SearchPlacesCheckBox
            // 
            this.SearchPlacesCheckBox.AutoSize = true;
            this.SearchPlacesCheckBox.Checked = true;
            this.SearchPlacesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SearchPlacesCheckBox.Location = new System.Drawing.Point(13, 106);
            this.SearchPlacesCheckBox.Name = "SearchPlacesCheckBox";
            this.SearchPlacesCheckBox.Size = new System.Drawing.Size(57, 17);
            this.SearchPlacesCheckBox.TabIndex = 27;
            this.SearchPlacesCheckBox.Text = "Places";
            this.SearchPlacesCheckBox.UseVisualStyleBackColor = true;
            // 
            // SearchStoriesCheckBox
            // 
            this.SearchStoriesCheckBox.AutoSize = true;
            this.SearchStoriesCheckBox.Checked = true;
            this.SearchStoriesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SearchStoriesCheckBox.Location = new System.Drawing.Point(13, 88);
            this.SearchStoriesCheckBox.Name = "SearchStoriesCheckBox";
            this.SearchStoriesCheckBox.Size = new System.Drawing.Size(61, 17);
            this.SearchStoriesCheckBox.TabIndex = 28;
            this.SearchStoriesCheckBox.Text = "Stories";
            this.SearchStoriesCheckBox.UseVisualStyleBackColor = true;
            // 
            // SearchAttachmentsCheckBox
            // 
            this.SearchAttachmentsCheckBox.AutoSize = true;
            this.SearchAttachmentsCheckBox.Checked = true;
            this.SearchAttachmentsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SearchAttachmentsCheckBox.Location = new System.Drawing.Point(13, 70);
            this.SearchAttachmentsCheckBox.Name = "SearchAttachmentsCheckBox";
            this.SearchAttachmentsCheckBox.Size = new System.Drawing.Size(90, 17);
            this.SearchAttachmentsCheckBox.TabIndex = 29;
            this.SearchAttachmentsCheckBox.Text = "Attachments";
            this.SearchAttachmentsCheckBox.UseVisualStyleBackColor = true;
            // 
            // SearchPagesCheckBox
            // 
            this.SearchPagesCheckBox.AutoSize = true;
            this.SearchPagesCheckBox.Checked = true;
            this.SearchPagesCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SearchPagesCheckBox.Location = new System.Drawing.Point(13, 52);
            this.SearchPagesCheckBox.Name = "SearchPagesCheckBox";
            this.SearchPagesCheckBox.Size = new System.Drawing.Size(56, 17);
            this.SearchPagesCheckBox.TabIndex = 30;
            this.SearchPagesCheckBox.Text = "Pages";
            this.SearchPagesCheckBox.UseVisualStyleBackColor = true;
            // 
            // SearchHelpButton
            // 
            this.SearchHelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchHelpButton.Image = ((System.Drawing.Image)(resources.GetObject("SearchHelpButton.Image")));
            this.SearchHelpButton.Location = new System.Drawing.Point(203, 184);
            this.SearchHelpButton.Name = "SearchHelpButton";
            this.SearchHelpButton.Size = new System.Drawing.Size(24, 24);
            this.SearchHelpButton.TabIndex = 24;
            this.SearchHelpButton.UseVisualStyleBackColor = true;
            this.SearchHelpButton.Click += new System.EventHandler(this.SearchHelpButton_Click);
            // 
            // SearchLimitDateGroupBox
            // 
            this.SearchLimitDateGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchLimitDateGroupBox.Controls.Add(this.SearchLimitDateCreatedRadioButton);
            this.SearchLimitDateGroupBox.Controls.Add(this.SearchLimitDateModifiedRadioButton);
            this.SearchLimitDateGroupBox.Enabled = false;
            this.SearchLimitDateGroupBox.Location = new System.Drawing.Point(113, 3);
            this.SearchLimitDateGroupBox.Name = "SearchLimitDateGroupBox";
            this.SearchLimitDateGroupBox.Size = new System.Drawing.Size(112, 64);
            this.SearchLimitDateGroupBox.TabIndex = 15;
            this.SearchLimitDateGroupBox.TabStop = false;
            // 
            // SearchLimitDateCreatedRadioButton
            // 
            this.SearchLimitDateCreatedRadioButton.AutoSize = true;
            this.SearchLimitDateCreatedRadioButton.Checked = true;
            this.SearchLimitDateCreatedRadioButton.Location = new System.Drawing.Point(23, 40);
            this.SearchLimitDateCreatedRadioButton.Name = "SearchLimitDateCreatedRadioButton";
            this.SearchLimitDateCreatedRadioButton.Size = new System.Drawing.Size(65, 17);
            this.SearchLimitDateCreatedRadioButton.TabIndex = 1;
            this.SearchLimitDateCreatedRadioButton.TabStop = true;
            this.SearchLimitDateCreatedRadioButton.Text = "Created";
            this.SearchLimitDateCreatedRadioButton.UseVisualStyleBackColor = true;
            // 
            // SearchLimitDateModifiedRadioButton
            // 
            this.SearchLimitDateModifiedRadioButton.AutoSize = true;
            this.SearchLimitDateModifiedRadioButton.Location = new System.Drawing.Point(23, 17);
            this.SearchLimitDateModifiedRadioButton.Name = "SearchLimitDateModifiedRadioButton";
            this.SearchLimitDateModifiedRadioButton.Size = new System.Drawing.Size(72, 17);
            this.SearchLimitDateModifiedRadioButton.TabIndex = 0;
            this.SearchLimitDateModifiedRadioButton.Text = "Modified";
            this.SearchLimitDateModifiedRadioButton.UseVisualStyleBackColor = true;
            // 
            // SearchWithinResultsCheckBox
            // 
            this.SearchWithinResultsCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchWithinResultsCheckBox.AutoSize = true;
            this.SearchWithinResultsCheckBox.Enabled = false;
            this.SearchWithinResultsCheckBox.Location = new System.Drawing.Point(100, 188);
            this.SearchWithinResultsCheckBox.Name = "SearchWithinResultsCheckBox";
            this.SearchWithinResultsCheckBox.Size = new System.Drawing.Size(96, 17);
            this.SearchWithinResultsCheckBox.TabIndex = 9;
            this.SearchWithinResultsCheckBox.Text = "within results";
            this.SearchWithinResultsCheckBox.UseVisualStyleBackColor = true;
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchButton.Image = ((System.Drawing.Image)(resources.GetObject("SearchButton.Image")));
            this.SearchButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.SearchButton.Location = new System.Drawing.Point(3, 184);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(91, 23);
            this.SearchButton.TabIndex = 8;
            this.SearchButton.Text = "Search";
        }
    }

}
