using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JaltaVan
{
	/// <summary>
	/// This is the main window when using JaltaVan.
	/// </summary>
	public partial class FormMain : Form
	{
		/// <summary>
		/// Every control is created and layout suspended before any property is set.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.MainMenu = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openJournalMainMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.newJournalMainMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.closeMainMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
			this.saveMainMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.saveAsMainMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.backupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.BackupToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.BackupOnComputerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.backupToCDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
			this.BackupSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.newContentMainMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.entryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.storyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.placeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.personToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.attachmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.recentlyViewedEntriesMainMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.syncMainMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.importMainMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.exportMainMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.propertiesMainMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.exitMainMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingsMainMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.journalOnTheGoMainMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.manageContentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lifeViewMainMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.crashMeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.showHelpMainMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.registerMainMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutMainMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.submitBugMainMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.suggestFeatureMainMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.MainToolStrip = new System.Windows.Forms.ToolStrip();
			this.JournalNewToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.JournalOpenToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.JournalSaveToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.JournalCloseToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.JournalReloadButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
			this.newEntryMainToolStrip = new System.Windows.Forms.ToolStripSplitButton();
			this.newPageMainToolStrip = new System.Windows.Forms.ToolStripMenuItem();
			this.newPlaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newPersonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newStoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addAttachmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.syncJournalToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
			this.importJournalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportJournalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
			this.SearchToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.SearchToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.firstEntryToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.previousEntryToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.nextEntryToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.lastEntryToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
			this.previousViewedEntryToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.nextViewedEntryToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.NavigationContainer = new TD.Eyefinder.NavigationContainer();
			this.JournalItemTabControl = new System.Windows.Forms.TabControl();
			this.EntryTabPage = new System.Windows.Forms.TabPage();
			this.EntryViewer = new TD.Eyefinder.HeaderControl();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.EntryTagsSplitContainer = new System.Windows.Forms.SplitContainer();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.EntryCategoriesTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.CategoryContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.newCategoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newSubCategoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeCategoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.JournalNodeImageList = new System.Windows.Forms.ImageList(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.label2 = new System.Windows.Forms.Label();
			this.EntryAttachmentsTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.AttachmentContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.OpenAttachmentFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OpenAttachmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OpenAttachmentLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SaveAttachmentAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AttachmentPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.renameAttachmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
			this.removeAttachmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeAndDeleteAttachmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.NewAttachmentDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AddNewAttachmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AddAttachmentFromCollectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EntryTagsTabControl = new System.Windows.Forms.TabControl();
			this.EntryCommonTabPage = new System.Windows.Forms.TabPage();
			this.EntryStatusCheckBox = new System.Windows.Forms.CheckBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.EntryTypeComboBox = new System.Windows.Forms.ComboBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.EntryPeopleTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.PersonContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemPersonOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
			this.deletePersonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeAndDeletePersonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.renamePersonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemPersonNew = new System.Windows.Forms.ToolStripMenuItem();
			this.addPersonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EntryImportanceComboBox = new System.Windows.Forms.ComboBox();
			this.EntryPlaceComboBox = new System.Windows.Forms.ComboBox();
			this.EntryPlaceEditButton = new System.Windows.Forms.Button();
			this.EntryStoryTabPage = new System.Windows.Forms.TabPage();
			this.EntryStoryNextEntryLabel = new System.Windows.Forms.Label();
			this.EntryStoryPreviousEntryLabel = new System.Windows.Forms.Label();
			this.EntryStoryOpenButton = new System.Windows.Forms.Button();
			this.EntryStoryComboBox = new System.Windows.Forms.ComboBox();
			this.EntryStoryPreviousButton = new System.Windows.Forms.Button();
			this.EntryStoryNextButton = new System.Windows.Forms.Button();
			this.EntryMoodTabPage = new System.Windows.Forms.TabPage();
			this.EntryMoodPrevious1DateLabel = new System.Windows.Forms.Label();
			this.EntryMoodPrevious2DateLabel = new System.Windows.Forms.Label();
			this.EntryMoodPrevious3DateLabel = new System.Windows.Forms.Label();
			this.EntryMoodPrevious4DateLabel = new System.Windows.Forms.Label();
			this.EntryMoodPrevious1Label = new System.Windows.Forms.Label();
			this.EntryMoodPrevious2Label = new System.Windows.Forms.Label();
			this.EntryMoodPrevious3Label = new System.Windows.Forms.Label();
			this.EntryMoodPrevious1PictureBox = new System.Windows.Forms.PictureBox();
			this.EntryMoodPrevious2PictureBox = new System.Windows.Forms.PictureBox();
			this.EntryMoodPrevious3PictureBox = new System.Windows.Forms.PictureBox();
			this.EntryMoodPrevious4Label = new System.Windows.Forms.Label();
			this.EntryMoodPrevious4PictureBox = new System.Windows.Forms.PictureBox();
			this.EntryMoodsImageComboBox = new JaltaVan.Tools.Controls.ImageComboBox.ImageComboBox();
			this.EntryMoodsImageList = new System.Windows.Forms.ImageList(this.components);
			this.buttonEntryEditMoods = new System.Windows.Forms.Button();
			this.entryViewerToolStrip = new System.Windows.Forms.ToolStrip();
			this.EntryNewToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.EntryCloseToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.EntryReloadButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.EntryEditButton = new System.Windows.Forms.ToolStripButton();
			this.EntryDeleteButton = new System.Windows.Forms.ToolStripButton();
			this.EntryCancelButton = new System.Windows.Forms.ToolStripButton();
			this.EntryApplyButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator37 = new System.Windows.Forms.ToolStripSeparator();
			this.EntryInputDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
			this.EntryInputPlainTextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EntryInputRichTextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EntryInputInkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EntryInputImagingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EntryInputHTMLMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EntryInputVoiceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EntryInputVideoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.wordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.excelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.powerPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.diagrammingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.EntryPropertiesButton = new System.Windows.Forms.ToolStripButton();
			this.EntryHelpButton = new System.Windows.Forms.ToolStripButton();
			this.FullScreenToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.EntryInputArea = new TD.Eyefinder.DocumentPresentation();
			this.EntryDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.EntryTitleTextBox = new System.Windows.Forms.TextBox();
			this.EntrySecureCheckBox = new System.Windows.Forms.CheckBox();
			this.StoryTabPage = new System.Windows.Forms.TabPage();
			this.StoryViewer = new TD.Eyefinder.HeaderControl();
			this.StoryStatusCheckBox = new System.Windows.Forms.CheckBox();
			this.StoryToolStrip = new System.Windows.Forms.ToolStrip();
			this.StoryNewToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.StoryCloseToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.StoryReloadButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator38 = new System.Windows.Forms.ToolStripSeparator();
			this.StoryEditToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.StoryDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.StoryCancelToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.StoryApplyToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
			this.StoryHelpToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.StoryTitleTextBox = new System.Windows.Forms.TextBox();
			this.StoryDescriptionTextBox = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.StorySecureCheckBox = new System.Windows.Forms.CheckBox();
			this.splitContainer4 = new System.Windows.Forms.SplitContainer();
			this.StoryMoveEntryUpButton = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.StoryMoveEntryDownButton = new System.Windows.Forms.Button();
			this.StoryEntriesTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.EntryContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.openEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.entryPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
			this.deleteEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeAndDeleteEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.renameEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
			this.newEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.StoryTagsTabControl = new System.Windows.Forms.TabControl();
			this.StoryCategoriesTabPage = new System.Windows.Forms.TabPage();
			this.StoryCategoriesTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.StoryPeopleTabPage = new System.Windows.Forms.TabPage();
			this.StoryPeopleTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.StoryPlacesTabPage = new System.Windows.Forms.TabPage();
			this.StoryPlacesTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.PlaceContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemViewPlace = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.deletePlaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeAndDeletePlaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.renamePlaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemNewPlace = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemNewSubplace = new System.Windows.Forms.ToolStripMenuItem();
			this.addPlaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PlaceTabPage = new System.Windows.Forms.TabPage();
			this.PlaceViewer = new TD.Eyefinder.HeaderControl();
			this.PlaceNameTextBox = new System.Windows.Forms.TextBox();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.PlaceGeneralTabPage = new System.Windows.Forms.TabPage();
			this.PlaceStatusCheckBox = new System.Windows.Forms.CheckBox();
			this.PlaceRemovePictureButton = new System.Windows.Forms.Button();
			this.PlaceRegionOpenButton = new System.Windows.Forms.Button();
			this.PlaceRegionComboBox = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.PlaceChoosePictureButton = new System.Windows.Forms.Button();
			this.PlaceLocationTypeComboBox = new System.Windows.Forms.ComboBox();
			this.PlacePictureBox = new System.Windows.Forms.PictureBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.PlaceDescriptionTextBox = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.PlaceAddressPanel = new System.Windows.Forms.Panel();
			this.PlaceAddressTextBox = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.PlaceAddressFindByAddressButton = new System.Windows.Forms.Button();
			this.PlaceAddressFindByNameButton = new System.Windows.Forms.Button();
			this.PlaceCoordinatesPanel = new System.Windows.Forms.Panel();
			this.PlaceLongitudeTextBox = new System.Windows.Forms.TextBox();
			this.PlaceLatitudeTextBox = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.PlaceCoordinatesFindByMapButton = new System.Windows.Forms.Button();
			this.PlaceCoordinatesFindByNameButton = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.PlaceSubplacesTabPage = new System.Windows.Forms.TabPage();
			this.PlaceSubplacesTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.PlaceMediaTabPage = new System.Windows.Forms.TabPage();
			this.splitContainer6 = new System.Windows.Forms.SplitContainer();
			this.PlaceMediaImagePanel = new System.Windows.Forms.Panel();
			this.PlaceMediaImagePictureBox = new JaltaVan.Tools.Imaging.PictureZoomableControl();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.SizeToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.CopyToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
			this.ZoomInToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
			this.Zoom25ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Zoom50ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Zoom75ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Zoom100ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Zoom150ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Zoom200ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ZoomFitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fitWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fitHeightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ZoomOutToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
			this.PanToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.ZoomToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PlaceMediaImageDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PlaceMediaVideoPanel = new System.Windows.Forms.Panel();
			this.PlaceMediaVideoPreviewPictureBox = new System.Windows.Forms.PictureBox();
			this.toolStrip2 = new System.Windows.Forms.ToolStrip();
			this.PlaceMediaVideoPlayToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PlaceMediaVideoDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PlaceMediaAudioPanel = new System.Windows.Forms.Panel();
			this.toolStrip3 = new System.Windows.Forms.ToolStrip();
			this.PlaceMediaAudioToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PlaceMediaAudioDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PlaceMediaAddButton = new System.Windows.Forms.Button();
			this.PlaceMediaTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.PlaceTagsTabControl = new System.Windows.Forms.TabControl();
			this.PlaceEntriesTabPage = new System.Windows.Forms.TabPage();
			this.PlaceEntriesTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.PlaceAttachmentsTabPage = new System.Windows.Forms.TabPage();
			this.PlaceAttachmentsTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.PlacePeopleTabPage = new System.Windows.Forms.TabPage();
			this.PlacePeopleTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.PlaceStoriesTabPage = new System.Windows.Forms.TabPage();
			this.PlaceStoriesTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.StoryContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.deleteStoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeAndDeleteStoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.renameStoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addStoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PlaceSecureCheckBox = new System.Windows.Forms.CheckBox();
			this.PlaceToolStrip = new System.Windows.Forms.ToolStrip();
			this.NewPlaceToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PlaceCloseToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PlaceReloadButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator39 = new System.Windows.Forms.ToolStripSeparator();
			this.PlaceEditToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PlaceDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PlaceCancelToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PlaceApplyToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.PlaceHelpToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PersonTabPage = new System.Windows.Forms.TabPage();
			this.PersonViewer = new TD.Eyefinder.HeaderControl();
			this.PersonEditNameButton = new System.Windows.Forms.Button();
			this.PersonNameTextBox = new System.Windows.Forms.TextBox();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.PersonInfoTabControl = new System.Windows.Forms.TabControl();
			this.PersonGeneralTabPage = new System.Windows.Forms.TabPage();
			this.PersonStatusCheckBox = new System.Windows.Forms.CheckBox();
			this.PersonRemovePictureButton = new System.Windows.Forms.Button();
			this.label25 = new System.Windows.Forms.Label();
			this.PersonJobTitleComboBox = new System.Windows.Forms.ComboBox();
			this.label23 = new System.Windows.Forms.Label();
			this.PersonCompanyComboBox = new System.Windows.Forms.ComboBox();
			this.PersonChoosePictureButton = new System.Windows.Forms.Button();
			this.PersonPictureBox = new System.Windows.Forms.PictureBox();
			this.label12 = new System.Windows.Forms.Label();
			this.PersonNoteTextBox = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.PersonGenderComboBox = new System.Windows.Forms.ComboBox();
			this.PersonPlaceComboBox = new System.Windows.Forms.ComboBox();
			this.PersonPlaceEditButton = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.PersonRelationshipComboBox = new System.Windows.Forms.ComboBox();
			this.PersonMediaTabPage = new System.Windows.Forms.TabPage();
			this.splitContainer7 = new System.Windows.Forms.SplitContainer();
			this.PersonMediaImagePanel = new System.Windows.Forms.Panel();
			this.PersonMediaPictureBox = new JaltaVan.Tools.Imaging.PictureZoomableControl();
			this.statusStrip2 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
			this.PersonImageDimensionsToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStrip4 = new System.Windows.Forms.ToolStrip();
			this.PersonMediaImageCopyToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
			this.PersonMediaZoomInToolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
			this.PersonMediaZoomIn25toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PersonMediaZoomIn50ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PersonMediaZoomIn75ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PersonMediaZoomIn100ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PersonMediaZoomIn150ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PersonMediaZoomIn200ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PersonMediaZoomInFitAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PersonMediaZoomInFitWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PersonMediaZoomInFitHeightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PersonMediaZoomOutToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
			this.PersonMediaPanToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PersonMediaZoomToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PersonMediaImageDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PersonMediaVideoPanel = new System.Windows.Forms.Panel();
			this.PersonMediaVideoPictureBox = new System.Windows.Forms.PictureBox();
			this.toolStrip5 = new System.Windows.Forms.ToolStrip();
			this.PersonMediaVideoPlayToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PersonMediaVideoDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PersonMediaAudioPanel = new System.Windows.Forms.Panel();
			this.toolStrip6 = new System.Windows.Forms.ToolStrip();
			this.PersonMediaAudioPlayToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PersonMediaAudioDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PersonMediaAddButton = new System.Windows.Forms.Button();
			this.PersonMediaTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.PersonCommunicationTabPage = new System.Windows.Forms.TabPage();
			this.PersonCommunicationDataGridView = new System.Windows.Forms.DataGridView();
			this.PersonCommunicationTypeTextColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PersonCommunicationValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PersonAddressesTabPage = new System.Windows.Forms.TabPage();
			this.PersonAddressesDataGridView = new System.Windows.Forms.DataGridView();
			this.PersonAddressesTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PersonAddressesValueDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label20 = new System.Windows.Forms.Label();
			this.PersonEventsTabPage = new System.Windows.Forms.TabPage();
			this.PersonEventsDataGridView = new System.Windows.Forms.DataGridView();
			this.PersonEventsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PersonEventsDate = new JaltaVan.Tools.Controls.CalendarColumn();
			this.PersonTagsTabControl = new System.Windows.Forms.TabControl();
			this.PersonEntriesTabPage = new System.Windows.Forms.TabPage();
			this.PersonEntriesTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.PersonAttachmentsTabPage = new System.Windows.Forms.TabPage();
			this.PersonAttachmentsTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.PersonStoriesTabPage = new System.Windows.Forms.TabPage();
			this.PersonStoriesTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.PersonSecureCheckBox = new System.Windows.Forms.CheckBox();
			this.PersonToolStrip = new System.Windows.Forms.ToolStrip();
			this.NewPersonToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PersonCloseToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PersonReloadButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator40 = new System.Windows.Forms.ToolStripSeparator();
			this.PersonEditToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PersonDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PersonCancelToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.PersonApplyToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
			this.PersonHelpToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.AttachmentTabPage = new System.Windows.Forms.TabPage();
			this.AttachmentViewer = new TD.Eyefinder.HeaderControl();
			this.splitContainer5 = new System.Windows.Forms.SplitContainer();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.AttachmentMetaTextBox = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.AttachmentSizeLabel = new System.Windows.Forms.Label();
			this.AttachmentDateLabel = new System.Windows.Forms.Label();
			this.AttachmentLocationTextBox = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.AttachmentPlaceEditButton = new System.Windows.Forms.Button();
			this.AttachmentPlaceComboBox = new System.Windows.Forms.ComboBox();
			this.AttachmentPreviewPictureBox = new System.Windows.Forms.PictureBox();
			this.AttachmentNoPreviewLabel = new System.Windows.Forms.Label();
			this.AttachmentTabControl = new System.Windows.Forms.TabControl();
			this.AttachmentEntriesTabPage = new System.Windows.Forms.TabPage();
			this.AttachmentEntriesTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.AttachmentPeopleTabPage = new System.Windows.Forms.TabPage();
			this.AttachmentPeopleTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.AttachmentToolStrip = new System.Windows.Forms.ToolStrip();
			this.NewAttachmentToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.AttachmentCloseToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.AttachmentReloadButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator41 = new System.Windows.Forms.ToolStripSeparator();
			this.AttachmentEditToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.AttachmentDeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.AttachmentCancelToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.AttachmentApplyToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
			this.AttachmentOpenFileToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.AttachmentOpenFolderToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
			this.AttachmentHelpToolStripButton = new System.Windows.Forms.ToolStripButton();
			this.AttachmentNameTextBox = new System.Windows.Forms.TextBox();
			this.AttachmentSecureCheckBox = new System.Windows.Forms.CheckBox();
			this.SplitterMain = new System.Windows.Forms.Splitter();
			this.NavigationBar = new TD.Eyefinder.NavigationBar();
			this.PeopleNavigationPane = new TD.Eyefinder.NavigationPane();
			this.label30 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.PeopleOrganizeSecondaryComboBox = new System.Windows.Forms.ComboBox();
			this.PeopleOrganizePrimaryComboBox = new System.Windows.Forms.ComboBox();
			this.PeopleTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.PlacesNavigationPane = new TD.Eyefinder.NavigationPane();
			this.label17 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.PlacesOrganizeSecondaryComboBox = new System.Windows.Forms.ComboBox();
			this.PlacesOrganizePrimaryComboBox = new System.Windows.Forms.ComboBox();
			this.PlacesTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.StoriesNavigationPane = new TD.Eyefinder.NavigationPane();
			this.label32 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.StoriesOrganizeSecondaryComboBox = new System.Windows.Forms.ComboBox();
			this.StoriesOrganizePrimaryComboBox = new System.Windows.Forms.ComboBox();
			this.StoriesTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.AttachmentsNavigationPane = new TD.Eyefinder.NavigationPane();
			this.AttachmentsRefreshButton = new System.Windows.Forms.Button();
			this.AttachmentsOrganizeSecondaryComboBox = new System.Windows.Forms.ComboBox();
			this.label34 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.AttachmentsOrganizePrimaryComboBox = new System.Windows.Forms.ComboBox();
			this.AttachmentsTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.SearchNavigationPane = new TD.Eyefinder.NavigationPane();
			this.panel1 = new System.Windows.Forms.Panel();
			this.SearchProgressBar = new System.Windows.Forms.ProgressBar();
			this.SearchProgressLabel = new System.Windows.Forms.Label();
			this.SearchStopButton = new System.Windows.Forms.Button();
			this.SearchLimitDatesCheckBox = new System.Windows.Forms.CheckBox();
			this.SearchDateTypeComboBox = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.SearchAllCheckBox = new System.Windows.Forms.CheckBox();
			this.SearchEntriesCheckBox = new System.Windows.Forms.CheckBox();
			this.SearchPeopleCheckBox = new System.Windows.Forms.CheckBox();
			this.SearchPlacesCheckBox = new System.Windows.Forms.CheckBox();
			this.SearchStoriesCheckBox = new System.Windows.Forms.CheckBox();
			this.SearchAttachmentsCheckBox = new System.Windows.Forms.CheckBox();
			this.SearchPagesCheckBox = new System.Windows.Forms.CheckBox();
			this.SearchHelpButton = new System.Windows.Forms.Button();
			this.SearchLimitDateGroupBox = new System.Windows.Forms.GroupBox();
			this.SearchLimitDateCreatedRadioButton = new System.Windows.Forms.RadioButton();
			this.SearchLimitDateModifiedRadioButton = new System.Windows.Forms.RadioButton();
			this.SearchWithinResultsCheckBox = new System.Windows.Forms.CheckBox();
			this.SearchButton = new System.Windows.Forms.Button();
			this.SearchAndLabel = new System.Windows.Forms.Label();
			this.SearchToDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.SearchFromDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.SearchTextBox = new System.Windows.Forms.TextBox();
			this.SearchTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.PagesNavigationPane = new TD.Eyefinder.NavigationPane();
			this.label28 = new System.Windows.Forms.Label();
			this.PagesOrganizeSecondaryComboBox = new System.Windows.Forms.ComboBox();
			this.label29 = new System.Windows.Forms.Label();
			this.PagesOrganizePrimaryComboBox = new System.Windows.Forms.ComboBox();
			this.PagesTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.EntriesNavigationPane = new TD.Eyefinder.NavigationPane();
			this.EntriesMonthCalendar = new System.Windows.Forms.MonthCalendar();
			this.EntryCalendarContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.newEntryOnThisDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.label13 = new System.Windows.Forms.Label();
			this.EntriesOrganizeSecondaryComboBox = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.EntriesOrganizePrimaryComboBox = new System.Windows.Forms.ComboBox();
			this.EntriesTreeView = new JaltaVan.Tools.Controls.TreeView();
			this.TrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.TrayContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
			this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
			this.newEntryTray = new System.Windows.Forms.ToolStripMenuItem();
			this.newPageTray = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripContainerMain = new System.Windows.Forms.ToolStripContainer();
			this.MainStatusStrip = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.BackupLastToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.BackupNextToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.StatusToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.StatusToolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.BackupWorker = new System.ComponentModel.BackgroundWorker();
			this.BackupTimer = new System.Windows.Forms.Timer(this.components);
			this.SearchWorker = new System.ComponentModel.BackgroundWorker();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.calendarColumn1 = new JaltaVan.Tools.Controls.CalendarColumn();
			this.MainMenu.SuspendLayout();
			this.MainToolStrip.SuspendLayout();
			this.NavigationContainer.SuspendLayout();
			this.JournalItemTabControl.SuspendLayout();
			this.EntryTabPage.SuspendLayout();
			this.EntryViewer.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.EntryTagsSplitContainer.Panel1.SuspendLayout();
			this.EntryTagsSplitContainer.Panel2.SuspendLayout();
			this.EntryTagsSplitContainer.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.CategoryContextMenu.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.AttachmentContextMenu.SuspendLayout();
			this.EntryTagsTabControl.SuspendLayout();
			this.EntryCommonTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.PersonContextMenu.SuspendLayout();
			this.EntryStoryTabPage.SuspendLayout();
			this.EntryMoodTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.EntryMoodPrevious1PictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EntryMoodPrevious2PictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EntryMoodPrevious3PictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EntryMoodPrevious4PictureBox)).BeginInit();
			this.entryViewerToolStrip.SuspendLayout();
			this.StoryTabPage.SuspendLayout();
			this.StoryViewer.SuspendLayout();
			this.StoryToolStrip.SuspendLayout();
			this.splitContainer4.Panel1.SuspendLayout();
			this.splitContainer4.Panel2.SuspendLayout();
			this.splitContainer4.SuspendLayout();
			this.EntryContextMenu.SuspendLayout();
			this.StoryTagsTabControl.SuspendLayout();
			this.StoryCategoriesTabPage.SuspendLayout();
			this.StoryPeopleTabPage.SuspendLayout();
			this.StoryPlacesTabPage.SuspendLayout();
			this.PlaceContextMenu.SuspendLayout();
			this.PlaceTabPage.SuspendLayout();
			this.PlaceViewer.SuspendLayout();
			this.splitContainer3.Panel1.SuspendLayout();
			this.splitContainer3.Panel2.SuspendLayout();
			this.splitContainer3.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.PlaceGeneralTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PlacePictureBox)).BeginInit();
			this.PlaceAddressPanel.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.PlaceCoordinatesPanel.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.PlaceSubplacesTabPage.SuspendLayout();
			this.PlaceMediaTabPage.SuspendLayout();
			this.splitContainer6.Panel1.SuspendLayout();
			this.splitContainer6.Panel2.SuspendLayout();
			this.splitContainer6.SuspendLayout();
			this.PlaceMediaImagePanel.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.PlaceMediaVideoPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PlaceMediaVideoPreviewPictureBox)).BeginInit();
			this.toolStrip2.SuspendLayout();
			this.PlaceMediaAudioPanel.SuspendLayout();
			this.toolStrip3.SuspendLayout();
			this.PlaceTagsTabControl.SuspendLayout();
			this.PlaceEntriesTabPage.SuspendLayout();
			this.PlaceAttachmentsTabPage.SuspendLayout();
			this.PlacePeopleTabPage.SuspendLayout();
			this.PlaceStoriesTabPage.SuspendLayout();
			this.StoryContextMenu.SuspendLayout();
			this.PlaceToolStrip.SuspendLayout();
			this.PersonTabPage.SuspendLayout();
			this.PersonViewer.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.PersonInfoTabControl.SuspendLayout();
			this.PersonGeneralTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PersonPictureBox)).BeginInit();
			this.PersonMediaTabPage.SuspendLayout();
			this.splitContainer7.Panel1.SuspendLayout();
			this.splitContainer7.Panel2.SuspendLayout();
			this.splitContainer7.SuspendLayout();
			this.PersonMediaImagePanel.SuspendLayout();
			this.statusStrip2.SuspendLayout();
			this.toolStrip4.SuspendLayout();
			this.PersonMediaVideoPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PersonMediaVideoPictureBox)).BeginInit();
			this.toolStrip5.SuspendLayout();
			this.PersonMediaAudioPanel.SuspendLayout();
			this.toolStrip6.SuspendLayout();
			this.PersonCommunicationTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PersonCommunicationDataGridView)).BeginInit();
			this.PersonAddressesTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PersonAddressesDataGridView)).BeginInit();
			this.PersonEventsTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PersonEventsDataGridView)).BeginInit();
			this.PersonTagsTabControl.SuspendLayout();
			this.PersonEntriesTabPage.SuspendLayout();
			this.PersonAttachmentsTabPage.SuspendLayout();
			this.PersonStoriesTabPage.SuspendLayout();
			this.PersonToolStrip.SuspendLayout();
			this.AttachmentTabPage.SuspendLayout();
			this.AttachmentViewer.SuspendLayout();
			this.splitContainer5.Panel1.SuspendLayout();
			this.splitContainer5.Panel2.SuspendLayout();
			this.splitContainer5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.AttachmentPreviewPictureBox)).BeginInit();
			this.AttachmentTabControl.SuspendLayout();
			this.AttachmentEntriesTabPage.SuspendLayout();
			this.AttachmentPeopleTabPage.SuspendLayout();
			this.AttachmentToolStrip.SuspendLayout();
			this.NavigationBar.SuspendLayout();
			this.PeopleNavigationPane.SuspendLayout();
			this.PlacesNavigationPane.SuspendLayout();
			this.StoriesNavigationPane.SuspendLayout();
			this.AttachmentsNavigationPane.SuspendLayout();
			this.SearchNavigationPane.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SearchLimitDateGroupBox.SuspendLayout();
			this.PagesNavigationPane.SuspendLayout();
			this.EntriesNavigationPane.SuspendLayout();
			this.EntryCalendarContextMenuStrip.SuspendLayout();
			this.TrayContextMenu.SuspendLayout();
			this.ToolStripContainerMain.ContentPanel.SuspendLayout();
			this.ToolStripContainerMain.TopToolStripPanel.SuspendLayout();
			this.ToolStripContainerMain.SuspendLayout();
			this.MainStatusStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// MainMenu
			// 
			this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.MainMenu.Location = new System.Drawing.Point(0, 0);
			this.MainMenu.Name = "MainMenu";
			this.MainMenu.Size = new System.Drawing.Size(784, 24);
			this.MainMenu.TabIndex = 0;
			this.MainMenu.Text = "menuStripMain";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openJournalMainMenu,
            this.newJournalMainMenu,
            this.closeMainMenu,
            this.toolStripSeparator22,
            this.saveMainMenu,
            this.saveAsMainMenu,
            this.backupToolStripMenuItem,
            this.toolStripSeparator1,
            this.newContentMainMenu,
            this.recentlyViewedEntriesMainMenu,
            this.toolStripSeparator8,
            this.syncMainMenu,
            this.importMainMenu,
            this.exportMainMenu,
            this.toolStripSeparator2,
            this.propertiesMainMenu,
            this.toolStripSeparator6,
            this.exitMainMenu});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// openJournalMainMenu
			// 
			this.openJournalMainMenu.Image = ((System.Drawing.Image)(resources.GetObject("openJournalMainMenu.Image")));
			this.openJournalMainMenu.Name = "openJournalMainMenu";
			this.openJournalMainMenu.Size = new System.Drawing.Size(159, 22);
			this.openJournalMainMenu.Text = "Open...";
			this.openJournalMainMenu.Click += new System.EventHandler(openToolStripMenuItem_Click);
			// 
			// newJournalMainMenu
			// 
			this.newJournalMainMenu.Image = ((System.Drawing.Image)(resources.GetObject("newJournalMainMenu.Image")));
			this.newJournalMainMenu.Name = "newJournalMainMenu";
			this.newJournalMainMenu.Size = new System.Drawing.Size(159, 22);
			this.newJournalMainMenu.Text = "New...";
			this.newJournalMainMenu.Click += new System.EventHandler(createToolStripMenuItem_Click);
			// 
			// closeMainMenu
			// 
			this.closeMainMenu.Enabled = false;
			this.closeMainMenu.Image = ((System.Drawing.Image)(resources.GetObject("closeMainMenu.Image")));
			this.closeMainMenu.Name = "closeMainMenu";
			this.closeMainMenu.Size = new System.Drawing.Size(159, 22);
			this.closeMainMenu.Text = "Close";
			this.closeMainMenu.Click += new System.EventHandler(closeToolStripMenuItem_Click);
			// 
			// toolStripSeparator22
			// 
			this.toolStripSeparator22.Name = "toolStripSeparator22";
			this.toolStripSeparator22.Size = new System.Drawing.Size(156, 6);
			// 
			// saveMainMenu
			// 
			this.saveMainMenu.Enabled = false;
			this.saveMainMenu.Image = ((System.Drawing.Image)(resources.GetObject("saveMainMenu.Image")));
			this.saveMainMenu.Name = "saveMainMenu";
			this.saveMainMenu.Size = new System.Drawing.Size(159, 22);
			this.saveMainMenu.Text = "&Save";
			this.saveMainMenu.Click += new System.EventHandler(saveToolStripMenuItem_Click);
			// 
			// saveAsMainMenu
			// 
			this.saveAsMainMenu.Enabled = false;
			this.saveAsMainMenu.Image = ((System.Drawing.Image)(resources.GetObject("saveAsMainMenu.Image")));
			this.saveAsMainMenu.Name = "saveAsMainMenu";
			this.saveAsMainMenu.Size = new System.Drawing.Size(159, 22);
			this.saveAsMainMenu.Text = "Save As...";
			this.saveAsMainMenu.Click += new System.EventHandler(saveAsToolStripMenuItem_Click);
			// 
			// backupToolStripMenuItem
			// 
			this.backupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BackupToToolStripMenuItem,
            this.BackupOnComputerToolStripMenuItem,
            this.backupToCDToolStripMenuItem,
            this.toolStripSeparator32,
            this.BackupSettingsToolStripMenuItem});
			this.backupToolStripMenuItem.Enabled = false;
			this.backupToolStripMenuItem.Name = "backupToolStripMenuItem";
			this.backupToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
			this.backupToolStripMenuItem.Text = "Backup";
			// 
			// BackupToToolStripMenuItem
			// 
			this.BackupToToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("BackupToToolStripMenuItem.Image")));
			this.BackupToToolStripMenuItem.Name = "BackupToToolStripMenuItem";
			this.BackupToToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
			this.BackupToToolStripMenuItem.Text = "To ...";
			this.BackupToToolStripMenuItem.Click += new System.EventHandler(this.BackupToToolStripMenuItem_Click);
			// 
			// BackupOnComputerToolStripMenuItem
			// 
			this.BackupOnComputerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("BackupOnComputerToolStripMenuItem.Image")));
			this.BackupOnComputerToolStripMenuItem.Name = "BackupOnComputerToolStripMenuItem";
			this.BackupOnComputerToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
			this.BackupOnComputerToolStripMenuItem.Text = "Using Settings";
			this.BackupOnComputerToolStripMenuItem.Click += new System.EventHandler(this.BackupOnComputerToolStripMenuItem_Click);
			// 
			// backupToCDToolStripMenuItem
			// 
			this.backupToCDToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("backupToCDToolStripMenuItem.Image")));
			this.backupToCDToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
			this.backupToCDToolStripMenuItem.Name = "backupToCDToolStripMenuItem";
			this.backupToCDToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
			this.backupToCDToolStripMenuItem.Text = "To CD";
			this.backupToCDToolStripMenuItem.Click += new System.EventHandler(this.backupToCDToolStripMenuItem_Click);
			// 
			// toolStripSeparator32
			// 
			this.toolStripSeparator32.Name = "toolStripSeparator32";
			this.toolStripSeparator32.Size = new System.Drawing.Size(146, 6);
			// 
			// BackupSettingsToolStripMenuItem
			// 
			this.BackupSettingsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("BackupSettingsToolStripMenuItem.Image")));
			this.BackupSettingsToolStripMenuItem.Name = "BackupSettingsToolStripMenuItem";
			this.BackupSettingsToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
			this.BackupSettingsToolStripMenuItem.Text = "Settings";
			this.BackupSettingsToolStripMenuItem.Click += new System.EventHandler(this.BackupSettingsToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(156, 6);
			// 
			// newContentMainMenu
			// 
			this.newContentMainMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.entryToolStripMenuItem,
            this.pageToolStripMenuItem,
            this.storyToolStripMenuItem,
            this.placeToolStripMenuItem,
            this.personToolStripMenuItem,
            this.attachmentToolStripMenuItem});
			this.newContentMainMenu.Enabled = false;
			this.newContentMainMenu.Image = ((System.Drawing.Image)(resources.GetObject("newContentMainMenu.Image")));
			this.newContentMainMenu.Name = "newContentMainMenu";
			this.newContentMainMenu.Size = new System.Drawing.Size(159, 22);
			this.newContentMainMenu.Text = "New Item";
			// 
			// entryToolStripMenuItem
			// 
			this.entryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("entryToolStripMenuItem.Image")));
			this.entryToolStripMenuItem.Name = "entryToolStripMenuItem";
			this.entryToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
			this.entryToolStripMenuItem.Text = "Entry";
			this.entryToolStripMenuItem.Click += new System.EventHandler(this.startNewEntryToolStripMenuItem_Click);
			// 
			// pageToolStripMenuItem
			// 
			this.pageToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pageToolStripMenuItem.Image")));
			this.pageToolStripMenuItem.Name = "pageToolStripMenuItem";
			this.pageToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
			this.pageToolStripMenuItem.Text = "Page";
			this.pageToolStripMenuItem.Click += new System.EventHandler(this.newPageToolStripMenuItem1_Click);
			// 
			// storyToolStripMenuItem
			// 
			this.storyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("storyToolStripMenuItem.Image")));
			this.storyToolStripMenuItem.Name = "storyToolStripMenuItem";
			this.storyToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
			this.storyToolStripMenuItem.Text = "Story";
			this.storyToolStripMenuItem.Click += new System.EventHandler(this.newStoryToolStripMenuItem_Click);
			// 
			// placeToolStripMenuItem
			// 
			this.placeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("placeToolStripMenuItem.Image")));
			this.placeToolStripMenuItem.Name = "placeToolStripMenuItem";
			this.placeToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
			this.placeToolStripMenuItem.Text = "Place";
			this.placeToolStripMenuItem.Click += new System.EventHandler(this.newPlaceToolStripMenuItem_Click);
			// 
			// personToolStripMenuItem
			// 
			this.personToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("personToolStripMenuItem.Image")));
			this.personToolStripMenuItem.Name = "personToolStripMenuItem";
			this.personToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
			this.personToolStripMenuItem.Text = "Person";
			this.personToolStripMenuItem.Click += new System.EventHandler(this.newPersonToolStripMenuItem_Click);
			// 
			// attachmentToolStripMenuItem
			// 
			this.attachmentToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("attachmentToolStripMenuItem.Image")));
			this.attachmentToolStripMenuItem.Name = "attachmentToolStripMenuItem";
			this.attachmentToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
			this.attachmentToolStripMenuItem.Text = "Attachment";
			this.attachmentToolStripMenuItem.Click += new System.EventHandler(this.NewAttachmentToolStripButton_Click);
			// 
			// recentlyViewedEntriesMainMenu
			// 
			this.recentlyViewedEntriesMainMenu.Enabled = false;
			this.recentlyViewedEntriesMainMenu.Name = "recentlyViewedEntriesMainMenu";
			this.recentlyViewedEntriesMainMenu.Size = new System.Drawing.Size(159, 22);
			this.recentlyViewedEntriesMainMenu.Text = "Recently viewed";
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(156, 6);
			// 
			// syncMainMenu
			// 
			this.syncMainMenu.Enabled = false;
			this.syncMainMenu.Image = ((System.Drawing.Image)(resources.GetObject("syncMainMenu.Image")));
			this.syncMainMenu.Name = "syncMainMenu";
			this.syncMainMenu.Size = new System.Drawing.Size(159, 22);
			this.syncMainMenu.Text = "Sync";
			this.syncMainMenu.Click += new System.EventHandler(this.syncToolStripMenuItem_Click);
			// 
			// importMainMenu
			// 
			this.importMainMenu.Enabled = false;
			this.importMainMenu.Image = ((System.Drawing.Image)(resources.GetObject("importMainMenu.Image")));
			this.importMainMenu.Name = "importMainMenu";
			this.importMainMenu.Size = new System.Drawing.Size(159, 22);
			this.importMainMenu.Text = "Import/Restore";
			this.importMainMenu.Click += new System.EventHandler(this.importToolStripMenuItem1_Click);
			// 
			// exportMainMenu
			// 
			this.exportMainMenu.Enabled = false;
			this.exportMainMenu.Image = ((System.Drawing.Image)(resources.GetObject("exportMainMenu.Image")));
			this.exportMainMenu.Name = "exportMainMenu";
			this.exportMainMenu.Size = new System.Drawing.Size(159, 22);
			this.exportMainMenu.Text = "Export/Backup";
			this.exportMainMenu.Click += new System.EventHandler(this.exportToolStripMenuItem1_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(156, 6);
			// 
			// propertiesMainMenu
			// 
			this.propertiesMainMenu.Enabled = false;
			this.propertiesMainMenu.Name = "propertiesMainMenu";
			this.propertiesMainMenu.Size = new System.Drawing.Size(159, 22);
			this.propertiesMainMenu.Text = "Statistics";
			this.propertiesMainMenu.Click += new System.EventHandler(this.journalPropertiesToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(156, 6);
			InitializeToolStripAndEntryTab();
			InitializeEntryViewerAndStoryTab();
			InitializePlaceTab();
			InitializePersonTab();
			InitializeAttachmentTabAndPanes();
			InitializeStatusStripAndForm();
		}
	}
}
