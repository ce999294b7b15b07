using System;

namespace JaltaVan.Core
{
    /// <summary>
    /// Whether the user has marked an item as finished.
    /// </summary>
    public enum CompletionStatusType
    {
        InProgress,
        Complete
    }
}
