using System;

namespace JaltaVan.Core
{
    /// <summary>
    /// The state of an item's screen or input control: nothing loaded, shown read-only, being
    /// edited, or newly created and not yet applied.
    /// </summary>
    public enum StatusType
    {
        Unloaded,
        Viewing,
        Editing,
        New
    }
}
