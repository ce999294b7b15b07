using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JaltaVan.Core
{
    /// <summary>
    /// A place. Places nest: ParentID names the region, ChildrenIDs are read from the places
    /// whose region this is.
    /// </summary>
    [Serializable]
    public sealed class Place : JournalItem
    {
        [XmlIgnore]
        public PlaceCollection Owner;

        public string ParentID { get; set; } = string.Empty;

        /// <summary>
        /// The attachment shown as the place's picture; empty for none.
        /// </summary>
        public string PictureID { get; set; } = string.Empty;

        /// <summary>
        /// 0 for an address, 1 for coordinates, -1 for none.
        /// </summary>
        public int LocationType { get; set; } = -1;

        public string Latitude { get; set; } = string.Empty;
        public string Longitude { get; set; } = string.Empty;

        public IDCollection AttachmentIDs { get; set; } = new IDCollection();
        public IDCollection StoryIDs { get; set; } = new IDCollection();
        public IDCollection EntryIDs { get; set; } = new IDCollection();
        public IDCollection PersonIDs { get; set; } = new IDCollection();

        /// <summary>
        /// Kept as an extension, so it is encrypted while the place is secure.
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

        [XmlIgnore]
        public string Address
        {
            get
            {
                return this.GetText("Address");
            }
            set
            {
                this.SetText("Address", value);
            }
        }

        /// <summary>
        /// The IDs of the subplaces, in the order of the journal's places.
        /// </summary>
        [XmlIgnore]
        public IDCollection ChildrenIDs
        {
            get
            {
                IDCollection ids = new IDCollection();
                foreach (JournalItem child in this.Children)
                {
                    ids.Add(child.ID);
                }
                return ids;
            }
        }

        public override JournalItemType ItemType
        {
            get
            {
                return JournalItemType.Place;
            }
        }

        public override Journal Journal
        {
            get
            {
                return this.Owner == null ? null : this.Owner.journal;
            }
        }

        internal override JournalItem Parent
        {
            get
            {
                return this.Journal == null ? null : this.Journal.Places.Get(this.ParentID);
            }
        }

        internal override IEnumerable<JournalItem> Children
        {
            get
            {
                return this.Journal.Places.FindAll(p => p.ParentID == this.ID);
            }
        }

        internal override IDCollection[] Links
        {
            get
            {
                return new IDCollection[] { this.AttachmentIDs, this.StoryIDs, this.EntryIDs, this.PersonIDs };
            }
        }

        protected override void SwitchLinks(string fromId, string toId)
        {
            this.ParentID = Switched(this.ParentID, fromId, toId);
            this.PictureID = Switched(this.PictureID, fromId, toId);
        }
    }
}
