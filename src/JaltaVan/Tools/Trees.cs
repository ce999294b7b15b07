using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JaltaVan.Core;

namespace JaltaVan.Tools
{
    /// <summary>
    /// Helpers for trees of JournalNodes: item nodes carry an ID, group nodes (which a tree is
    /// organized by) have an empty ID.
    /// </summary>
    public static class Trees
    {
        /// <summary>
        /// The IDs of the item nodes in tree order (depth first), each once.
        /// </summary>
        public static IDCollection GetIDs(TreeNodeCollection nodes)
        {
            IDCollection ids = new IDCollection();
            foreach (TreeNode node in nodes)
            {
                JournalNode journalNode = node as JournalNode;
                if (journalNode != null && !string.IsNullOrEmpty(journalNode.ID) && !ids.Contains(journalNode.ID))
                {
                    ids.Add(journalNode.ID);
                }
                ids.AddRange(GetIDs(node.Nodes).FindAll(id => !ids.Contains(id)));
            }
            return ids;
        }

        /// <summary>
        /// Puts the node where nodes with the same ID are (at any depth), instead of adding a
        /// second one; when there is none it is added at the top if add is true.
        /// </summary>
        public static void ReplaceNodeIn(TreeNodeCollection nodes, JournalNode node, bool add)
        {
            if (!Replace(nodes, node, false) && add)
            {
                nodes.Add(node);
            }
        }

        /// <summary>
        /// Removes every node with the ID (at any depth), and group nodes left empty by it.
        /// </summary>
        public static void RemoveNodeFrom(TreeNodeCollection nodes, string id)
        {
            for (int i = nodes.Count - 1; i >= 0; i--)
            {
                JournalNode node = nodes[i] as JournalNode;
                if (node != null && node.ID == id)
                {
                    nodes.RemoveAt(i);
                }
                else if (nodes[i].Nodes.Count > 0)
                {
                    RemoveNodeFrom(nodes[i].Nodes, id);
                    if (node != null && string.IsNullOrEmpty(node.ID) && node.Nodes.Count == 0)
                    {
                        nodes.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Adds an item's node below one group node per level of the organization (created when
        /// missing, in order of their text); an item in several groups of a level (categories,
        /// people, stories) gets a copy of its node in each. None levels are skipped.
        /// </summary>
        public static void AddNodeTo(TreeNodeCollection nodes, JournalNode node, List<JournalNodeType> organization)
        {
            AddNodeTo(nodes, node, organization, 0);
        }

        private static void AddNodeTo(TreeNodeCollection nodes, JournalNode node, List<JournalNodeType> organization, int level)
        {
            if (level == organization.Count)
            {
                nodes.Add(node);
                return;
            }
            JournalNodeType type = organization[level];
            if (type == JournalNodeType.None)
            {
                AddNodeTo(nodes, node, organization, level + 1);
                return;
            }
            List<string> groups = GroupsOf((JournalItem)node.Tag, type);
            for (int i = 0; i < groups.Count; i++)
            {
                int index = 0;
                JournalNode group = null;
                for (; index < nodes.Count && group == null; index++)
                {
                    JournalNode other = nodes[index] as JournalNode;
                    if (other != null && string.IsNullOrEmpty(other.ID) && other.NodeType == type && string.CompareOrdinal(other.Text, groups[i]) >= 0)
                    {
                        group = other.Text == groups[i] ? other : new JournalNode(type, string.Empty, groups[i], null);
                        if (group != other)
                        {
                            nodes.Insert(index, group);
                        }
                    }
                }
                if (group == null)
                {
                    group = new JournalNode(type, string.Empty, groups[i], null);
                    nodes.Add(group);
                }
                AddNodeTo(group.Nodes, i == 0 ? node : (JournalNode)node.Clone(), organization, level + 1);
            }
        }

        /// <summary>
        /// The names of the groups that the item belongs to at one organization level, or
        /// "&lt;None&gt;".
        /// </summary>
        private static List<string> GroupsOf(JournalItem item, JournalNodeType type)
        {
            List<string> groups = new List<string>();
            Journal journal = item.Journal;
            Entry entry = item as Entry;
            Person person = item as Person;
            Story story = item as Story;
            switch (type)
            {
                case JournalNodeType.Date:
                    groups.Add(item.DateCreated.ToString("yyyy-MM MMMM"));
                    break;
                case JournalNodeType.Alphabetic:
                    groups.Add(item.Name.Length > 0 && char.IsLetter(item.Name[0]) ? char.ToUpper(item.Name[0]).ToString() : "#");
                    break;
                case JournalNodeType.Secure:
                    groups.Add(item.Secure ? "Secure" : "Unsecure");
                    break;
                case JournalNodeType.Status:
                    groups.Add(item.Status == CompletionStatusType.Complete ? "Complete" : "In Progress");
                    break;
                case JournalNodeType.Category:
                    AddNames(groups, journal.Categories, entry != null ? entry.CategoryIDs : story != null ? story.CategoryIDs : null);
                    break;
                case JournalNodeType.Person:
                    AddNames(groups, journal.People, entry != null ? entry.PersonIDs : null);
                    break;
                case JournalNodeType.Place:
                    string placeID = entry != null ? entry.PlaceID : person != null ? person.PlaceID : item is Attachment ? ((Attachment)item).PlaceID : null;
                    AddNames(groups, journal.Places, new IDCollection { placeID });
                    break;
                case JournalNodeType.Story:
                    AddNames(groups, journal.Stories, journal.Stories.FindAll(s => s.EntryIDs.Contains(item.ID)).ConvertAll(s => s.ID));
                    break;
                case JournalNodeType.Importance:
                    groups.Add(entry != null ? entry.Importance : null);
                    break;
                case JournalNodeType.InputType:
                    groups.Add(entry != null ? entry.InputType.ToString() : null);
                    break;
                case JournalNodeType.Mood:
                    groups.Add(entry != null ? entry.Mood : null);
                    break;
                case JournalNodeType.Gender:
                    groups.Add(person != null ? person.Gender : null);
                    break;
                case JournalNodeType.Relationship:
                    groups.Add(person != null ? person.Relationship : null);
                    break;
            }
            groups.RemoveAll(string.IsNullOrEmpty);
            if (groups.Count == 0)
            {
                groups.Add("<None>");
            }
            return groups;
        }

        private static void AddNames(List<string> groups, IJournalItemCollection items, List<string> ids)
        {
            foreach (string id in ids ?? new List<string>())
            {
                IJournalItem item = items.GetItem(id);
                if (item != null && item.Journal.IsVisible(item) && !groups.Contains(item.Name))
                {
                    groups.Add(item.Name);
                }
            }
        }

        /// <summary>
        /// Puts the node (or copies of it) in place of nodes with its ID; true when any was found.
        /// </summary>
        private static bool Replace(TreeNodeCollection nodes, JournalNode node, bool found)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                JournalNode other = nodes[i] as JournalNode;
                if (other != null && !string.IsNullOrEmpty(node.ID) && other.ID == node.ID)
                {
                    nodes.RemoveAt(i);
                    nodes.Insert(i, found ? (JournalNode)node.Clone() : node);
                    found = true;
                }
                else
                {
                    found = Replace(nodes[i].Nodes, node, found);
                }
            }
            return found;
        }
    }
}
