using System;
using System.Collections.Generic;
using System.Windows.Forms;

using JaltaVan.Core;

namespace JaltaVan
{
    /// <summary>
    /// Members of the areas that are not done yet; each area's work moves its members out, and
    /// this file goes when it is empty.
    /// </summary>
    public partial class FormMain : Form
    {
        public void AddAttachmentDlg(string directory, string filter)
        {
            throw new NotImplementedException();
        }

        private void AddAttachmentFromCollectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void addPlaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void addStoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void AttachmentApplyToolStripButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void AttachmentCancelToolStripButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void AttachmentCloseToolStripButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void AttachmentDeleteToolStripButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void AttachmentEditToolStripButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void AttachmentHelpToolStripButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void AttachmentOpenFileToolStripButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void AttachmentOpenFolderToolStripButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void AttachmentPlaceComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void AttachmentPlaceEditButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void AttachmentPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void AttachmentReloadButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void AttachmentSecureCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void AttachmentsRefreshButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public Attachment AttachmentToEdit(string id)
        {
            throw new NotImplementedException();
        }

        private void BackupOnComputerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void BackupSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void BackupTimer_Tick(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void backupToCDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void BackupToToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void BackupWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void BackupWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void BackupWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonSearchJournal_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonStoryEntryDown_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void buttonStoryEntryUp_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void CancelPlace()
        {
            throw new NotImplementedException();
        }

        private void checkBoxSearchLimitDates_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void ClosePlace(bool force)
        {
            throw new NotImplementedException();
        }

        private void contextMenuStripAttachment_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void contextMenuStripPlace_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void contextMenuStripStories_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            throw new NotImplementedException();
        }

        public void DeletePlace(string id)
        {
            throw new NotImplementedException();
        }

        private void deletePlaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void deleteStoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void EditPlace()
        {
            throw new NotImplementedException();
        }

        private void exportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void importToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void NewAttachmentDirectoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void NewAttachmentToolStripButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void newPlaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void newStoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void OpenAttachmentFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void OpenAttachmentLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void OpenAttachmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void OpenPlace(string id)
        {
            throw new NotImplementedException();
        }

        private void PlaceReloadButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public Place PlaceToEdit(string id)
        {
            throw new NotImplementedException();
        }

        public void RefreshAttachments()
        {
            throw new NotImplementedException();
        }

        private void removeAndDeleteAttachmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void removeAndDeletePlaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void removeAndDeleteStoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void removeAttachmentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void SaveAttachmentAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void SavePlace()
        {
            throw new NotImplementedException();
        }

        private void SearchAllCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void SearchDateTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void SearchHelpButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void SearchStopButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void SearchTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void SearchWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void SearchWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void SearchWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void StoryApplyToolStripButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void StoryCancelToolStripButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void StoryCloseToolStripButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void StoryDeleteToolStripButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void StoryEditToolStripButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void StoryEntriesTreeView_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            throw new NotImplementedException();
        }

        private void StoryHelpToolStripButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void StoryReloadButton_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void StorySecureCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public Story StoryToEdit(string id)
        {
            throw new NotImplementedException();
        }

        private void syncToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void toolStripMenuItemNewPlace_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void toolStripMenuItemNewSubplace_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void toolStripMenuItemViewPlace_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        private void TreeViewCategories_BeforeCheck(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            throw new NotImplementedException();
        }

        public void UpdateAttachmentPlace(string id, string placeID, bool updateOthers)
        {
            throw new NotImplementedException();
        }

        public void UpdatePlacePicture(string id, string pictureID, bool updateOthers)
        {
            throw new NotImplementedException();
        }

        private void viewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }

        public void OpenStory(string id)
        {
            throw new NotImplementedException();
        }

        public void OpenAttachment(string id)
        {
            throw new NotImplementedException();
        }

        public void CloseStory(bool force)
        {
            throw new NotImplementedException();
        }

        public void CloseAttachment(bool force)
        {
            throw new NotImplementedException();
        }
    }
}
