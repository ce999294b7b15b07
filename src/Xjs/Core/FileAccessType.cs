using System;

namespace Xjs.Core
{
    /// <summary>
    /// How an attachment file can be opened.
    /// </summary>
    public enum FileAccessType
    {
        None,
        ReadOnly,
        Full
    }
}
