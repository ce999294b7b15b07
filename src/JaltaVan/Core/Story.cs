using System;
using System.Xml.Serialization;

namespace JaltaVan.Core
{
    /// <summary>
    /// A story: an ordered list of entries, with its categories, people and places.
    /// </summary>
    [Serializable]
    public sealed class Story : JournalItem
    {
        [XmlIgnore]
        public StoryCollection Owner;

        public IDCollection EntryIDs { get; set; } = new IDCollection();
        public IDCollection CategoryIDs { get; set; } = new IDCollection();
        public IDCollection PersonIDs { get; set; } = new IDCollection();
        public IDCollection PlaceIDs { get; set; } = new IDCollection();

        /// <summary>
        /// Kept as an extension, so it is encrypted while the story is secure.
        /// </summary>
        [XmlIgnore]
        public string Description
        {
            get
            {
                return this.GetText("Description");
            }
            set
            {
                this.SetText("Description", value);
            }
        }

        public override JournalItemType ItemType
        {
            get
            {
                return JournalItemType.Story;
            }
        }

        public override Journal Journal
        {
            get
            {
                return this.Owner == null ? null : this.Owner.journal;
            }
        }

        internal override IDCollection[] Links
        {
            get
            {
                return new IDCollection[] { this.EntryIDs, this.CategoryIDs, this.PersonIDs, this.PlaceIDs };
            }
        }
    }
}
