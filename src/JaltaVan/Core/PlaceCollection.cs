using System;

namespace JaltaVan.Core
{
    /// <summary>
    /// Holds the places of one journal.
    /// </summary>
    [Serializable]
    public sealed class PlaceCollection : JournalItemCollection<Place, PlaceCollection>
    {
        public PlaceCollection()
        {
            this.ItemType = JournalItemType.Place;
        }

        /// <summary>
        /// Returns -1 when no place has the ID.
        /// </summary>
        public int IndexOf(string id)
        {
            return this.FindIndex(p => p.ID == id);
        }

        protected override void Own(Place place)
        {
            place.Owner = this;
        }
    }
}
