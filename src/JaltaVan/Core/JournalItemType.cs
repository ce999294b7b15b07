using System;

namespace JaltaVan.Core
{
    /// <summary>
    /// The kinds of journal item. Each value equals the JournalNodeType of the same name, so an
    /// item type casts to the type of its node.
    /// </summary>
    public enum JournalItemType
    {
        None,
        Entry,
        Page,
        Story,
        Place,
        Person,
        Attachment,
        Category
    }
}
