using System;
using System.Collections;

namespace Xjs.Core
{
    /// <summary>
    /// A collection of old-format entry nodes.
    /// </summary>
    public class EntryNodeCollection : CollectionBase
    {
        public EntryNode this[int index]
        {
            get { return (EntryNode)List[index]; }
        }

        public void Add(EntryNode node)
        {
            List.Add(node);
        }
    }
}
