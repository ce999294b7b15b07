/*
 * Runs a journal search on SearchWorker, a background worker, so the window stays responsive. The
 * Search button, the toolstrip or the Enter key builds a SearchArguments from the pane's controls
 * and starts the worker. DoWork searches each chosen item collection and reports progress between
 * them. RunWorkerCompleted puts the matches into SearchTreeView. A later "within results" search
 * reads its item IDs back from that same tree, so each search can narrow the one before it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using JaltaVan.Core;
using JaltaVan.Input;

namespace JaltaVan
{
    public partial class FormMain : Form
    {
        #region Search

        /// <summary>
        /// Starts a search from the Search pane, or, from the toolstrip, for its text in every
        /// item type with the Search pane shown.
        /// </summary>
        private void buttonSearchJournal_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws on a busy worker, so a second click during a search is ignored
            // here. Nothing starts until a journal is loaded.
            if (SearchWorker.IsBusy || !MainJournal.Loaded)
            {
                return;
            }
            SearchArguments searchArgs = new SearchArguments(MainJournal);
            searchArgs.LimitUnsecure = MainJournal.LowSecurity;
            // A toolstrip search replaces the pane's settings before they are read below. Checking
            // SearchAllCheckBox ticks every item-type box through
            // SearchAllCheckBox_CheckedChanged, and within-results and the date limit are cleared.
            if (sender == SearchToolStripButton || sender == SearchToolStripTextBox)
            {
                SearchTextBox.Text = SearchToolStripTextBox.Text;
                SearchAllCheckBox.Checked = true;
                SearchWithinResultsCheckBox.Checked = false;
                SearchLimitDatesCheckBox.Checked = false;
                NavigationBar.SelectedPane = SearchNavigationPane;
            }
            // Words are lowercased and split on spaces and tabs, with empty pieces dropped: "  Red
            // Car\t" gives ["red", "car"]. Blank text gives no words.
            searchArgs.Values.AddRange(SearchTextBox.Text.ToLower().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
            searchArgs.SearchEntries = SearchEntriesCheckBox.Checked;
            searchArgs.SearchPages = SearchPagesCheckBox.Checked;
            searchArgs.SearchStories = SearchStoriesCheckBox.Checked;
            searchArgs.SearchPlaces = SearchPlacesCheckBox.Checked;
            searchArgs.SearchPeople = SearchPeopleCheckBox.Checked;
            searchArgs.SearchAttachments = SearchAttachmentsCheckBox.Checked;
            // The box is enabled only after a search that found something, so a ticked but
            // disabled box has no effect.
            searchArgs.WithinResults = SearchWithinResultsCheckBox.Enabled && SearchWithinResultsCheckBox.Checked;
            // Without a chosen date type the date flags keep their SearchArguments defaults.
            // Indexes 0 to 3 mean is, after, before and between. Both picker dates are always
            // copied.
            if (SearchLimitDatesCheckBox.Checked && SearchDateTypeComboBox.SelectedIndex >= 0)
            {
                searchArgs.LimitDateCreated = SearchLimitDateCreatedRadioButton.Checked;
                searchArgs.LimitDateModified = SearchLimitDateModifiedRadioButton.Checked;
                searchArgs.LimitDateIs = SearchDateTypeComboBox.SelectedIndex == 0;
                searchArgs.LimitDateAfter = SearchDateTypeComboBox.SelectedIndex == 1;
                searchArgs.LimitDateBefore = SearchDateTypeComboBox.SelectedIndex == 2;
                searchArgs.LimitDateBetween = SearchDateTypeComboBox.SelectedIndex == 3;
                searchArgs.FirstDate = SearchFromDateTimePicker.Value;
                searchArgs.SecondDate = SearchToDateTimePicker.Value;
            }

            // These controls are restored in SearchWorker_RunWorkerCompleted, whatever the
            // outcome.
            SearchStopButton.Enabled = true;
            SearchButton.Enabled = false;
            SearchProgressBar.Value = 0;
            SearchProgressLabel.Text = "Searching...";
            SearchWorker.RunWorkerAsync(searchArgs);
        }

        private void SearchTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Stops the Enter key from reaching the text box. The sender is passed on
                // unchanged, so buttonSearchJournal_Click can tell a toolstrip source from the
                // pane.
                e.SuppressKeyPress = true;
                buttonSearchJournal_Click(sender, EventArgs.Empty);
            }
        }

        private void SearchAllCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking "all" clears every type box as well.
            foreach (CheckBox box in new CheckBox[] { SearchEntriesCheckBox, SearchPagesCheckBox, SearchStoriesCheckBox, SearchPlacesCheckBox, SearchPeopleCheckBox, SearchAttachmentsCheckBox })
            {
                box.Checked = SearchAllCheckBox.Checked;
            }
        }

        private void checkBoxSearchLimitDates_CheckedChanged(object sender, EventArgs e)
        {
            SearchDateTypeComboBox.Enabled = SearchLimitDateGroupBox.Enabled = SearchLimitDatesCheckBox.Checked;
            // Falls back to index 0 ("is"), so the date limit is never on without a type.
            if (SearchLimitDatesCheckBox.Checked && SearchDateTypeComboBox.SelectedIndex < 0)
            {
                SearchDateTypeComboBox.SelectedIndex = 0;
            }
            // Called directly because the index may not change, yet the pickers must follow the
            // checkbox.
            SearchDateTypeComboBox_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// The second date and "and" only for "is between".
        /// </summary>
        private void SearchDateTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SearchFromDateTimePicker.Enabled = SearchLimitDatesCheckBox.Checked;
            SearchToDateTimePicker.Enabled = SearchAndLabel.Enabled = SearchLimitDatesCheckBox.Checked && SearchDateTypeComboBox.SelectedIndex == 3;
        }

        private void SearchStopButton_Click(object sender, EventArgs e)
        {
            // CancelAsync only sets CancellationPending. DoWork checks it before each collection,
            // so the collection being searched finishes first.
            SearchWorker.CancelAsync();
        }

        private void SearchHelpButton_Click(object sender, EventArgs e)
        {
            JaltaVan.Tools.Help.OpenHelp("search.html");
        }

        /// <summary>
        /// Runs each chosen collection's Search; an entry or page whose title and tags don't match
        /// is also searched in its content, through its input control (made on the window's
        /// thread). The result maps each group caption to the matching items.
        /// </summary>
        private void SearchWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs off the UI thread, so every control access below goes through Invoke.
            SearchArguments searchArgs = (SearchArguments)e.Argument;
            // These three arrays share index i and must stay in the same order.
            IJournalItemCollection[] collections = { MainJournal.Entries, MainJournal.Pages, MainJournal.Stories, MainJournal.Places, MainJournal.People, MainJournal.Attachments };
            bool[] chosen = { searchArgs.SearchEntries, searchArgs.SearchPages, searchArgs.SearchStories, searchArgs.SearchPlaces, searchArgs.SearchPeople, searchArgs.SearchAttachments };
            string[] captions = { "Entries", "Pages", "Stories", "Places", "People", "Attachments" };
            // Reads the IDs of the previous results from the tree on the UI thread. Null means no
            // restriction.
            IDCollection within = searchArgs.WithinResults ? (IDCollection)this.Invoke(new Func<IDCollection>(() => JaltaVan.Tools.Trees.GetIDs(SearchTreeView.Nodes))) : null;

            // An empty word is in every name, so these arguments match exactly the items that
            // pass the date and security limits.
            SearchArguments limits = new SearchArguments(MainJournal);
            // Only the security and date limits are copied, so entry.Search(limits) tests those
            // limits alone.
            limits.LimitUnsecure = searchArgs.LimitUnsecure;
            limits.LimitDateCreated = searchArgs.LimitDateCreated;
            limits.LimitDateModified = searchArgs.LimitDateModified;
            limits.LimitDateIs = searchArgs.LimitDateIs;
            limits.LimitDateAfter = searchArgs.LimitDateAfter;
            limits.LimitDateBefore = searchArgs.LimitDateBefore;
            limits.LimitDateBetween = searchArgs.LimitDateBetween;
            limits.FirstDate = searchArgs.FirstDate;
            limits.SecondDate = searchArgs.SecondDate;
            limits.Values.Add(string.Empty);

            List<KeyValuePair<string, List<IJournalItem>>> found = new List<KeyValuePair<string, List<IJournalItem>>>();
            for (int i = 0; i < collections.Length; i++)
            {
                // Checked once per collection. A cancelled run returns no partial result.
                if (SearchWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                // Progress is reported even for unchosen collections. With six collections it goes
                // 0, 16, 33, 50, 66, 83 through integer division.
                SearchWorker.ReportProgress(100 * i / collections.Length, captions[i]);
                if (!chosen[i])
                {
                    continue;
                }
                IDCollection ids = collections[i].Search(searchArgs);
                List<IJournalItem> items = new List<IJournalItem>();
                for (int j = 0; j < collections[i].Count; j++)
                {
                    IJournalItem item = collections[i].GetItemAt(j);
                    // The content check below applies only to items that cast to Entry.
                    Entry entry = item as Entry;
                    if (within != null && !within.Contains(item.ID))
                    {
                        continue;
                    }
                    // Cheapest test first: a title or tag match from ids. Otherwise, if there is
                    // at least one word and the entry passes the limits, its content is searched
                    // on the UI thread. That call blocks this thread until it finishes.
                    if (ids.Contains(item.ID) || (entry != null && searchArgs.Values.Count > 0 && entry.Search(limits) && (bool)this.Invoke(new Func<Entry, SearchArguments, bool>(SearchEntryContent), entry, searchArgs)))
                    {
                        items.Add(item);
                    }
                }
                // Item types with no match get no group.
                if (items.Count > 0)
                {
                    found.Add(new KeyValuePair<string, List<IJournalItem>>(captions[i], items));
                }
            }
            // A value of 100 makes SearchWorker_ProgressChanged clear the label.
            SearchWorker.ReportProgress(100, string.Empty);
            e.Result = found;
        }

        /// <summary>
        /// Searches the entry's content through an input control of its type.
        /// </summary>
        private bool SearchEntryContent(Entry entry, SearchArguments searchArgs)
        {
            // This runs on the UI thread, because it is always reached through Invoke, so the
            // control is created there.
            InputInterface input = CreateInputControl(entry.InputType);
            try
            {
                input.MainForm = this;
                input.Entry = entry;
                return input.Search(searchArgs);
            }
            finally
            {
                // The control is disposed even if Search throws. That exception passes through
                // Invoke into DoWork and arrives as e.Error.
                input.Control.Dispose();
            }
        }

        private void SearchWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            SearchProgressBar.Value = e.ProgressPercentage;
            SearchProgressLabel.Text = e.ProgressPercentage < 100 ? "Searching " + e.UserState + "..." : string.Empty;
        }

        /// <summary>
        /// Lists the matches in SearchTreeView, grouped by item type.
        /// </summary>
        private void SearchWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SearchStopButton.Enabled = false;
            SearchButton.Enabled = true;
            SearchProgressBar.Value = 0;
            // e.Result must not be read on error or cancel, because the property throws in those
            // cases. The previous tree is left in place, so "within results" still refers to it.
            if (e.Cancelled || e.Error != null)
            {
                SearchProgressLabel.Text = e.Error == null ? "Search stopped" : e.Error.Message;
                return;
            }
            int count = 0;
            SearchTreeView.BeginUpdate();
            // Replacing the tree also changes what the next "within results" search reads.
            SearchTreeView.Nodes.Clear();
            foreach (KeyValuePair<string, List<IJournalItem>> group in (List<KeyValuePair<string, List<IJournalItem>>>)e.Result)
            {
                TreeNode groupNode = SearchTreeView.Nodes.Add(group.Key);
                foreach (IJournalItem item in group.Value)
                {
                    groupNode.Nodes.Add(item.Node);
                    count++;
                }
                groupNode.Expand();
            }
            SearchTreeView.EndUpdate();
            // With zero matches the checkbox is disabled, and buttonSearchJournal_Click then
            // ignores its ticked state.
            SearchWithinResultsCheckBox.Enabled = count > 0;
            SearchProgressLabel.Text = count + " found";
        }

        #endregion
    }
}
