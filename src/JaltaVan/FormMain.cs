/*
 * Handles the place editor's controls: image zoom and pan, the media viewer panels, adding and
 * removing media attachments, choosing or dropping a place picture, region navigation, location
 * panels and map searches in a browser. The media tree built by FillPlaceMedia drives the viewer.
 * A double-click loads an attachment into the video, audio or image panel and stores it in that
 * panel's Tag, which the play and delete buttons then read. A picture from outside the journal's
 * attachment directory is first copied into it, and the attachment list is refreshed if needed, so
 * the copy can be found by path before UpdatePlacePicture is called.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;

using JaltaVan.Core;
using JaltaVan.Tools;
using JaltaVan.Tools.Windows;

namespace JaltaVan
{
    public partial class FormMain : Form
    {
        private void ZoomToolStripButton_Click(object sender, EventArgs e)
        {
            // Zoom and pan are exclusive modes, and the two buttons' checked states mirror
            // PanMode.
            PlaceMediaImagePictureBox.PanMode = false;
            PanToolStripButton.Checked = false;
            ZoomToolStripButton.Checked = true;
        }

        private void PanToolStripButton_Click(object sender, EventArgs e)
        {
            PlaceMediaImagePictureBox.PanMode = true;
            PanToolStripButton.Checked = true;
            ZoomToolStripButton.Checked = false;
        }

        private void ZoomOutToolStripButton_Click(object sender, EventArgs e)
        {
            PlaceMediaImagePictureBox.ZoomOut();
        }

        private void ZoomInToolStripSplitButton_ButtonClick(object sender, EventArgs e)
        {
            PlaceMediaImagePictureBox.ZoomIn();
        }

        private void CopyToolStripButton_Click(object sender, EventArgs e)
        {
            // Copies only when an image is shown; otherwise the clipboard is left as it is.
            if (PlaceMediaImagePictureBox.Image != null)
            {
                Clipboard.SetImage(PlaceMediaImagePictureBox.Image);
            }
        }

        private void Zoom50ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ZoomFactor is a scale, so 0.5 shows the image at half size.
            PlaceMediaImagePictureBox.ZoomFactor = 0.5;
        }

        private void Zoom25ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 0.25 shows the image at a quarter of its size.
            PlaceMediaImagePictureBox.ZoomFactor = 0.25;
        }

        private void Zoom75ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PlaceMediaImagePictureBox.ZoomFactor = 0.75;
        }

        private void Zoom100ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 1.0 shows the image at its own size.
            PlaceMediaImagePictureBox.ZoomFactor = 1.0;
        }

        private void Zoom150ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PlaceMediaImagePictureBox.ZoomFactor = 1.5;
        }

        /// <summary>
        /// 2.0 doubles the image's size.
        /// </summary>
        private void Zoom200ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PlaceMediaImagePictureBox.ZoomFactor = 2.0;
        }

        private void ZoomFitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PlaceMediaImagePictureBox.fittoscreen();
        }

        private void fitWidthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PlaceMediaImagePictureBox.fittowidth();
        }

        private void fitHeightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PlaceMediaImagePictureBox.fittoheight();
        }

        private void LoadPlaceMediaVideo(Attachment file)
        {
            // Get media thumbnail from windows
            try
            {
                // If getting the description or its snapshot fails, the empty catch swallows it
                // and the previous preview image stays shown. The attachment is still stored
                // below.
                MediaDescription description = MediaDetector.GetDescription(file.FileInfo.FullName);

                // Scales the snapshot to fit within the preview box's height and width.
                PlaceMediaVideoPreviewPictureBox.Image = Images.GetBoundedImage(
                    description.Snapshot,
                    PlaceMediaVideoPreviewPictureBox.Height,
                    PlaceMediaVideoPreviewPictureBox.Width);
            }
            catch
            {
            }
            // Tag records the current video for the play and delete buttons, even when no preview
            // could be made.
            PlaceMediaVideoPreviewPictureBox.Tag = file;

            // The media panels overlap; bringing one to the front is how the viewer switches
            // between them.
            PlaceMediaVideoPanel.BringToFront();
        }

        private void LoadPlaceMediaAudio(Attachment file)
        {
            // Audio has no preview; the button's Tag alone holds the current audio attachment for
            // play and delete.
            PlaceMediaAudioToolStripButton.Tag = file;
            PlaceMediaAudioPanel.BringToFront();
        }

        /// <summary>
        /// Image.FromFile keeps the file open for as long as the returned image lives, so the
        /// attachment cannot be moved or overwritten while it is shown; the image shown before is
        /// disposed. An unreadable file throws here, before the picture box is changed.
        /// </summary>
        private void LoadPlaceMediaImage(Attachment file)
        {
            // Create a bitmap of the attachment.
            Image bitmap = Image.FromFile(file.FileInfo.FullName);

            // The new image is swapped in before the old one is disposed, so the box never holds a
            // disposed image.
            Image shown = PlaceMediaImagePictureBox.Image;
            PlaceMediaImagePictureBox.Image = bitmap;
            if (shown != null)
            {
                shown.Dispose();
            }
            PlaceMediaImagePictureBox.Tag = file;
            // Shows the pixel size, for example "800x600".
            SizeToolStripStatusLabel.Text = bitmap.Width + "x" + bitmap.Height;

            PlaceMediaImagePanel.BringToFront();
        }

        private void PlaceMediaTreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Folder nodes have no parent and are ignored, so only attachment leaves open a
            // viewer.
            if (e.Node.Parent != null)
            {
                Attachment file = e.Node.Tag as Attachment;
                // Dispatches on the folder captions set in FillPlaceMedia.
                switch (e.Node.Parent.Text)
                {
                    case "Videos":
                        LoadPlaceMediaVideo(file);
                        break;
                    case "Audio":
                        LoadPlaceMediaAudio(file);
                        break;
                    case "Images":
                        LoadPlaceMediaImage(file);
                        break;
                }
            }
        }

        private void PlaceMediaVideoPlayToolStripButton_Click(object sender, EventArgs e)
        {
            if (PlaceMediaVideoPreviewPictureBox.Tag != null)
            {
                // Opens the full path of the video stored by LoadPlaceMediaVideo.
                OpenOnDesktop(((Attachment)PlaceMediaVideoPreviewPictureBox.Tag).FileInfo.FullName);
            }
        }

        private void PlaceMediaAudioToolStripButton_Click(object sender, EventArgs e)
        {
            if (PlaceMediaAudioToolStripButton.Tag != null)
            {
                // Opens the full path of the audio stored by LoadPlaceMediaAudio.
                OpenOnDesktop(((Attachment)PlaceMediaAudioToolStripButton.Tag).FileInfo.FullName);
            }
        }

        private void PlaceMediaVideoDeleteToolStripButton_Click(object sender, EventArgs e)
        {
            if (PlaceMediaVideoPreviewPictureBox.Tag != null)
            {
                // Removes the node only from the attachments tree. The refilled media view
                // reflects the removal only while the place is Editing, because otherwise
                // FillPlaceMedia reads the stored list.
                JaltaVan.Tools.Trees.RemoveNodeFrom(PlaceAttachmentsTreeView.Nodes, ((Attachment)PlaceMediaVideoPreviewPictureBox.Tag).ID);
                FillPlaceMedia();
            }
        }

        private void PlaceMediaAudioDeleteToolStripButton_Click(object sender, EventArgs e)
        {
            if (PlaceMediaAudioToolStripButton.Tag != null)
            {
                // Same as video: removes the node from the attachments tree, then rebuilds the
                // media folders.
                JaltaVan.Tools.Trees.RemoveNodeFrom(PlaceAttachmentsTreeView.Nodes, ((Attachment)PlaceMediaAudioToolStripButton.Tag).ID);
                FillPlaceMedia();
            }
        }

        private void PlaceMediaImageDeleteToolStripButton_Click(object sender, EventArgs e)
        {
            if (PlaceMediaImagePictureBox.Tag != null)
            {
                // Same as video and audio, but for the image shown in the picture box.
                JaltaVan.Tools.Trees.RemoveNodeFrom(PlaceAttachmentsTreeView.Nodes, ((Attachment)PlaceMediaImagePictureBox.Tag).ID);
                FillPlaceMedia();
            }
        }

        private void PlaceMediaAddButton_Click(object sender, EventArgs e)
        {
            LastSelectedTree = PlaceAttachmentsTreeView;

            // Builds a semicolon-separated pattern list, for example "*.mp3;*.jpg;" if the lists
            // held ".mp3" and ".jpg".
            string extensions = string.Empty;
            foreach (string extension in Tools.FileSystem.audioExtensions)
            {
                extensions += "*" + extension + ";";
            }
            foreach (string extension in Tools.FileSystem.imageExtensions)
            {
                extensions += "*" + extension + ";";
            }
            foreach (string extension in Tools.FileSystem.videoExtensions)
            {
                extensions += "*" + extension + ";";
            }
            // Drops the final separator.
            extensions = extensions.TrimEnd(';');

            // The filter alternates a description and its patterns, giving a media choice and an
            // all-files choice.
            AddAttachmentDlg(string.Empty, "Media files|" + extensions + "|All files(*.*)|*.*");
        }

        private void PlaceCloseToolStripButton_Click(object sender, EventArgs e)
        {
            ClosePlace(false);
        }

        private void PlaceApplyToolStripButton_Click(object sender, EventArgs e)
        {
            SavePlace();
        }

        private void PlaceCancelToolStripButton_Click(object sender, EventArgs e)
        {
            CancelPlace();
        }

        private void PlaceDeleteToolStripButton_Click(object sender, EventArgs e)
        {
            // Deletes the place currently open in the editor.
            DeletePlace(MainPlace.ID);
        }

        private void PlaceEditToolStripButton_Click(object sender, EventArgs e)
        {
            EditPlace();
        }

        private void PlaceHelpToolStripButton_Click(object sender, EventArgs e)
        {
            JaltaVan.Tools.Help.OpenHelp("places.html");
        }

        private void PlaceRegionOpenButton_Click(object sender, EventArgs e)
        {
            // The selected index maps straight into MainJournal.Places, as FillPlaceRegion keeps
            // one item per place in the same order. The button is enabled only for a real place.
            OpenPlace(MainJournal.Places[PlaceRegionComboBox.SelectedIndex].ID);
        }

        private void PlacePictureBox_DragEnter(object sender, DragEventArgs e)
        {
            // Checks the data format name used for nodes dragged within the application.
            if (e.Data.GetDataPresent("JaltaVan.Core.JournalNode", false))
            {
                JaltaVan.Core.JournalNode node = (JaltaVan.Core.JournalNode)e.Data.GetData("JaltaVan.Core.JournalNode");

                if (node.NodeType == JaltaVan.Core.JournalNodeType.Attachment)
                {
                    if (Tools.FileSystem.GetMediaType(((JaltaVan.Core.Attachment)node.Tag).FileInfo.FullName) == Tools.FileSystem.MediaType.Image)
                    {
                        // Only image attachments are accepted; any other node leaves Effect unset
                        // here.
                        e.Effect = DragDropEffects.Move;
                    }
                }
            }
            else if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                // Accepts the drop when at least one dropped file is an image, even if others are
                // not.
                foreach (string filePath in (string[])e.Data.GetData(DataFormats.FileDrop))
                {
                    if (Tools.FileSystem.GetMediaType(filePath) == Tools.FileSystem.MediaType.Image)
                    {
                        e.Effect = DragDropEffects.Move;
                    }
                }
            }
        }

        private void PlacePictureBox_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent("JaltaVan.Core.JournalNode", false))
            {
                JaltaVan.Core.JournalNode node = (JaltaVan.Core.JournalNode)e.Data.GetData("JaltaVan.Core.JournalNode");

                if (node.NodeType == JaltaVan.Core.JournalNodeType.Attachment)
                {
                    string filePath = ((JaltaVan.Core.Attachment)node.Tag).FileInfo.FullName;
                    if (Tools.FileSystem.GetMediaType(filePath) == Tools.FileSystem.MediaType.Image)
                    {
                        // A dragged node is already an attachment, so it is looked up by its path
                        // without copying.
                        UpdatePlacePicture(MainPlace.ID, MainJournal.Attachments.GetFromPath(filePath).ID, true);
                    }
                }
            }
            else if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                // Only the first image among the dropped files is used: the loop breaks after
                // handling it.
                foreach (string filePath in (string[])e.Data.GetData(DataFormats.FileDrop))
                {
                    if (Tools.FileSystem.GetMediaType(filePath) == Tools.FileSystem.MediaType.Image)
                    {
                        string newFilePath = filePath;

                        // Check if this attachment is in the attachment path. If it isn't, ask about a copy
                        if (!newFilePath.StartsWith(MainJournal.AttachmentDirectory))
                        {
                            SaveFileDialog dlg = new SaveFileDialog();
                            dlg.Title = "Where do you want to save the image?";
                            dlg.FileName = new FileInfo(newFilePath).Name;
                            dlg.InitialDirectory = MainJournal.AttachmentDirectory;

                            // Repeats until the user picks a path inside the attachment directory
                            // or cancels. On cancel the dialog's FileName is outside that
                            // directory, and nothing is copied.
                            while ((dlg.ShowDialog() == DialogResult.OK) && (!dlg.FileName.StartsWith(MainJournal.AttachmentDirectory)))
                            {
                                MessageBox.Show("You must save the image in the attachment directory");
                            }
                            // The final FileName is tested, not the dialog result, so a cancel is
                            // caught by the prefix check below.
                            newFilePath = dlg.FileName;
                            if (!newFilePath.StartsWith(MainJournal.AttachmentDirectory))
                            {
                                return;
                            }
                            try
                            {
                                // Overwrites a file of the same name at the chosen target.
                                System.IO.File.Copy(filePath, newFilePath, true);
                            }
                            catch
                            {
                                MessageBox.Show("There was a problem copying the image, make sure you are not accessing it with any other programs and try again.");
                                return;
                            }
                        }

                        // Reached for files already inside the attachment directory as well as for
                        // new copies.
                        if (newFilePath.Length > 0)
                        {
                            if (newFilePath.StartsWith(MainJournal.AttachmentDirectory))
                            {
                                // Make sure the picture exists
                                if (!MainJournal.MonitorAttachments || MainJournal.Attachments.GetFromPath(newFilePath) == null)
                                {
                                    // Without attachment monitoring, or before the monitor has
                                    // seen it, the new copy is not yet in MainJournal.Attachments,
                                    // so GetFromPath needs this refresh first.
                                    RefreshAttachments();
                                }
                                UpdatePlacePicture(MainPlace.ID, MainJournal.Attachments.GetFromPath(newFilePath).ID, true);
                            }
                        }
                        // Stops after the first image file, whether or not a picture was set.
                        break;
                    }
                }
            }
        }

        private void PlaceRemovePictureButton_Click(object sender, System.EventArgs e)
        {
            UpdatePlacePicture(MainPlace.ID, String.Empty, true);
        }

        private void PlaceRegionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enabled only for a real place index: not -1, not the trailing <None>, and not
            // MainPlace's own <None> slot.
            PlaceRegionOpenButton.Enabled = (-1 < PlaceRegionComboBox.SelectedIndex) && (PlaceRegionComboBox.SelectedIndex < (PlaceRegionComboBox.Items.Count - 1)) && (PlaceRegionComboBox.Text != "<None>");

            // This just deals with someone manually typing or selecting the null entry
            if ((PlaceRegionComboBox.SelectedIndex == PlaceRegionComboBox.Items.Count - 1) || PlaceRegionComboBox.Text == "<None>")
            {
                // Clearing the selection raises this handler again; that time the index is -1 and
                // nothing more changes.
                PlaceRegionComboBox.SelectedIndex = -1;
            }
        }

        private void PlaceChoosePictureButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Title = "Choose image...";

            // The first choice lists four image extensions; the second allows any file.
            fileDialog.Filter = "Image (*.bmp;*.jpg;*.gif;*.tif)|*.bmp;*.jpg;*.gif;*.tif|Any file (*.*)|*.*";
            fileDialog.FilterIndex = 1;
            fileDialog.InitialDirectory = MainJournal.AttachmentDirectory;

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string newFilePath = fileDialog.FileName;

                // Check if this attachment is in the attachment path. If it isn't, ask about a copy
                if (!fileDialog.FileName.StartsWith(MainJournal.AttachmentDirectory))
                {
                    SaveFileDialog dlg = new SaveFileDialog();
                    dlg.Title = "Where do you want to save the image?";
                    dlg.FileName = new FileInfo(fileDialog.FileName).Name;
                    dlg.InitialDirectory = MainJournal.AttachmentDirectory;

                    // Asks again until the user picks a target inside the attachment directory or
                    // cancels.
                    while ((dlg.ShowDialog() == DialogResult.OK) && (!dlg.FileName.StartsWith(MainJournal.AttachmentDirectory)))
                    {
                        MessageBox.Show("You must save the image in the attachment directory");
                    }
                    newFilePath = dlg.FileName;
                    // A cancelled dialog leaves a name outside the attachment directory: nothing is copied.
                    if (!newFilePath.StartsWith(MainJournal.AttachmentDirectory))
                    {
                        return;
                    }
                    try
                    {
                        // Copies the chosen original to the target, replacing any existing file.
                        System.IO.File.Copy(fileDialog.FileName, newFilePath, true);
                    }
                    catch
                    {
                        MessageBox.Show("There was a problem copying the image, make sure you are not accessing it with any other programs and try again.");
                        return;
                    }
                }

                if (newFilePath.Length > 0)
                {
                    if (newFilePath.StartsWith(MainJournal.AttachmentDirectory))
                    {
                        // Make sure the picture exists
                        if (!MainJournal.MonitorAttachments || MainJournal.Attachments.GetFromPath(newFilePath) == null)
                        {
                            RefreshAttachments();
                        }
                        // Links the attachment found at the picture's path as the place's picture.
                        UpdatePlacePicture(MainPlace.ID, MainJournal.Attachments.GetFromPath(newFilePath).ID, true);
                    }
                }
            }
        }

        private void PlaceLocationTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows the address panel and index 1 the coordinates panel. Any other choice
            // hides both.
            if (PlaceLocationTypeComboBox.SelectedIndex == 0)
            {
                PlaceAddressPanel.Visible = true;
                PlaceAddressPanel.BringToFront();
            }
            else if (PlaceLocationTypeComboBox.SelectedIndex == 1)
            {
                PlaceCoordinatesPanel.Visible = true;
                PlaceCoordinatesPanel.BringToFront();
            }
            else
            {
                PlaceAddressPanel.Visible = false;
                PlaceCoordinatesPanel.Visible = false;
            }
        }

        private void PlaceAddressFindByNameButton_Click(object sender, EventArgs e)
        {
            // Escapes the place name and turns encoded spaces into '+', the form a query string
            // uses for spaces.
            System.Diagnostics.Process.Start("IExplore.exe", "http://maps.google.com/maps?f=q&q=" + Uri.EscapeDataString(PlaceNameTextBox.Text).Replace("%20", "+"));
        }

        private void PlaceAddressFindByAddressButton_Click(object sender, EventArgs e)
        {
            string query = PlaceAddressTextBox.Text;
            // The platform newline is replaced first so that a CRLF pair becomes one space rather
            // than two.
            query = query.Replace(Environment.NewLine, " ").Replace("\n", " ").Replace("\r", " ");

            // Each pass halves runs of spaces, so a run of 8 becomes 4, then 2, then 1. Ten passes
            // collapse any run of up to 1024 spaces.
            for (int i = 0; i < 10; ++i)
            {
                query = query.Replace("  ", " ");
            }
            // Escaped after whitespace is collapsed; encoded spaces then become '+'.
            query = Uri.EscapeDataString(query).Replace("%20", "+");
            System.Diagnostics.Process.Start("IExplore.exe", "http://maps.google.com/maps?f=q&q=" + query);
        }

        private void PlaceLocationFindButton_Click(object sender, EventArgs e)
        {
            // Opens a fixed map page; no text from the form is sent.
            System.Diagnostics.Process.Start("IExplore.exe", "http://www.infosports.com/m/map.htm");
        }

        private void PlaceLocationFindByNameButton_Click(object sender, EventArgs e)
        {
            // Opens a fixed latitude and longitude reference page.
            System.Diagnostics.Process.Start("IExplore.exe", "http://www.infoplease.com/atlas/latitude-longitude.html");
        }

        private void PlaceSecureCheckBox_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
