/*
 * A typed wrapper over CollectionBase holding Category objects, with a casting index getter and an
 * appending Add.
 */
using System;
using System.Collections;

namespace Xjs.Core
{
    /// <summary>
    /// A collection of old-format categories.
    /// </summary>
    public class CategoryCollection : CollectionBase
    {
        public Category this[int index]
        {
            get { return (Category)List[index]; }
        }

        public void Add(Category category)
        {
            List.Add(category);
        }
    }
}
