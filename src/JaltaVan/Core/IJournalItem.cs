using System;

namespace JaltaVan.Core
{
    /// <summary>
    /// What every journal item (entry, page, story, place, person, attachment, category) offers.
    /// </summary>
    public interface IJournalItem
    {
        JournalItemType ItemType { get; }
        string ID { get; set; }
        string Name { get; set; }
        DateTime DateCreated { get; set; }
        DateTime DateModified { get; set; }
        bool Secure { get; set; }
        CompletionStatusType Status { get; set; }
        Journal Journal { get; }

        /// <summary>
        /// A new node for the item alone.
        /// </summary>
        JournalNode Node { get; }

        /// <summary>
        /// A new node for the item with the nodes of its sub-items below it.
        /// </summary>
        JournalNode RootedNode { get; }

        bool Search(SearchArguments searchArgs);
        void CleanIds();
    }
}
