using System;

namespace JaltaVan.Core
{
    /// <summary>
    /// What a node of a journal tree stands for: an item, or a group that a tree is organized by.
    /// The value is also the node's index in the node image list.
    /// </summary>
    public enum JournalNodeType
    {
        None,
        Entry,
        Page,
        Story,
        Place,
        Person,
        Attachment,
        Category,
        Date,
        Alphabetic,
        Importance,
        Secure,
        InputType,
        Gender,
        Relationship,
        Status,
        Mood
    }
}
