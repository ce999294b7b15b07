namespace JaltaVan {
    using System;
    
    
    public partial class FormMain : System.Windows.Forms.Form {
        
        private void InitializePlaceTab() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            // 
            // PlaceGeneralTabPage
            // 
            this.PlaceGeneralTabPage.Controls.Add(this.PlaceLocationTypeComboBox);
            this.PlaceGeneralTabPage.Controls.Add(this.PlacePictureBox);
            this.PlaceGeneralTabPage.Controls.Add(this.label9);
            this.PlaceGeneralTabPage.Controls.Add(this.label6);
            this.PlaceGeneralTabPage.Controls.Add(this.PlaceDescriptionTextBox);
            this.PlaceGeneralTabPage.Controls.Add(this.label5);
            this.PlaceGeneralTabPage.Controls.Add(this.PlaceAddressPanel);
            this.PlaceGeneralTabPage.Controls.Add(this.PlaceCoordinatesPanel);
            this.PlaceGeneralTabPage.Location = new System.Drawing.Point(4, 22);
            this.PlaceGeneralTabPage.Name = "PlaceGeneralTabPage";
            this.PlaceGeneralTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PlaceGeneralTabPage.Size = new System.Drawing.Size(285, 380);
            this.PlaceGeneralTabPage.TabIndex = 0;
            this.PlaceGeneralTabPage.Text = "General";
            this.PlaceGeneralTabPage.UseVisualStyleBackColor = true;
            // 
            // PlaceStatusCheckBox
            // 
            this.PlaceStatusCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PlaceStatusCheckBox.AutoSize = true;
            this.PlaceStatusCheckBox.Enabled = false;
            this.PlaceStatusCheckBox.Location = new System.Drawing.Point(204, 149);
            this.PlaceStatusCheckBox.Name = "PlaceStatusCheckBox";
            this.PlaceStatusCheckBox.Size = new System.Drawing.Size(75, 17);
            this.PlaceStatusCheckBox.TabIndex = 35;
            this.PlaceStatusCheckBox.Text = "Complete";
            this.PlaceStatusCheckBox.UseVisualStyleBackColor = true;
            // 
            // PlaceRemovePictureButton
            // 
            this.PlaceRemovePictureButton.Enabled = false;
            this.PlaceRemovePictureButton.Location = new System.Drawing.Point(125, 274);
            this.PlaceRemovePictureButton.Name = "PlaceRemovePictureButton";
            this.PlaceRemovePictureButton.Size = new System.Drawing.Size(68, 23);
            this.PlaceRemovePictureButton.TabIndex = 52;
            this.PlaceRemovePictureButton.Text = "Remove";
            this.PlaceRemovePictureButton.UseVisualStyleBackColor = true;
            this.PlaceRemovePictureButton.Click += new System.EventHandler(this.PlaceRemovePictureButton_Click);
            // 
            // PlaceRegionOpenButton
            // 
            this.PlaceRegionOpenButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PlaceRegionOpenButton.Enabled = false;
            this.PlaceRegionOpenButton.Image = ((System.Drawing.Image)(resources.GetObject("PlaceRegionOpenButton.Image")));
            this.PlaceRegionOpenButton.Location = new System.Drawing.Point(256, 125);
            this.PlaceRegionOpenButton.Name = "PlaceRegionOpenButton";
            this.PlaceRegionOpenButton.Size = new System.Drawing.Size(26, 22);
            this.PlaceRegionOpenButton.TabIndex = 51;
            this.PlaceRegionOpenButton.UseVisualStyleBackColor = true;
            this.PlaceRegionOpenButton.Click += new System.EventHandler(this.PlaceRegionOpenButton_Click);
            // 
            // PlaceRegionComboBox
            // 
            this.PlaceRegionComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PlaceRegionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PlaceRegionComboBox.Enabled = false;
            this.PlaceRegionComboBox.FormattingEnabled = true;
            this.PlaceRegionComboBox.Items.AddRange(new object[] {
            "Address",
            "Coordinates",
            "Unknown"});
            this.PlaceRegionComboBox.Location = new System.Drawing.Point(51, 126);
            this.PlaceRegionComboBox.Name = "PlaceRegionComboBox";
            this.PlaceRegionComboBox.Size = new System.Drawing.Size(199, 21);
            this.PlaceRegionComboBox.TabIndex = 49;
            this.PlaceRegionComboBox.SelectedIndexChanged += new System.EventHandler(this.PlaceRegionComboBox_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(1, 129);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 13);
            this.label14.TabIndex = 50;
            this.label14.Text = "Region";
            // 
            // PlaceChoosePictureButton
            // 
            this.PlaceChoosePictureButton.Enabled = false;
            this.PlaceChoosePictureButton.Location = new System.Drawing.Point(51, 274);
            this.PlaceChoosePictureButton.Name = "PlaceChoosePictureButton";
            this.PlaceChoosePictureButton.Size = new System.Drawing.Size(68, 23);
            this.PlaceChoosePictureButton.TabIndex = 48;
            this.PlaceChoosePictureButton.Text = "Choose...";
            this.PlaceChoosePictureButton.UseVisualStyleBackColor = true;
            this.PlaceChoosePictureButton.Click += new System.EventHandler(this.PlaceChoosePictureButton_Click);
            // 
            // PlaceLocationTypeComboBox
            // 
            this.PlaceLocationTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PlaceLocationTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PlaceLocationTypeComboBox.Enabled = false;
            this.PlaceLocationTypeComboBox.FormattingEnabled = true;
            this.PlaceLocationTypeComboBox.Items.AddRange(new object[] {
            "Address",
            "Coordinates",
            "Unknown"});
            this.PlaceLocationTypeComboBox.Location = new System.Drawing.Point(37, 6);
            this.PlaceLocationTypeComboBox.Name = "PlaceLocationTypeComboBox";
            this.PlaceLocationTypeComboBox.Size = new System.Drawing.Size(242, 21);
            this.PlaceLocationTypeComboBox.TabIndex = 41;
            this.PlaceLocationTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.PlaceLocationTypeComboBox_SelectedIndexChanged);
            // 
            // PlacePictureBox
            // 
            this.PlacePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PlacePictureBox.Location = new System.Drawing.Point(0, 303);
            this.PlacePictureBox.Name = "PlacePictureBox";
            this.PlacePictureBox.Size = new System.Drawing.Size(283, 77);
            this.PlacePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.PlacePictureBox.TabIndex = 47;
            this.PlacePictureBox.TabStop = false;
            this.PlacePictureBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.PlacePictureBox_DragDrop);
            this.PlacePictureBox.Resize += new System.EventHandler(this.PlacePictureBox_Resize);
            this.PlacePictureBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.PlacePictureBox_DragEnter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 279);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 13);
            this.label9.TabIndex = 46;
            this.label9.Text = "Picture";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(1, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 42;
            this.label6.Text = "Type";
            // 
            // PlaceDescriptionTextBox
            // 
            this.PlaceDescriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PlaceDescriptionTextBox.Location = new System.Drawing.Point(6, 166);
            this.PlaceDescriptionTextBox.Multiline = true;
            this.PlaceDescriptionTextBox.Name = "PlaceDescriptionTextBox";
            this.PlaceDescriptionTextBox.ReadOnly = true;
            this.PlaceDescriptionTextBox.Size = new System.Drawing.Size(273, 102);
            this.PlaceDescriptionTextBox.TabIndex = 40;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 45;
            this.label5.Text = "Description";
            // 
            // PlaceAddressPanel
            // 
            this.PlaceAddressPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PlaceAddressPanel.Controls.Add(this.PlaceAddressTextBox);
            this.PlaceAddressPanel.Controls.Add(this.groupBox3);
            this.PlaceAddressPanel.Location = new System.Drawing.Point(0, 33);
            this.PlaceAddressPanel.Name = "PlaceAddressPanel";
            this.PlaceAddressPanel.Size = new System.Drawing.Size(285, 87);
            this.PlaceAddressPanel.TabIndex = 43;
            // 
            // PlaceAddressTextBox
            // 
            this.PlaceAddressTextBox.AcceptsReturn = true;
            this.PlaceAddressTextBox.AcceptsTab = true;
            this.PlaceAddressTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PlaceAddressTextBox.Location = new System.Drawing.Point(84, 4);
            this.PlaceAddressTextBox.Multiline = true;
            this.PlaceAddressTextBox.Name = "PlaceAddressTextBox";
            this.PlaceAddressTextBox.ReadOnly = true;
            this.PlaceAddressTextBox.Size = new System.Drawing.Size(198, 80);
            this.PlaceAddressTextBox.TabIndex = 33;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.PlaceAddressFindByAddressButton);
            this.groupBox3.Controls.Add(this.PlaceAddressFindByNameButton);
            this.groupBox3.Location = new System.Drawing.Point(3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(75, 80);
            this.groupBox3.TabIndex = 34;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Find by...";
            // 
            // PlaceAddressFindByAddressButton
            // 
            this.PlaceAddressFindByAddressButton.Enabled = false;
            this.PlaceAddressFindByAddressButton.Location = new System.Drawing.Point(6, 46);
            this.PlaceAddressFindByAddressButton.Name = "PlaceAddressFindByAddressButton";
            this.PlaceAddressFindByAddressButton.Size = new System.Drawing.Size(60, 23);
            this.PlaceAddressFindByAddressButton.TabIndex = 30;
            this.PlaceAddressFindByAddressButton.Text = "address";
            this.PlaceAddressFindByAddressButton.UseVisualStyleBackColor = true;
            this.PlaceAddressFindByAddressButton.Click += new System.EventHandler(this.PlaceAddressFindByAddressButton_Click);
            // 
            // PlaceAddressFindByNameButton
            // 
            this.PlaceAddressFindByNameButton.Enabled = false;
            this.PlaceAddressFindByNameButton.Location = new System.Drawing.Point(6, 19);
            this.PlaceAddressFindByNameButton.Name = "PlaceAddressFindByNameButton";
            this.PlaceAddressFindByNameButton.Size = new System.Drawing.Size(60, 23);
            this.PlaceAddressFindByNameButton.TabIndex = 29;
            this.PlaceAddressFindByNameButton.Text = "name";
            this.PlaceAddressFindByNameButton.UseVisualStyleBackColor = true;
            this.PlaceAddressFindByNameButton.Click += new System.EventHandler(this.PlaceAddressFindByNameButton_Click);
            // 
            // PlaceCoordinatesPanel
            // 
            this.PlaceCoordinatesPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PlaceCoordinatesPanel.Controls.Add(this.PlaceLongitudeTextBox);
            this.PlaceCoordinatesPanel.Controls.Add(this.PlaceLatitudeTextBox);
            this.PlaceCoordinatesPanel.Controls.Add(this.label15);
            this.PlaceCoordinatesPanel.Controls.Add(this.groupBox2);
            this.PlaceCoordinatesPanel.Controls.Add(this.label16);
            this.PlaceCoordinatesPanel.Location = new System.Drawing.Point(0, 33);
            this.PlaceCoordinatesPanel.Name = "PlaceCoordinatesPanel";
            this.PlaceCoordinatesPanel.Size = new System.Drawing.Size(285, 87);
            this.PlaceCoordinatesPanel.TabIndex = 44;
            // 
            // PlaceLongitudeTextBox
            // 
            this.PlaceLongitudeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PlaceLongitudeTextBox.Location = new System.Drawing.Point(100, 58);
            this.PlaceLongitudeTextBox.Name = "PlaceLongitudeTextBox";
            this.PlaceLongitudeTextBox.ReadOnly = true;
            this.PlaceLongitudeTextBox.Size = new System.Drawing.Size(174, 22);
            this.PlaceLongitudeTextBox.TabIndex = 32;
            // 
            // PlaceLatitudeTextBox
            // 
            this.PlaceLatitudeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PlaceLatitudeTextBox.Location = new System.Drawing.Point(100, 17);
            this.PlaceLatitudeTextBox.Name = "PlaceLatitudeTextBox";
            this.PlaceLatitudeTextBox.ReadOnly = true;
            this.PlaceLatitudeTextBox.Size = new System.Drawing.Size(174, 22);
            this.PlaceLatitudeTextBox.TabIndex = 31;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(97, 2);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 13);
            this.label15.TabIndex = 26;
            this.label15.Text = "Latitude";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.PlaceCoordinatesFindByMapButton);
            this.groupBox2.Controls.Add(this.PlaceCoordinatesFindByNameButton);
            this.groupBox2.Location = new System.Drawing.Point(3, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(75, 77);
            this.groupBox2.TabIndex = 30;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Find by...";
            // 
            // PlaceCoordinatesFindByMapButton
            // 
            this.PlaceCoordinatesFindByMapButton.Enabled = false;
            this.PlaceCoordinatesFindByMapButton.Location = new System.Drawing.Point(8, 18);
            this.PlaceCoordinatesFindByMapButton.Name = "PlaceCoordinatesFindByMapButton";
            this.PlaceCoordinatesFindByMapButton.Size = new System.Drawing.Size(60, 23);
            this.PlaceCoordinatesFindByMapButton.TabIndex = 28;
            this.PlaceCoordinatesFindByMapButton.Text = "map";
            this.PlaceCoordinatesFindByMapButton.UseVisualStyleBackColor = true;
            this.PlaceCoordinatesFindByMapButton.Click += new System.EventHandler(this.PlaceLocationFindButton_Click);
            // 
            // PlaceCoordinatesFindByNameButton
            // 
            this.PlaceCoordinatesFindByNameButton.Enabled = false;
            this.PlaceCoordinatesFindByNameButton.Location = new System.Drawing.Point(8, 47);
            this.PlaceCoordinatesFindByNameButton.Name = "PlaceCoordinatesFindByNameButton";
            this.PlaceCoordinatesFindByNameButton.Size = new System.Drawing.Size(60, 23);
            this.PlaceCoordinatesFindByNameButton.TabIndex = 29;
            this.PlaceCoordinatesFindByNameButton.Text = "name";
            this.PlaceCoordinatesFindByNameButton.UseVisualStyleBackColor = true;
            this.PlaceCoordinatesFindByNameButton.Click += new System.EventHandler(this.PlaceLocationFindByNameButton_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(99, 42);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(60, 13);
            this.label16.TabIndex = 27;
            this.label16.Text = "Longitude";
            // 
            // PlaceSubplacesTabPage
            // 
            this.PlaceSubplacesTabPage.Controls.Add(this.PlaceSubplacesTreeView);
            this.PlaceSubplacesTabPage.Location = new System.Drawing.Point(4, 22);
            this.PlaceSubplacesTabPage.Name = "PlaceSubplacesTabPage";
            this.PlaceSubplacesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PlaceSubplacesTabPage.Size = new System.Drawing.Size(283, 380);
            this.PlaceSubplacesTabPage.TabIndex = 1;
            this.PlaceSubplacesTabPage.Text = "Subplaces";
            this.PlaceSubplacesTabPage.UseVisualStyleBackColor = true;
            // 
            // PlaceSubplacesTreeView
            // 
            this.PlaceSubplacesTreeView.AllowDrop = true;
            this.PlaceSubplacesTreeView.ContextMenuStrip = this.PlaceContextMenu;
            this.PlaceSubplacesTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlaceSubplacesTreeView.ImageIndex = 0;
            this.PlaceSubplacesTreeView.ImageList = this.JournalNodeImageList;
            this.PlaceSubplacesTreeView.LabelEdit = true;
            this.PlaceSubplacesTreeView.Location = new System.Drawing.Point(3, 3);
            this.PlaceSubplacesTreeView.Name = "PlaceSubplacesTreeView";
            this.PlaceSubplacesTreeView.SelectedImageIndex = 0;
            this.PlaceSubplacesTreeView.Size = new System.Drawing.Size(277, 374);
            this.PlaceSubplacesTreeView.TabIndex = 11;
            this.PlaceSubplacesTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseDoubleClick);
            this.PlaceSubplacesTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_AfterLabelEdit);
            this.PlaceSubplacesTreeView.Enter += new System.EventHandler(this.TreeView_Enter);
            this.PlaceSubplacesTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeView_DragDrop);
            this.PlaceSubplacesTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeView_MouseDown);
            this.PlaceSubplacesTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeView_DragEnter);
            this.PlaceSubplacesTreeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_BeforeLabelEdit);
            this.PlaceSubplacesTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeView_KeyDown);
            this.PlaceSubplacesTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeView_ItemDrag);
            this.PlaceSubplacesTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeView_DragOver);
            // 
            // PlaceMediaTabPage
            // 
            this.PlaceMediaTabPage.Controls.Add(this.splitContainer6);
            this.PlaceMediaTabPage.Location = new System.Drawing.Point(4, 22);
            this.PlaceMediaTabPage.Name = "PlaceMediaTabPage";
            this.PlaceMediaTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PlaceMediaTabPage.Size = new System.Drawing.Size(283, 380);
            this.PlaceMediaTabPage.TabIndex = 2;
            this.PlaceMediaTabPage.Text = "Media";
            this.PlaceMediaTabPage.UseVisualStyleBackColor = true;
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer6.Location = new System.Drawing.Point(3, 3);
            this.splitContainer6.Name = "splitContainer6";
            // 
            // splitContainer6.Panel1
            // 
            this.splitContainer6.Panel1.Controls.Add(this.PlaceMediaImagePanel);
            this.splitContainer6.Panel1.Controls.Add(this.PlaceMediaVideoPanel);
            this.splitContainer6.Panel1.Controls.Add(this.PlaceMediaAudioPanel);
            // 
            // splitContainer6.Panel2
            // 
            this.splitContainer6.Panel2.Controls.Add(this.PlaceMediaAddButton);
            this.splitContainer6.Panel2.Controls.Add(this.PlaceMediaTreeView);
            this.splitContainer6.Size = new System.Drawing.Size(277, 374);
            this.splitContainer6.SplitterDistance = 209;
            this.splitContainer6.SplitterWidth = 2;
            this.splitContainer6.TabIndex = 0;
            // 
            // PlaceMediaImagePanel
            // 
            this.PlaceMediaImagePanel.Controls.Add(this.PlaceMediaImagePictureBox);
            this.PlaceMediaImagePanel.Controls.Add(this.statusStrip1);
            this.PlaceMediaImagePanel.Controls.Add(this.toolStrip1);
            this.PlaceMediaImagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlaceMediaImagePanel.Location = new System.Drawing.Point(0, 0);
            this.PlaceMediaImagePanel.Name = "PlaceMediaImagePanel";
            this.PlaceMediaImagePanel.Size = new System.Drawing.Size(209, 374);
            this.PlaceMediaImagePanel.TabIndex = 2;
            // 
            // PlaceMediaImagePictureBox
            // 
            this.PlaceMediaImagePictureBox.AllowDrop = true;
            this.PlaceMediaImagePictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlaceMediaImagePictureBox.ForeColor = System.Drawing.SystemColors.Window;
            this.PlaceMediaImagePictureBox.Image = null;
            this.PlaceMediaImagePictureBox.ImageText = null;
            this.PlaceMediaImagePictureBox.initialimage = null;
            this.PlaceMediaImagePictureBox.Location = new System.Drawing.Point(0, 25);
            this.PlaceMediaImagePictureBox.Margin = new System.Windows.Forms.Padding(2);
            this.PlaceMediaImagePictureBox.Name = "PlaceMediaImagePictureBox";
            this.PlaceMediaImagePictureBox.Origin = new System.Drawing.Point(0, 0);
            this.PlaceMediaImagePictureBox.PanButton = System.Windows.Forms.MouseButtons.Left;
            this.PlaceMediaImagePictureBox.PanMode = true;
            this.PlaceMediaImagePictureBox.ScrollbarsVisible = true;
            this.PlaceMediaImagePictureBox.Size = new System.Drawing.Size(209, 327);
            this.PlaceMediaImagePictureBox.StretchImageToFit = false;
            this.PlaceMediaImagePictureBox.TabIndex = 76;
            this.PlaceMediaImagePictureBox.ZoomFactor = 1D;
            this.PlaceMediaImagePictureBox.ZoomOnMouseWheel = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel3,
            this.SizeToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 352);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip1.Size = new System.Drawing.Size(209, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(30, 17);
            this.toolStripStatusLabel3.Text = "Size:";
            // 
            // SizeToolStripStatusLabel
            // 
            this.SizeToolStripStatusLabel.Name = "SizeToolStripStatusLabel";
            this.SizeToolStripStatusLabel.Size = new System.Drawing.Size(60, 17);
            this.SizeToolStripStatusLabel.Text = "1200x1600";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CopyToolStripButton,
            this.toolStripSeparator34,
            this.ZoomInToolStripSplitButton,
            this.ZoomOutToolStripButton,
            this.toolStripSeparator33,
            this.PanToolStripButton,
            this.ZoomToolStripButton,
            this.PlaceMediaImageDeleteToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(209, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // CopyToolStripButton
            // 
            this.CopyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CopyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("CopyToolStripButton.Image")));
            this.CopyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CopyToolStripButton.Name = "CopyToolStripButton";
            this.CopyToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.CopyToolStripButton.Text = "Copy";
            this.CopyToolStripButton.Click += new System.EventHandler(this.CopyToolStripButton_Click);
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(6, 25);
            // 
            // ZoomInToolStripSplitButton
            // 
            this.ZoomInToolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ZoomInToolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Zoom25ToolStripMenuItem,
            this.Zoom50ToolStripMenuItem,
            this.Zoom75ToolStripMenuItem,
            this.Zoom100ToolStripMenuItem,
            this.Zoom150ToolStripMenuItem,
            this.Zoom200ToolStripMenuItem,
            this.ZoomFitToolStripMenuItem,
            this.fitWidthToolStripMenuItem,
            this.fitHeightToolStripMenuItem});
            this.ZoomInToolStripSplitButton.Image = ((System.Drawing.Image)(resources.GetObject("ZoomInToolStripSplitButton.Image")));
            this.ZoomInToolStripSplitButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ZoomInToolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ZoomInToolStripSplitButton.Name = "ZoomInToolStripSplitButton";
            this.ZoomInToolStripSplitButton.Size = new System.Drawing.Size(32, 22);
            this.ZoomInToolStripSplitButton.Text = "Zoom In";
            this.ZoomInToolStripSplitButton.ButtonClick += new System.EventHandler(this.ZoomInToolStripSplitButton_ButtonClick);
            // 
            // Zoom25ToolStripMenuItem
            // 
            this.Zoom25ToolStripMenuItem.Name = "Zoom25ToolStripMenuItem";
            this.Zoom25ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.Zoom25ToolStripMenuItem.Text = "25%";
            this.Zoom25ToolStripMenuItem.Click += new System.EventHandler(this.Zoom25ToolStripMenuItem_Click);
            // 
            // Zoom50ToolStripMenuItem
            // 
            this.Zoom50ToolStripMenuItem.Name = "Zoom50ToolStripMenuItem";
            this.Zoom50ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.Zoom50ToolStripMenuItem.Text = "50%";
            this.Zoom50ToolStripMenuItem.Click += new System.EventHandler(this.Zoom50ToolStripMenuItem_Click);
            // 
            // Zoom75ToolStripMenuItem
            // 
            this.Zoom75ToolStripMenuItem.Name = "Zoom75ToolStripMenuItem";
            this.Zoom75ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.Zoom75ToolStripMenuItem.Text = "75%";
            this.Zoom75ToolStripMenuItem.Click += new System.EventHandler(this.Zoom75ToolStripMenuItem_Click);
            // 
            // Zoom100ToolStripMenuItem
            // 
            this.Zoom100ToolStripMenuItem.Name = "Zoom100ToolStripMenuItem";
            this.Zoom100ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.Zoom100ToolStripMenuItem.Text = "100%";
            this.Zoom100ToolStripMenuItem.Click += new System.EventHandler(this.Zoom100ToolStripMenuItem_Click);
            // 
            // Zoom150ToolStripMenuItem
            // 
            this.Zoom150ToolStripMenuItem.Name = "Zoom150ToolStripMenuItem";
            this.Zoom150ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.Zoom150ToolStripMenuItem.Text = "150%";
            this.Zoom150ToolStripMenuItem.Click += new System.EventHandler(this.Zoom150ToolStripMenuItem_Click);
            // 
            // Zoom200ToolStripMenuItem
            // 
            this.Zoom200ToolStripMenuItem.Name = "Zoom200ToolStripMenuItem";
            this.Zoom200ToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.Zoom200ToolStripMenuItem.Text = "200%";
            this.Zoom200ToolStripMenuItem.Click += new System.EventHandler(this.Zoom200ToolStripMenuItem_Click);
            // 
            // ZoomFitToolStripMenuItem
            // 
            this.ZoomFitToolStripMenuItem.Name = "ZoomFitToolStripMenuItem";
            this.ZoomFitToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.ZoomFitToolStripMenuItem.Text = "Fit All";
            this.ZoomFitToolStripMenuItem.Click += new System.EventHandler(this.ZoomFitToolStripMenuItem_Click);
            // 
            // fitWidthToolStripMenuItem
            // 
            this.fitWidthToolStripMenuItem.Name = "fitWidthToolStripMenuItem";
            this.fitWidthToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.fitWidthToolStripMenuItem.Text = "Fit Width";
            this.fitWidthToolStripMenuItem.Click += new System.EventHandler(this.fitWidthToolStripMenuItem_Click);
            // 
            // fitHeightToolStripMenuItem
            // 
            this.fitHeightToolStripMenuItem.Name = "fitHeightToolStripMenuItem";
            this.fitHeightToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.fitHeightToolStripMenuItem.Text = "Fit Height";
            this.fitHeightToolStripMenuItem.Click += new System.EventHandler(this.fitHeightToolStripMenuItem_Click);
            // 
            // ZoomOutToolStripButton
            // 
            this.ZoomOutToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ZoomOutToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ZoomOutToolStripButton.Image")));
            this.ZoomOutToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ZoomOutToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ZoomOutToolStripButton.Name = "ZoomOutToolStripButton";
            this.ZoomOutToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ZoomOutToolStripButton.Text = "Zoom Out";
            this.ZoomOutToolStripButton.Click += new System.EventHandler(this.ZoomOutToolStripButton_Click);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new System.Drawing.Size(6, 25);
            // 
            // PanToolStripButton
            // 
            this.PanToolStripButton.Checked = true;
            this.PanToolStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PanToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PanToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PanToolStripButton.Image")));
            this.PanToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PanToolStripButton.Name = "PanToolStripButton";
            this.PanToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PanToolStripButton.Text = "Pan";
            this.PanToolStripButton.Click += new System.EventHandler(this.PanToolStripButton_Click);
            // 
            // ZoomToolStripButton
            // 
            this.ZoomToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ZoomToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ZoomToolStripButton.Image")));
            this.ZoomToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ZoomToolStripButton.Name = "ZoomToolStripButton";
            this.ZoomToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.ZoomToolStripButton.Text = "Zoom";
            this.ZoomToolStripButton.Click += new System.EventHandler(this.ZoomToolStripButton_Click);
            // 
            // PlaceMediaImageDeleteToolStripButton
            // 
            this.PlaceMediaImageDeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PlaceMediaImageDeleteToolStripButton.Enabled = false;
            this.PlaceMediaImageDeleteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PlaceMediaImageDeleteToolStripButton.Image")));
            this.PlaceMediaImageDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PlaceMediaImageDeleteToolStripButton.Name = "PlaceMediaImageDeleteToolStripButton";
            this.PlaceMediaImageDeleteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PlaceMediaImageDeleteToolStripButton.Text = "Delete this clip";
            this.PlaceMediaImageDeleteToolStripButton.Click += new System.EventHandler(this.PlaceMediaImageDeleteToolStripButton_Click);
            // 
            // PlaceMediaVideoPanel
            // 
            this.PlaceMediaVideoPanel.Controls.Add(this.PlaceMediaVideoPreviewPictureBox);
            this.PlaceMediaVideoPanel.Controls.Add(this.toolStrip2);
            this.PlaceMediaVideoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlaceMediaVideoPanel.Location = new System.Drawing.Point(0, 0);
            this.PlaceMediaVideoPanel.Name = "PlaceMediaVideoPanel";
            this.PlaceMediaVideoPanel.Size = new System.Drawing.Size(209, 374);
            this.PlaceMediaVideoPanel.TabIndex = 1;
            // 
            // PlaceMediaVideoPreviewPictureBox
            // 
            this.PlaceMediaVideoPreviewPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlaceMediaVideoPreviewPictureBox.Location = new System.Drawing.Point(0, 25);
            this.PlaceMediaVideoPreviewPictureBox.Name = "PlaceMediaVideoPreviewPictureBox";
            this.PlaceMediaVideoPreviewPictureBox.Size = new System.Drawing.Size(209, 349);
            this.PlaceMediaVideoPreviewPictureBox.TabIndex = 0;
            this.PlaceMediaVideoPreviewPictureBox.TabStop = false;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PlaceMediaVideoPlayToolStripButton,
            this.PlaceMediaVideoDeleteToolStripButton});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(209, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // PlaceMediaVideoPlayToolStripButton
            // 
            this.PlaceMediaVideoPlayToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PlaceMediaVideoPlayToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PlaceMediaVideoPlayToolStripButton.Image")));
            this.PlaceMediaVideoPlayToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PlaceMediaVideoPlayToolStripButton.Name = "PlaceMediaVideoPlayToolStripButton";
            this.PlaceMediaVideoPlayToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PlaceMediaVideoPlayToolStripButton.Text = "Play this video";
            this.PlaceMediaVideoPlayToolStripButton.Click += new System.EventHandler(this.PlaceMediaVideoPlayToolStripButton_Click);
            // 
            // PlaceMediaVideoDeleteToolStripButton
            // 
            this.PlaceMediaVideoDeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PlaceMediaVideoDeleteToolStripButton.Enabled = false;
            this.PlaceMediaVideoDeleteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PlaceMediaVideoDeleteToolStripButton.Image")));
            this.PlaceMediaVideoDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PlaceMediaVideoDeleteToolStripButton.Name = "PlaceMediaVideoDeleteToolStripButton";
            this.PlaceMediaVideoDeleteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PlaceMediaVideoDeleteToolStripButton.Text = "Delete this clip";
            this.PlaceMediaVideoDeleteToolStripButton.Click += new System.EventHandler(this.PlaceMediaVideoDeleteToolStripButton_Click);
            // 
            // PlaceMediaAudioPanel
            // 
            this.PlaceMediaAudioPanel.Controls.Add(this.toolStrip3);
            this.PlaceMediaAudioPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlaceMediaAudioPanel.Location = new System.Drawing.Point(0, 0);
            this.PlaceMediaAudioPanel.Name = "PlaceMediaAudioPanel";
            this.PlaceMediaAudioPanel.Size = new System.Drawing.Size(209, 374);
            this.PlaceMediaAudioPanel.TabIndex = 0;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PlaceMediaAudioToolStripButton,
            this.PlaceMediaAudioDeleteToolStripButton});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(209, 25);
            this.toolStrip3.TabIndex = 0;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // PlaceMediaAudioToolStripButton
            // 
            this.PlaceMediaAudioToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PlaceMediaAudioToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PlaceMediaAudioToolStripButton.Image")));
            this.PlaceMediaAudioToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PlaceMediaAudioToolStripButton.Name = "PlaceMediaAudioToolStripButton";
            this.PlaceMediaAudioToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PlaceMediaAudioToolStripButton.Text = "toolStripButton1";
            this.PlaceMediaAudioToolStripButton.ToolTipText = "Play this clip";
            this.PlaceMediaAudioToolStripButton.Click += new System.EventHandler(this.PlaceMediaAudioToolStripButton_Click);
            // 
            // PlaceMediaAudioDeleteToolStripButton
            // 
            this.PlaceMediaAudioDeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PlaceMediaAudioDeleteToolStripButton.Enabled = false;
            this.PlaceMediaAudioDeleteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PlaceMediaAudioDeleteToolStripButton.Image")));
            this.PlaceMediaAudioDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PlaceMediaAudioDeleteToolStripButton.Name = "PlaceMediaAudioDeleteToolStripButton";
            this.PlaceMediaAudioDeleteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PlaceMediaAudioDeleteToolStripButton.Text = "Delete this clip";
            this.PlaceMediaAudioDeleteToolStripButton.Click += new System.EventHandler(this.PlaceMediaAudioDeleteToolStripButton_Click);
            // 
            // PlaceMediaAddButton
            // 
            this.PlaceMediaAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PlaceMediaAddButton.Enabled = false;
            this.PlaceMediaAddButton.Location = new System.Drawing.Point(3, 3);
            this.PlaceMediaAddButton.Name = "PlaceMediaAddButton";
            this.PlaceMediaAddButton.Size = new System.Drawing.Size(60, 23);
            this.PlaceMediaAddButton.TabIndex = 1;
            this.PlaceMediaAddButton.Text = "Add Media";
            this.PlaceMediaAddButton.UseVisualStyleBackColor = true;
            this.PlaceMediaAddButton.Click += new System.EventHandler(this.PlaceMediaAddButton_Click);
            // 
            // PlaceMediaTreeView
            // 
            this.PlaceMediaTreeView.AllowDrop = true;
            this.PlaceMediaTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PlaceMediaTreeView.Location = new System.Drawing.Point(1, 26);
            this.PlaceMediaTreeView.Name = "PlaceMediaTreeView";
            this.PlaceMediaTreeView.Size = new System.Drawing.Size(65, 348);
            this.PlaceMediaTreeView.TabIndex = 0;
            this.PlaceMediaTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.PlaceMediaTreeView_NodeMouseDoubleClick);
            // 
            // PlaceTagsTabControl
            // 
            this.PlaceTagsTabControl.Controls.Add(this.PlaceEntriesTabPage);
            this.PlaceTagsTabControl.Controls.Add(this.PlaceAttachmentsTabPage);
            this.PlaceTagsTabControl.Controls.Add(this.PlacePeopleTabPage);
            this.PlaceTagsTabControl.Controls.Add(this.PlaceStoriesTabPage);
            this.PlaceTagsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlaceTagsTabControl.Location = new System.Drawing.Point(0, 0);
            this.PlaceTagsTabControl.Name = "PlaceTagsTabControl";
            this.PlaceTagsTabControl.SelectedIndex = 0;
            this.PlaceTagsTabControl.Size = new System.Drawing.Size(238, 406);
            this.PlaceTagsTabControl.TabIndex = 0;
            // 
            // PlaceEntriesTabPage
            // 
            this.PlaceEntriesTabPage.Controls.Add(this.PlaceEntriesTreeView);
            this.PlaceEntriesTabPage.ImageIndex = 0;
            this.PlaceEntriesTabPage.Location = new System.Drawing.Point(4, 22);
            this.PlaceEntriesTabPage.Name = "PlaceEntriesTabPage";
            this.PlaceEntriesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PlaceEntriesTabPage.Size = new System.Drawing.Size(230, 380);
            this.PlaceEntriesTabPage.TabIndex = 0;
            this.PlaceEntriesTabPage.Text = "Entries";
            this.PlaceEntriesTabPage.UseVisualStyleBackColor = true;
            // 
            // PlaceEntriesTreeView
            // 
            this.PlaceEntriesTreeView.AllowDrop = true;
            this.PlaceEntriesTreeView.ContextMenuStrip = this.EntryContextMenu;
            this.PlaceEntriesTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlaceEntriesTreeView.ImageIndex = 0;
            this.PlaceEntriesTreeView.ImageList = this.JournalNodeImageList;
            this.PlaceEntriesTreeView.LabelEdit = true;
            this.PlaceEntriesTreeView.Location = new System.Drawing.Point(3, 3);
            this.PlaceEntriesTreeView.Name = "PlaceEntriesTreeView";
            this.PlaceEntriesTreeView.SelectedImageIndex = 0;
            this.PlaceEntriesTreeView.Size = new System.Drawing.Size(224, 374);
            this.PlaceEntriesTreeView.TabIndex = 10;
            this.PlaceEntriesTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseDoubleClick);
            this.PlaceEntriesTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_AfterLabelEdit);
            this.PlaceEntriesTreeView.Enter += new System.EventHandler(this.TreeView_Enter);
            this.PlaceEntriesTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeView_DragDrop);
            this.PlaceEntriesTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeView_MouseDown);
            this.PlaceEntriesTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeView_DragEnter);
            this.PlaceEntriesTreeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_BeforeLabelEdit);
            this.PlaceEntriesTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeView_KeyDown);
            this.PlaceEntriesTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeView_ItemDrag);
            this.PlaceEntriesTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeView_DragOver);
            // 
            // PlaceAttachmentsTabPage
            // 
            this.PlaceAttachmentsTabPage.Controls.Add(this.PlaceAttachmentsTreeView);
            this.PlaceAttachmentsTabPage.ImageIndex = 3;
            this.PlaceAttachmentsTabPage.Location = new System.Drawing.Point(4, 22);
            this.PlaceAttachmentsTabPage.Name = "PlaceAttachmentsTabPage";
            this.PlaceAttachmentsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PlaceAttachmentsTabPage.Size = new System.Drawing.Size(230, 380);
            this.PlaceAttachmentsTabPage.TabIndex = 2;
            this.PlaceAttachmentsTabPage.Text = "Attachments";
            this.PlaceAttachmentsTabPage.UseVisualStyleBackColor = true;
            // 
            // PlaceAttachmentsTreeView
            // 
            this.PlaceAttachmentsTreeView.AllowDrop = true;
            this.PlaceAttachmentsTreeView.ContextMenuStrip = this.AttachmentContextMenu;
            this.PlaceAttachmentsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlaceAttachmentsTreeView.ImageIndex = 0;
            this.PlaceAttachmentsTreeView.ImageList = this.JournalNodeImageList;
            this.PlaceAttachmentsTreeView.LabelEdit = true;
            this.PlaceAttachmentsTreeView.Location = new System.Drawing.Point(3, 3);
            this.PlaceAttachmentsTreeView.Name = "PlaceAttachmentsTreeView";
            this.PlaceAttachmentsTreeView.SelectedImageIndex = 0;
            this.PlaceAttachmentsTreeView.Size = new System.Drawing.Size(224, 374);
            this.PlaceAttachmentsTreeView.TabIndex = 11;
            this.PlaceAttachmentsTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseDoubleClick);
            this.PlaceAttachmentsTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_AfterLabelEdit);
            this.PlaceAttachmentsTreeView.Enter += new System.EventHandler(this.TreeView_Enter);
            this.PlaceAttachmentsTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeView_DragDrop);
            this.PlaceAttachmentsTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeView_MouseDown);
            this.PlaceAttachmentsTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeView_DragEnter);
            this.PlaceAttachmentsTreeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_BeforeLabelEdit);
            this.PlaceAttachmentsTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeView_KeyDown);
            this.PlaceAttachmentsTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeView_ItemDrag);
            this.PlaceAttachmentsTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeView_DragOver);
            // 
            // PlacePeopleTabPage
            // 
            this.PlacePeopleTabPage.Controls.Add(this.PlacePeopleTreeView);
            this.PlacePeopleTabPage.ImageIndex = 10;
            this.PlacePeopleTabPage.Location = new System.Drawing.Point(4, 22);
            this.PlacePeopleTabPage.Name = "PlacePeopleTabPage";
            this.PlacePeopleTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PlacePeopleTabPage.Size = new System.Drawing.Size(230, 380);
            this.PlacePeopleTabPage.TabIndex = 3;
            this.PlacePeopleTabPage.Text = "People";
            this.PlacePeopleTabPage.UseVisualStyleBackColor = true;
            // 
            // PlacePeopleTreeView
            // 
            this.PlacePeopleTreeView.AllowDrop = true;
            this.PlacePeopleTreeView.ContextMenuStrip = this.PersonContextMenu;
            this.PlacePeopleTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlacePeopleTreeView.ImageIndex = 0;
            this.PlacePeopleTreeView.ImageList = this.JournalNodeImageList;
            this.PlacePeopleTreeView.LabelEdit = true;
            this.PlacePeopleTreeView.Location = new System.Drawing.Point(3, 3);
            this.PlacePeopleTreeView.Name = "PlacePeopleTreeView";
            this.PlacePeopleTreeView.SelectedImageIndex = 0;
            this.PlacePeopleTreeView.Size = new System.Drawing.Size(224, 374);
            this.PlacePeopleTreeView.TabIndex = 12;
            this.PlacePeopleTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseDoubleClick);
            this.PlacePeopleTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_AfterLabelEdit);
            this.PlacePeopleTreeView.Enter += new System.EventHandler(this.TreeView_Enter);
            this.PlacePeopleTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeView_DragDrop);
            this.PlacePeopleTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeView_MouseDown);
            this.PlacePeopleTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeView_DragEnter);
            this.PlacePeopleTreeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_BeforeLabelEdit);
            this.PlacePeopleTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeView_KeyDown);
            this.PlacePeopleTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeView_ItemDrag);
            this.PlacePeopleTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeView_DragOver);
            // 
            // PlaceStoriesTabPage
            // 
            this.PlaceStoriesTabPage.Controls.Add(this.PlaceStoriesTreeView);
            this.PlaceStoriesTabPage.ImageIndex = 2;
            this.PlaceStoriesTabPage.Location = new System.Drawing.Point(4, 22);
            this.PlaceStoriesTabPage.Name = "PlaceStoriesTabPage";
            this.PlaceStoriesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PlaceStoriesTabPage.Size = new System.Drawing.Size(230, 380);
            this.PlaceStoriesTabPage.TabIndex = 4;
            this.PlaceStoriesTabPage.Text = "Stories";
            this.PlaceStoriesTabPage.UseVisualStyleBackColor = true;
            // 
            // PlaceStoriesTreeView
            // 
            this.PlaceStoriesTreeView.AllowDrop = true;
            this.PlaceStoriesTreeView.ContextMenuStrip = this.StoryContextMenu;
            this.PlaceStoriesTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlaceStoriesTreeView.ImageIndex = 0;
            this.PlaceStoriesTreeView.ImageList = this.JournalNodeImageList;
            this.PlaceStoriesTreeView.LabelEdit = true;
            this.PlaceStoriesTreeView.Location = new System.Drawing.Point(3, 3);
            this.PlaceStoriesTreeView.Name = "PlaceStoriesTreeView";
            this.PlaceStoriesTreeView.SelectedImageIndex = 0;
            this.PlaceStoriesTreeView.Size = new System.Drawing.Size(224, 374);
            this.PlaceStoriesTreeView.TabIndex = 13;
            this.PlaceStoriesTreeView.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TreeView_NodeMouseDoubleClick);
            this.PlaceStoriesTreeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_AfterLabelEdit);
            this.PlaceStoriesTreeView.Enter += new System.EventHandler(this.TreeView_Enter);
            this.PlaceStoriesTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeView_DragDrop);
            this.PlaceStoriesTreeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeView_MouseDown);
            this.PlaceStoriesTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeView_DragEnter);
            this.PlaceStoriesTreeView.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.TreeView_BeforeLabelEdit);
            this.PlaceStoriesTreeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeView_KeyDown);
            this.PlaceStoriesTreeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeView_ItemDrag);
            this.PlaceStoriesTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeView_DragOver);
            // 
            // StoryContextMenu
            // 
            this.StoryContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewToolStripMenuItem,
            this.toolStripSeparator13,
            this.deleteStoryToolStripMenuItem,
            this.removeAndDeleteStoryToolStripMenuItem,
            this.renameStoryToolStripMenuItem,
            this.toolStripSeparator12,
            this.newToolStripMenuItem,
            this.addStoryToolStripMenuItem});
            this.StoryContextMenu.Name = "contextMenuStripStories";
            this.StoryContextMenu.Size = new System.Drawing.Size(177, 148);
            this.StoryContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripStories_Opening);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.Enabled = false;
            this.viewToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("viewToolStripMenuItem.Image")));
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.viewToolStripMenuItem.Text = "Open Story";
            this.viewToolStripMenuItem.Click += new System.EventHandler(this.viewToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(173, 6);
            // 
            // deleteStoryToolStripMenuItem
            // 
            this.deleteStoryToolStripMenuItem.Enabled = false;
            this.deleteStoryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("deleteStoryToolStripMenuItem.Image")));
            this.deleteStoryToolStripMenuItem.Name = "deleteStoryToolStripMenuItem";
            this.deleteStoryToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.deleteStoryToolStripMenuItem.Text = "Delete Story";
            this.deleteStoryToolStripMenuItem.Click += new System.EventHandler(this.deleteStoryToolStripMenuItem_Click);
            // 
            // removeAndDeleteStoryToolStripMenuItem
            // 
            this.removeAndDeleteStoryToolStripMenuItem.Enabled = false;
            this.removeAndDeleteStoryToolStripMenuItem.Name = "removeAndDeleteStoryToolStripMenuItem";
            this.removeAndDeleteStoryToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.removeAndDeleteStoryToolStripMenuItem.Text = "Remove and Delete";
            this.removeAndDeleteStoryToolStripMenuItem.Visible = false;
            this.removeAndDeleteStoryToolStripMenuItem.Click += new System.EventHandler(this.removeAndDeleteStoryToolStripMenuItem_Click);
            // 
            // renameStoryToolStripMenuItem
            // 
            this.renameStoryToolStripMenuItem.Enabled = false;
            this.renameStoryToolStripMenuItem.Name = "renameStoryToolStripMenuItem";
            this.renameStoryToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.renameStoryToolStripMenuItem.Text = "Rename Story";
            this.renameStoryToolStripMenuItem.Click += new System.EventHandler(this.TreeViewRenameNode_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(173, 6);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Enabled = false;
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.newToolStripMenuItem.Text = "New Story";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // addStoryToolStripMenuItem
            // 
            this.addStoryToolStripMenuItem.Enabled = false;
            this.addStoryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("addStoryToolStripMenuItem.Image")));
            this.addStoryToolStripMenuItem.Name = "addStoryToolStripMenuItem";
            this.addStoryToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.addStoryToolStripMenuItem.Text = "Add Story";
            this.addStoryToolStripMenuItem.Click += new System.EventHandler(this.addStoryToolStripMenuItem_Click);
            // 
            // PlaceSecureCheckBox
            // 
            this.PlaceSecureCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PlaceSecureCheckBox.AutoSize = true;
            this.PlaceSecureCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.PlaceSecureCheckBox.Enabled = false;
            this.PlaceSecureCheckBox.Location = new System.Drawing.Point(475, 5);
            this.PlaceSecureCheckBox.Name = "PlaceSecureCheckBox";
            this.PlaceSecureCheckBox.Size = new System.Drawing.Size(60, 17);
            this.PlaceSecureCheckBox.TabIndex = 12;
            this.PlaceSecureCheckBox.Text = "Secure";
            this.PlaceSecureCheckBox.UseVisualStyleBackColor = false;
            this.PlaceSecureCheckBox.CheckedChanged += new System.EventHandler(this.PlaceSecureCheckBox_CheckedChanged);
            // 
            // PlaceToolStrip
            // 
            this.PlaceToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewPlaceToolStripButton,
            this.PlaceCloseToolStripButton,
            this.PlaceReloadButton,
            this.toolStripSeparator39,
            this.PlaceEditToolStripButton,
            this.PlaceDeleteToolStripButton,
            this.PlaceCancelToolStripButton,
            this.PlaceApplyToolStripButton,
            this.toolStripSeparator7,
            this.PlaceHelpToolStripButton});
            this.PlaceToolStrip.Location = new System.Drawing.Point(1, 26);
            this.PlaceToolStrip.Name = "PlaceToolStrip";
            this.PlaceToolStrip.Size = new System.Drawing.Size(533, 25);
            this.PlaceToolStrip.TabIndex = 28;
            // 
            // NewPlaceToolStripButton
            // 
            this.NewPlaceToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.NewPlaceToolStripButton.Enabled = false;
            this.NewPlaceToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("NewPlaceToolStripButton.Image")));
            this.NewPlaceToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.NewPlaceToolStripButton.Name = "NewPlaceToolStripButton";
            this.NewPlaceToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.NewPlaceToolStripButton.Text = "New";
            this.NewPlaceToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.NewPlaceToolStripButton.ToolTipText = "New place";
            this.NewPlaceToolStripButton.Click += new System.EventHandler(this.newPlaceToolStripMenuItem_Click);
            // 
            // PlaceCloseToolStripButton
            // 
            this.PlaceCloseToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PlaceCloseToolStripButton.Enabled = false;
            this.PlaceCloseToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PlaceCloseToolStripButton.Image")));
            this.PlaceCloseToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PlaceCloseToolStripButton.Name = "PlaceCloseToolStripButton";
            this.PlaceCloseToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PlaceCloseToolStripButton.Text = "Close";
            this.PlaceCloseToolStripButton.ToolTipText = "Close place and clear";
            this.PlaceCloseToolStripButton.Click += new System.EventHandler(this.PlaceCloseToolStripButton_Click);
            // 
            // PlaceReloadButton
            // 
            this.PlaceReloadButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PlaceReloadButton.Enabled = false;
            this.PlaceReloadButton.Image = ((System.Drawing.Image)(resources.GetObject("PlaceReloadButton.Image")));
            this.PlaceReloadButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PlaceReloadButton.Name = "PlaceReloadButton";
            this.PlaceReloadButton.Size = new System.Drawing.Size(23, 22);
            this.PlaceReloadButton.Text = "Reload";
            this.PlaceReloadButton.Click += new System.EventHandler(this.PlaceReloadButton_Click);
            // 
            // toolStripSeparator39
            // 
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            this.toolStripSeparator39.Size = new System.Drawing.Size(6, 25);
            // 
            // PlaceEditToolStripButton
            // 
            this.PlaceEditToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PlaceEditToolStripButton.Enabled = false;
            this.PlaceEditToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PlaceEditToolStripButton.Image")));
            this.PlaceEditToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PlaceEditToolStripButton.Name = "PlaceEditToolStripButton";
            this.PlaceEditToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PlaceEditToolStripButton.Text = "Edit";
            this.PlaceEditToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.PlaceEditToolStripButton.ToolTipText = "Edit this place";
            this.PlaceEditToolStripButton.Click += new System.EventHandler(this.PlaceEditToolStripButton_Click);
            // 
            // PlaceDeleteToolStripButton
            // 
            this.PlaceDeleteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PlaceDeleteToolStripButton.Enabled = false;
            this.PlaceDeleteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PlaceDeleteToolStripButton.Image")));
            this.PlaceDeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PlaceDeleteToolStripButton.Name = "PlaceDeleteToolStripButton";
            this.PlaceDeleteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PlaceDeleteToolStripButton.Text = "Delete";
            this.PlaceDeleteToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.PlaceDeleteToolStripButton.ToolTipText = "Delete this place";
            this.PlaceDeleteToolStripButton.Click += new System.EventHandler(this.PlaceDeleteToolStripButton_Click);
            // 
            // PlaceCancelToolStripButton
            // 
            this.PlaceCancelToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PlaceCancelToolStripButton.Enabled = false;
            this.PlaceCancelToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PlaceCancelToolStripButton.Image")));
            this.PlaceCancelToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PlaceCancelToolStripButton.Name = "PlaceCancelToolStripButton";
            this.PlaceCancelToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PlaceCancelToolStripButton.Text = "Cancel";
            this.PlaceCancelToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.PlaceCancelToolStripButton.ToolTipText = "Cancel changes";
            this.PlaceCancelToolStripButton.Click += new System.EventHandler(this.PlaceCancelToolStripButton_Click);
            // 
            // PlaceApplyToolStripButton
            // 
            this.PlaceApplyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PlaceApplyToolStripButton.Enabled = false;
            this.PlaceApplyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PlaceApplyToolStripButton.Image")));
            this.PlaceApplyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PlaceApplyToolStripButton.Name = "PlaceApplyToolStripButton";
            this.PlaceApplyToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PlaceApplyToolStripButton.Text = "Apply";
            this.PlaceApplyToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.PlaceApplyToolStripButton.ToolTipText = "Apply changes";
            this.PlaceApplyToolStripButton.Click += new System.EventHandler(this.PlaceApplyToolStripButton_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // PlaceHelpToolStripButton
            // 
            this.PlaceHelpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PlaceHelpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("PlaceHelpToolStripButton.Image")));
            this.PlaceHelpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PlaceHelpToolStripButton.Name = "PlaceHelpToolStripButton";
            this.PlaceHelpToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.PlaceHelpToolStripButton.Text = "Help";
            this.PlaceHelpToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.PlaceHelpToolStripButton.ToolTipText = "Get help";
            this.PlaceHelpToolStripButton.Click += new System.EventHandler(this.PlaceHelpToolStripButton_Click);
            // 
            // PersonTabPage
            // 
            this.PersonTabPage.Controls.Add(this.PersonViewer);
            this.PersonTabPage.ImageIndex = 10;
            this.PersonTabPage.Location = new System.Drawing.Point(4, 23);
            this.PersonTabPage.Name = "PersonTabPage";
            this.PersonTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.PersonTabPage.Size = new System.Drawing.Size(541, 464);
            this.PersonTabPage.TabIndex = 3;
            this.PersonTabPage.Text = "Person";
            this.PersonTabPage.UseVisualStyleBackColor = true;
            // 
            // PersonViewer
            // 
            this.PersonViewer.Controls.Add(this.PersonEditNameButton);
            this.PersonViewer.Controls.Add(this.PersonNameTextBox);
            this.PersonViewer.Controls.Add(this.splitContainer2);
            this.PersonViewer.Controls.Add(this.PersonSecureCheckBox);
            this.PersonViewer.Controls.Add(this.PersonToolStrip);
            this.PersonViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PersonViewer.HeaderFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.PersonViewer.Location = new System.Drawing.Point(3, 3);
            this.PersonViewer.Name = "PersonViewer";
            this.PersonViewer.Size = new System.Drawing.Size(535, 458);
            this.PersonViewer.TabIndex = 27;
            // 
            // PersonEditNameButton
            // 
            this.PersonEditNameButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonEditNameButton.Enabled = false;
            this.PersonEditNameButton.Image = ((System.Drawing.Image)(resources.GetObject("PersonEditNameButton.Image")));
            this.PersonEditNameButton.Location = new System.Drawing.Point(442, 2);
            this.PersonEditNameButton.Name = "PersonEditNameButton";
            this.PersonEditNameButton.Size = new System.Drawing.Size(27, 22);
            this.PersonEditNameButton.TabIndex = 11;
            this.PersonEditNameButton.UseVisualStyleBackColor = true;
            this.PersonEditNameButton.Click += new System.EventHandler(this.PersonEditNameButton_Click);
            // 
            // PersonNameTextBox
            // 
            this.PersonNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PersonNameTextBox.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersonNameTextBox.Location = new System.Drawing.Point(2, 2);
            this.PersonNameTextBox.Name = "PersonNameTextBox";
            this.PersonNameTextBox.ReadOnly = true;
            this.PersonNameTextBox.Size = new System.Drawing.Size(434, 22);
            this.PersonNameTextBox.TabIndex = 22;
            this.PersonNameTextBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PersonNameTextBox_MouseDown);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(1, 51);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.PersonInfoTabControl);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.PersonTagsTabControl);
        }
    }
}
