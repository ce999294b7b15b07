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

        private void checkBoxSearchLimitDates_CheckedChanged(object sender, EventArgs e)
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

        private void syncToolStripMenuItem_Click(object sender, EventArgs e)
        {
            throw new NotImplementedException();
        }
    }
}
