/*
 * Holds one journal's people; the base class's New calls Own, which sets each new person's Owner
 * to this collection.
 */
using System;

namespace JaltaVan.Core
{
    /// <summary>
    /// Holds the people of one journal.
    /// </summary>
    [Serializable]
    public sealed class PersonCollection : JournalItemCollection<Person, PersonCollection>
    {
        public PersonCollection()
        {
            // Set here because the Unsecure filter copies ItemType itself onto the collections it
            // builds.
            this.ItemType = JournalItemType.Person;
        }

        protected override void Own(Person person)
        {
            person.Owner = this;
        }
    }
}
