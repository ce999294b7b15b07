/*
 * Typed collection of categories that fixes ItemType and, through Own, sets each category's Owner
 * so it can reach its journal.
 */
using System;

namespace JaltaVan.Core
{
    /// <summary>
    /// Holds the categories of one journal.
    /// </summary>
    [Serializable]
    public sealed class CategoryCollection : JournalItemCollection<Category, CategoryCollection>
    {
        public CategoryCollection()
        {
            this.ItemType = JournalItemType.Category;
        }

        protected override void Own(Category category)
        {
            category.Owner = this;
        }
    }
}
