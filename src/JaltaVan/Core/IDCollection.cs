using System;
using System.Collections.Generic;

namespace JaltaVan.Core
{
    /// <summary>
    /// An ordered list of item IDs, as items keep their links to other items.
    /// </summary>
    [Serializable]
    public sealed class IDCollection : List<string>
    {
        /// <summary>
        /// Replaces every fromId with toId in place, keeping the position of the first occurrence
        /// and dropping later duplicates, so [a,b,c] with b to a gives [a,c]. Returns this list.
        /// </summary>
        public IDCollection Switch(string fromId, string toId)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i] == fromId)
                {
                    this[i] = toId;
                }
            }
            for (int i = this.Count - 1; i > 0; i--)
            {
                if (this.IndexOf(this[i]) < i)
                {
                    this.RemoveAt(i);
                }
            }
            return this;
        }
    }
}
