using System;
using System.Collections.Generic;

namespace JaltaVan.Core
{
    /// <summary>
    /// What every collection of journal items offers, so the journal can treat them alike.
    /// </summary>
    public interface IJournalItemCollection
    {
        JournalItemType ItemType { get; }
        int Count { get; }
        List<JournalNode> Nodes { get; }

        void AddItem(IJournalItem toAdd);
        IJournalItem GetItemAt(int idx);
        IJournalItem GetItem(string id);

        /// <summary>
        /// Removes the item and every reference to it across the journal.
        /// </summary>
        void Remove(string id);
        void RemoveAllReferencesTo(string id);
        void SwitchAllReferences(string fromId, string toId);
        IDCollection Search(SearchArguments searchArgs);
        void CleanIds();
    }
}
