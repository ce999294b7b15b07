/*
 * Builds the side panes' trees from the journal's node lists and rebuilds a pane whenever either
 * of its two organize combo boxes changes. The tree handlers share LastSelectedTree, which is set
 * on enter, mouse down and key down, so that rename, delete and context menu commands act on the
 * tree the user last touched. Double click opens an item's tab. Label edits go through RenameItem,
 * which renames the item and rewrites every node showing it in every tree found by walking the
 * form's controls. Drag and drop adds item nodes to the open item's tag trees, using a table of
 * which tree takes which node types while its tab is editing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using JaltaVan.Core;
using JaltaVan.Tools;

namespace JaltaVan
{
    public partial class FormMain : Form
    {
        #region Panes

        /// <summary>
        /// The organization chosen by a pane's two combo boxes; no choice and "&lt;None&gt;" are None.
        /// </summary>
        private static List<JournalNodeType> Organization(ComboBox primary, ComboBox secondary)
        {
            // The list always has two entries, primary first and then secondary, and each one is
            // None when its box holds no parsable choice.
            List<JournalNodeType> organization = new List<JournalNodeType>();
            foreach (ComboBox box in new ComboBox[] { primary, secondary })
            {
                JournalNodeType type;
                // Convert.ToString of a null SelectedItem gives an empty string, which fails to
                // parse, so having no selection yields None. "<None>" also fails to parse because
                // of its angle brackets. Spaces are removed so that a display text with spaces
                // matches the enum member spelled without them.
                organization.Add(Enum.TryParse(Convert.ToString(box.SelectedItem).Replace(" ", string.Empty), out type) ? type : JournalNodeType.None);
            }
            return organization;
        }

        /// <summary>
        /// Each of these properties reads its pane's boxes when it is called, so the result always
        /// reflects the current selection.
        /// </summary>
        public List<JournalNodeType> EntriesOrganization
        {
            get { return Organization(EntriesOrganizePrimaryComboBox, EntriesOrganizeSecondaryComboBox); }
        }

        public List<JournalNodeType> PagesOrganization
        {
            get { return Organization(PagesOrganizePrimaryComboBox, PagesOrganizeSecondaryComboBox); }
        }

        public List<JournalNodeType> StoriesOrganization
        {
            get { return Organization(StoriesOrganizePrimaryComboBox, StoriesOrganizeSecondaryComboBox); }
        }

        public List<JournalNodeType> PlacesOrganization
        {
            get { return Organization(PlacesOrganizePrimaryComboBox, PlacesOrganizeSecondaryComboBox); }
        }

        public List<JournalNodeType> PeopleOrganization
        {
            get { return Organization(PeopleOrganizePrimaryComboBox, PeopleOrganizeSecondaryComboBox); }
        }

        public List<JournalNodeType> AttachmentsOrganization
        {
            get { return Organization(AttachmentsOrganizePrimaryComboBox, AttachmentsOrganizeSecondaryComboBox); }
        }

        /// <summary>
        /// Fills a pane's tree with the visible items' nodes under the organization; empty while no
        /// journal is loaded.
        /// </summary>
        private void FillPane(System.Windows.Forms.TreeView tree, List<JournalNode> nodes, List<JournalNodeType> organization)
        {
            // Redraw is suspended so that clearing the tree and re-adding every node paints only
            // once.
            tree.BeginUpdate();
            // The tree is cleared before the load check, so a pane is left empty when no journal
            // is loaded.
            tree.Nodes.Clear();
            if (MainJournal.Loaded)
            {
                // The filter casts each node's Tag to IJournalItem, so a Tag holding any other
                // type would throw here.
                foreach (JournalNode node in nodes.FindAll(n => MainJournal.IsVisible((IJournalItem)n.Tag)))
                {
                    // Each visible node is handed to Trees.AddNodeTo along with the pane's
                    // organization, and that call decides where the node lands in the tree.
                    Trees.AddNodeTo(tree.Nodes, node, organization);
                }
            }
            tree.EndUpdate();
        }

        public void FillEntries()
        {
            FillPane(EntriesTreeView, MainJournal.Entries.Nodes, EntriesOrganization);
        }

        public void FillPages()
        {
            FillPane(PagesTreeView, MainJournal.Pages.Nodes, PagesOrganization);
        }

        public void FillStories()
        {
            FillPane(StoriesTreeView, MainJournal.Stories.Nodes, StoriesOrganization);
        }

        public void FillPeople()
        {
            FillPane(PeopleTreeView, MainJournal.People.Nodes, PeopleOrganization);
        }

        public void FillAttachments()
        {
            // Unlike the other panes, the attachments pane is filled from RootedNodes rather than
            // Nodes.
            FillPane(AttachmentsTreeView, MainJournal.Attachments.RootedNodes, AttachmentsOrganization);
        }

        /// <summary>
        /// A change in either box rebuilds the whole pane; there is no incremental update.
        /// </summary>
        private void comboBoxOrganizeEntries_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillEntries();
        }

        private void comboBoxOrganizeEntriesSecondary_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillEntries();
        }

        private void PagesOrganizePrimaryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillPages();
        }

        private void PagesOrganizeSecondaryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillPages();
        }

        private void StoriesOrganizePrimaryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillStories();
        }

        private void StoriesOrganizeSecondaryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillStories();
        }

        private void PlacesOrganizePrimaryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillPlaces();
        }

        private void PlacesOrganizeSecondaryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillPlaces();
        }

        private void PeopleOrganizePrimaryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillPeople();
        }

        private void PeopleOrganizeSecondaryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillPeople();
        }

        private void AttachmentsOrganizePrimaryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillAttachments();
        }

        private void AttachmentsOrganizeSecondaryComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillAttachments();
        }

        #endregion

        #region Tree handlers

        /// <summary>
        /// Calls the action on every journal node of the nodes, at any depth.
        /// </summary>
        private static void ForEachNode(TreeNodeCollection nodes, Action<JournalNode> action)
        {
            // Walks depth first with the parent before its children. Nodes that are not
            // JournalNodes are not passed to the action, but their children are still visited.
            foreach (TreeNode node in nodes)
            {
                if (node is JournalNode)
                {
                    action((JournalNode)node);
                }
                ForEachNode(node.Nodes, action);
            }
        }

        /// <summary>
        /// Every tree of the window, panes and tabs.
        /// </summary>
        private List<System.Windows.Forms.TreeView> AllTrees(Control parent, List<System.Windows.Forms.TreeView> trees)
        {
            // Recurses through every control, including the children of a TreeView, and adds to
            // the same list it returns, so callers pass a new empty list.
            foreach (Control control in parent.Controls)
            {
                if (control is System.Windows.Forms.TreeView)
                {
                    trees.Add((System.Windows.Forms.TreeView)control);
                }
                AllTrees(control, trees);
            }
            return trees;
        }

        /// <summary>
        /// The selected node of the last used tree when it stands for an item (of one of the
        /// types, when any are given), else null.
        /// </summary>
        private JournalNode SelectedItemNode(params JournalNodeType[] types)
        {
            // LastSelectedTree is null until some tree has been entered, clicked or keyed.
            JournalNode node = LastSelectedTree == null ? null : LastSelectedTree.SelectedNode as JournalNode;
            // An empty ID marks a node that stands for no item. With no types given, any item node
            // qualifies. For example, SelectedItemNode(JournalNodeType.Story) returns null when an
            // Entry node is selected.
            return node != null && node.ID.Length > 0 && (types.Length == 0 || Array.IndexOf(types, node.NodeType) >= 0) ? node : null;
        }

        /// <summary>
        /// Opens the node's item in its tab.
        /// </summary>
        private void TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only nodes with an ID open anything.
            JournalNode node = e.Node as JournalNode;
            if (node == null || node.ID.Length == 0)
            {
                return;
            }
            switch (node.NodeType)
            {
                // Entries and pages both open through OpenEntry. Node types not listed here fall
                // through, and nothing happens.
                case JournalNodeType.Entry:
                case JournalNodeType.Page:
                    OpenEntry(node.ID);
                    break;
                case JournalNodeType.Story:
                    OpenStory(node.ID);
                    break;
                case JournalNodeType.Place:
                    OpenPlace(node.ID);
                    break;
                case JournalNodeType.Person:
                    OpenPerson(node.ID);
                    break;
                case JournalNodeType.Attachment:
                    OpenAttachment(node.ID);
                    break;
            }
        }

        private void TreeView_Enter(object sender, EventArgs e)
        {
            // Recording the tree here lets menu commands run later act on the tree that has focus.
            LastSelectedTree = (System.Windows.Forms.TreeView)sender;
        }

        /// <summary>
        /// Selects the node under the mouse, so the tree's context menu acts on it.
        /// </summary>
        private void TreeView_MouseDown(object sender, MouseEventArgs e)
        {
            LastSelectedTree = (System.Windows.Forms.TreeView)sender;
            // Without selecting the node on mouse down, a right click would leave the old
            // selection in place, and the context menu would act on that node instead.
            TreeNode node = LastSelectedTree.GetNodeAt(e.X, e.Y);
            if (node != null)
            {
                LastSelectedTree.SelectedNode = node;
            }
        }

        /// <summary>
        /// Delete does what the delete item of the tree's context menu does.
        /// </summary>
        private void TreeView_KeyDown(object sender, KeyEventArgs e)
        {
            LastSelectedTree = (System.Windows.Forms.TreeView)sender;
            // Delete does nothing when the selection is not an item node.
            if (e.KeyCode != Keys.Delete || SelectedItemNode() == null)
            {
                return;
            }
            ContextMenuStrip menu = LastSelectedTree.ContextMenuStrip;
            // The handler is chosen by the tree's context menu, so the Delete key always matches
            // that menu's delete item. A tree with no menu, or with a menu not listed here, gets
            // null.
            EventHandler delete = menu == EntryContextMenu ? deleteEntryToolStripMenuItem_Click
                : menu == StoryContextMenu ? deleteStoryToolStripMenuItem_Click
                : menu == PlaceContextMenu ? deletePlaceToolStripMenuItem_Click
                : menu == PersonContextMenu ? deletePersonToolStripMenuItem_Click
                : menu == AttachmentContextMenu ? removeAttachmentToolStripMenuItem_Click
                : menu == CategoryContextMenu ? removeCategoryToolStripMenuItem_Click
                : (EventHandler)null;
            if (delete != null)
            {
                // The tree is passed as sender. Handled is set only when a delete actually ran.
                delete(sender, EventArgs.Empty);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only item nodes can be renamed.
        /// </summary>
        private void TreeView_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            JournalNode node = e.Node as JournalNode;
            // Cancelling here keeps grouping and other non-item nodes from entering edit mode.
            e.CancelEdit = node == null || node.ID.Length == 0;
        }

        /// <summary>
        /// Renames the item and every node showing it; an empty name is refused.
        /// </summary>
        private void TreeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            JournalNode node = e.Node as JournalNode;
            // The label is null when the user cancels the edit, and then nothing changes.
            if (e.Label == null || node == null || node.ID.Length == 0)
            {
                return;
            }
            // The control's own edit is always cancelled. RenameItem writes the trimmed name to
            // every node showing the item, this one included. When the name is refused, the label
            // reverts.
            e.CancelEdit = true;
            if (e.Label.Trim().Length == 0)
            {
                MessageBox.Show(this, "The name cannot be empty.", "Rename", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The name is trimmed, so "  Trip  " is stored as "Trip".
            RenameItem(node.ID, e.Label.Trim());
        }

        /// <summary>
        /// Renames the item (an attachment's file on disk too) and updates every tree node
        /// showing it.
        /// </summary>
        public void RenameItem(string id, string name)
        {
            IJournalItem item = MainJournal.GetItem(id);
            // An attachment's ID can change on rename, which is why the node IDs below are rebuilt
            // from item.ID and not from the old id.
            if (item is Attachment)
            {
                ((Attachment)item).Rename(name);
            }
            else
            {
                item.Name = name;
            }
            // The item is stamped as modified and the journal is marked changed.
            item.DateModified = DateTime.Now;
            MainJournal.Changed = true;
            // The tab showing the item shows the new name, so that its Apply keeps it.
            int tab = Array.IndexOf(new IJournalItem[] { MainEntry, MainStory, MainPlace, MainPerson, MainAttachment }, item);
            if (tab >= 0)
            {
                new Control[] { EntryTitleTextBox, StoryTitleTextBox, PlaceNameTextBox, PersonNameTextBox, AttachmentNameTextBox }[tab].Text = item.Name;
            }
            foreach (System.Windows.Forms.TreeView tree in AllTrees(this, new List<System.Windows.Forms.TreeView>()))
            {
                ForEachNode(tree.Nodes, node =>
                {
                    // Matches the item's own node, and also any node whose ID continues with a
                    // directory separator after the old id. For example, when "a" becomes "b", the
                    // node "a\x.jpg" becomes "b\x.jpg" through item.ID plus the remainder of the
                    // old ID after id.Length.
                    if (node.ID.Length > 0 && (node.ID == id || node.ID.StartsWith(id + System.IO.Path.DirectorySeparatorChar)))
                    {
                        node.ID = item.ID + node.ID.Substring(id.Length);
                        // The Tag is fetched again by the new ID, so the node holds the item as it
                        // is stored under that ID.
                        node.Tag = MainJournal.GetItem(node.ID);
                        node.Text = ((IJournalItem)node.Tag).Name;
                    }
                });
            }
        }

        private void TreeViewRenameNode_Click(object sender, EventArgs e)
        {
            JournalNode node = SelectedItemNode();
            // An edit starts only in trees with LabelEdit turned on, and BeforeLabelEdit still
            // refuses non-item nodes.
            if (node != null && LastSelectedTree.LabelEdit)
            {
                node.BeginEdit();
            }
        }

        private void TreeView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            JournalNode node = e.Item as JournalNode;
            // Both Move and Link are offered, but the drop targets here only ever accept Move.
            if (node != null && node.ID.Length > 0)
            {
                ((Control)sender).DoDragDrop(node, DragDropEffects.Move | DragDropEffects.Link);
            }
        }

        /// <summary>
        /// The item node being dragged when the tree can take it: a tag tree of the open item,
        /// while it is edited, of the node types it holds; else null.
        /// </summary>
        private JournalNode DroppedNode(object sender, DragEventArgs e, out Action<string> add)
        {
            add = null;
            JournalNode node = e.Data.GetData(typeof(JournalNode)) as JournalNode;
            System.Windows.Forms.TreeView tree = (System.Windows.Forms.TreeView)sender;
            // A drop back onto the node's own tree is refused, and so is a non-item node.
            if (node == null || node.TreeView == tree || node.ID.Length == 0)
            {
                return null;
            }
            // Pages count as entries for every tree that takes entries.
            JournalNodeType[] entries = { JournalNodeType.Entry, JournalNodeType.Page };
            JournalNodeType[] people = { JournalNodeType.Person };
            JournalNodeType[] places = { JournalNodeType.Place };
            JournalNodeType[] stories = { JournalNodeType.Story };
            JournalNodeType[] attachments = { JournalNodeType.Attachment };
            // The tab's status, the node types the tree holds and how an item is added to it.
            object[][] table =
            {
                new object[] { EntryPeopleTreeView, EntryStatus, people, null },
                new object[] { EntryAttachmentsTreeView, EntryStatus, attachments, null },
                new object[] { StoryEntriesTreeView, StoryStatus, entries, null },
                new object[] { StoryPeopleTreeView, StoryStatus, people, null },
                new object[] { StoryPlacesTreeView, StoryStatus, places, null },
                new object[] { PlaceSubplacesTreeView, PlaceStatus, places, null },
                new object[] { PlacePeopleTreeView, PlaceStatus, people, null },
                new object[] { PlaceEntriesTreeView, PlaceStatus, entries, (Action<string>)(id => AddPlaceEntries(MainPlace.ID, new IDCollection { id })) },
                new object[] { PlaceStoriesTreeView, PlaceStatus, stories, (Action<string>)(id => AddPlaceStories(MainPlace.ID, new IDCollection { id })) },
                new object[] { PlaceAttachmentsTreeView, PlaceStatus, attachments, (Action<string>)(id => AddPlaceAttachments(MainPlace.ID, new IDCollection { id })) },
                new object[] { PersonEntriesTreeView, PersonStatus, entries, null },
                new object[] { PersonStoriesTreeView, PersonStatus, stories, null },
                new object[] { PersonAttachmentsTreeView, PersonStatus, attachments, null },
                new object[] { AttachmentEntriesTreeView, AttachmentStatus, entries, null },
                new object[] { AttachmentPeopleTreeView, AttachmentStatus, people, null }
            };
            // Rows are matched by tree reference, so a tree that is not in the table refuses every
            // drop.
            object[] row = Array.Find(table, r => r[0] == tree);
            // A drop is refused unless the tab is editing and the node type is listed for the
            // tree. For example, a Person dragged onto StoryPlacesTreeView is refused because that
            // tree lists only places. The subplaces tree also refuses the open place itself.
            if (row == null || (StatusType)row[1] != StatusType.Editing || Array.IndexOf((JournalNodeType[])row[2], node.NodeType) < 0
                || (tree == PlaceSubplacesTreeView && node.ID == MainPlace.ID))
            {
                return null;
            }
            // Rows with a null action fall back to replacing the item's node in the target tree.
            // The place rows instead call the AddPlace methods with a one-id IDCollection.
            add = (Action<string>)row[3] ?? (id => Trees.ReplaceNodeIn(tree.Nodes, MainJournal.GetItem(id).Node, true));
            return node;
        }

        private void TreeView_DragEnter(object sender, DragEventArgs e)
        {
            Action<string> add;
            // The drop check runs in full on every enter and on every move over the tree, so the
            // cursor effect always matches the current target. The add action is not used here.
            e.Effect = DroppedNode(sender, e, out add) == null ? DragDropEffects.None : DragDropEffects.Move;
        }

        private void TreeView_DragOver(object sender, DragEventArgs e)
        {
            // DragOver delegates to DragEnter so that the same check runs on each move.
            TreeView_DragEnter(sender, e);
        }

        /// <summary>
        /// Adds the dropped item to the open item's tag tree; the tab's Save writes it to both items.
        /// </summary>
        private void TreeView_DragDrop(object sender, DragEventArgs e)
        {
            Action<string> add;
            // The check runs again on drop, so a drop never adds what DragEnter would have
            // refused.
            JournalNode node = DroppedNode(sender, e, out add);
            if (node != null)
            {
                add(node.ID);
            }
        }

        #endregion
    }
}
