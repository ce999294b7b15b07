using System;

namespace Xjs.Core
{
    /// <summary>
    /// What an old-format entry file or node is.
    /// </summary>
    public enum EntryType
    {
        Undefined,
        Entry,
        Page
    }
}
