/*
 * Holds a journal's stories as a list and answers questions about them: lookups by ID, filtered
 * sub-collections by date, security and completion status, and searches that return IDs. Each
 * filtered collection is new but shares the same Story objects, and it copies the journal
 * reference so that its own New and Remove still reach the journal. Reference upkeep runs across
 * all stories. RemoveAllReferencesTo drops an ID from each story's entry, category, person and
 * place lists, and SwitchAllReferences rewrites one ID to another in those lists. The journal
 * field must be assigned before New or Remove is used, since both dereference it.
 */
#region Using Directives

using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Diagnostics;
using JaltaVan.Tools;

#endregion

namespace JaltaVan.Core
{
	[Serializable]
	public sealed class StoryCollection : List<Story>, IJournalItemCollection
	{
		/// <summary>
		/// Kept out of XML serialization. New reads the new ID and the defaults from it, and Remove
		/// forwards reference cleanup to it, so it has to be assigned after the collection is
		/// loaded or created.
		/// </summary>
		[XmlIgnore]
		public Journal journal;

		[XmlIgnore]
		public JournalItemType ItemType
		{
			get
			{
				return JournalItemType.Story;
			}
		}

		/// <summary>
		/// Linear scan using ordinal string equality on IDs; it returns true at the first match.
		/// </summary>
		public bool Contains( string id )
		{
			foreach ( Story story in this )
			{
				if ( story.ID == id )
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Returns the first story with the given ID, or null when none matches; Remove and GetItem
		/// rely on that null.
		/// </summary>
		public Story Get( string id )
		{
			foreach ( Story story in this )
			{
				if ( story.ID == id )
				{
					return story;
				}
			}
			return null;
		}

		/// <summary>
		/// Keeps this collection's order, not the order of ids, and skips stories whose ID is
		/// absent from ids.
		/// </summary>
		public StoryCollection Get( IDCollection ids )
		{
			StoryCollection stories = new StoryCollection();
			stories.journal = this.journal;
			foreach ( Story story in this )
			{
				if ( ids.Contains( story.ID ) )
				{
					stories.Add( story );
				}
			}
			return stories;
		}

		/// <summary>
		/// Finds the story by ID and then asks the base list for its position, so the list is
		/// walked twice. Returns -1 when no ID matches.
		/// </summary>
		public int IndexOf( string id )
		{
			foreach ( Story story in this )
			{
				if ( story.ID == id )
				{
					return this.IndexOf( story );
				}
			}
			return -1;
		}

		/// <summary>
		/// The same ID is checked in all four reference lists because it may name an entry, a
		/// category, a person or a place.
		/// </summary>
		public void RemoveAllReferencesTo( string id )
		{
			foreach ( Story story in this )
			{
				#region References

				#region Entries
				if ( story.EntryIDs.Contains( id ) )
				{
					story.EntryIDs.Remove( id );
				}
				#endregion

				#region Categories
				if ( story.CategoryIDs.Contains( id ) )
				{
					story.CategoryIDs.Remove( id );
				}
				#endregion

				#region People
				if ( story.PersonIDs.Contains( id ) )
				{
					story.PersonIDs.Remove( id );
				}
				#endregion

				#region Places
				if ( story.PlaceIDs.Contains( id ) )
				{
					story.PlaceIDs.Remove( id );
				}
				#endregion

				#endregion
			}
		}

		/// <summary>
		/// Each list is replaced by the collection that Switch returns, not edited in place.
		/// </summary>
		public void SwitchAllReferences( string fromId, string toId )
		{
			foreach ( Story story in this )
			{
				#region References

				#region Entries
				// A story whose own ID is toId is left alone so it is never made to reference
				// itself.
				if ( story.EntryIDs.Contains( fromId ) && toId != story.ID )
				{
					story.EntryIDs = story.EntryIDs.Switch( fromId, toId );
				}
				#endregion

				#region Categories
				if ( story.CategoryIDs.Contains( fromId ) && toId != story.ID )
				{
					story.CategoryIDs = story.CategoryIDs.Switch( fromId, toId );
				}
				#endregion

				#region People
				if ( story.PersonIDs.Contains( fromId ) && toId != story.ID )
				{
					story.PersonIDs = story.PersonIDs.Switch( fromId, toId );
				}
				#endregion

				#region Places
				if ( story.PlaceIDs.Contains( fromId ) && toId != story.ID )
				{
					story.PlaceIDs = story.PlaceIDs.Switch( fromId, toId );
				}
				#endregion

				#endregion
			}
		}

		/// <summary>
		/// Builds a story but does not add it; the caller adds it once it is filled in. Each read
		/// yields a fresh story with a new journal ID and the journal's default security and
		/// status.
		/// </summary>
		public Story New
		{
			get
			{
				Story story = new Story();
				story.Owner = this;
				story.DateCreated = DateTime.Now;
				story.ID = this.journal.NewID;

                story.Secure = this.journal.ProtectByDefault;
                story.Status = this.journal.DefaultCompleteStatus;

				return story;
			}
		}

		/// <summary>
		/// The journal-wide reference cleanup runs even when no story has this ID.
		/// </summary>
		public void Remove( string id )
		{
			Story ToRemove = this.Get( id );
			if ( ToRemove != null )
			{
				this.Remove( ToRemove );
			}
			journal.RemoveAllReferencesWith( id );
		}

		#region Date Range
		/// <summary>
		/// Comparisons use the Date part only, so the time of day is ignored. A story created late
		/// on the given day still matches.
		/// </summary>
		public StoryCollection GetCreatedOnDate( DateTime date )
		{
			StoryCollection stories = new StoryCollection();
			stories.journal = this.journal;
			foreach ( Story story in this )
			{
				if ( story.DateCreated.Date == date.Date )
				{
					stories.Add( story );
				}
			}
			return stories;
		}

		public StoryCollection GetCreatedBeforeDate( DateTime date )
		{
			StoryCollection stories = new StoryCollection();
			stories.journal = this.journal;
			foreach ( Story story in this )
			{
				if ( story.DateCreated.Date < date.Date )
				{
					stories.Add( story );
				}
			}
			return stories;
		}

		public StoryCollection GetCreatedAfterDate( DateTime date )
		{
			StoryCollection stories = new StoryCollection();
			stories.journal = this.journal;
			foreach ( Story story in this )
			{
				if ( story.DateCreated.Date > date.Date )
				{
					stories.Add( story );
				}
			}
			return stories;
		}

		/// <summary>
		/// Both bounds are exclusive. With from on day 1 and to on day 3, only stories created on
		/// day 2 are returned, and adjacent days give an empty result.
		/// </summary>
		public StoryCollection GetCreatedBetweenDates( DateTime from, DateTime to )
		{
			StoryCollection stories = new StoryCollection();
			stories.journal = this.journal;
			foreach ( Story story in this )
			{
				if ( story.DateCreated.Date > from.Date && story.DateCreated.Date < to.Date )
				{
					stories.Add( story );
				}
			}
			return stories;
		}

		public StoryCollection GetModifiedOnDate( DateTime date )
		{
			StoryCollection stories = new StoryCollection();
			stories.journal = this.journal;
			foreach ( Story story in this )
			{
				if ( story.DateModified.Date == date.Date )
				{
					stories.Add( story );
				}
			}
			return stories;
		}

		public StoryCollection GetModifiedBeforeDate( DateTime date )
		{
			StoryCollection stories = new StoryCollection();
			stories.journal = this.journal;
			foreach ( Story story in this )
			{
				if ( story.DateModified.Date < date.Date )
				{
					stories.Add( story );
				}
			}
			return stories;
		}

		public StoryCollection GetModifiedAfterDate( DateTime date )
		{
			StoryCollection stories = new StoryCollection();
			stories.journal = this.journal;
			foreach ( Story story in this )
			{
				if ( story.DateModified.Date > date.Date )
				{
					stories.Add( story );
				}
			}
			return stories;
		}

		/// <summary>
		/// Uses the same exclusive bounds as GetCreatedBetweenDates, applied to DateModified.
		/// </summary>
		public StoryCollection GetModifiedBetweenDates( DateTime from, DateTime to )
		{
			StoryCollection stories = new StoryCollection();
			stories.journal = this.journal;
			foreach ( Story story in this )
			{
				if ( story.DateModified.Date > from.Date && story.DateModified.Date < to.Date )
				{
					stories.Add( story );
				}
			}
			return stories;
		}
		#endregion

		/// <summary>
		/// Returns only the IDs of stories whose own Search accepts the arguments, in collection
		/// order.
		/// </summary>
		public IDCollection Search( SearchArguments searchArgs )
		{
			IDCollection ids = new IDCollection();
			foreach ( Story s in this )
			{
				if ( s.Search( searchArgs ) )
				{
					ids.Add( s.ID );
				}
			}
			return ids;
		}

		#region Specialized Collections

		/// <summary>
		/// Each property in this region builds a new list on every read and is excluded from XML
		/// serialization. Adding to or removing from a result leaves this collection unchanged.
		/// </summary>
		[XmlIgnore]
		public List<JournalNode> Nodes
		{
			get
			{
				List<JournalNode> nodes = new List<JournalNode>();
				foreach ( Story s in this )
				{
					nodes.Add( s.Node );
				}
				return nodes;
			}
		}

		[XmlIgnore]
		public IDCollection Ids
		{
			get
			{
				IDCollection ids = new IDCollection();
				foreach ( Story s in this )
				{
					ids.Add( s.ID );
				}
				return ids;
			}
		}

		/// <summary>
		/// The filtered collections carry the journal reference, so New and Remove called on them
		/// still work.
		/// </summary>
		[XmlIgnore]
		public StoryCollection Secure
		{
			get
			{
				StoryCollection stories = new StoryCollection();
				stories.journal = this.journal;
				foreach ( Story s in this )
				{
					if ( s.Secure )
					{
						stories.Add( s );
					}
				}
				return stories;
			}
		}

		[XmlIgnore]
		public StoryCollection Unsecure
		{
			get
			{
				StoryCollection stories = new StoryCollection();
				stories.journal = this.journal;
				foreach ( Story s in this )
				{
					if ( !s.Secure )
					{
						stories.Add( s );
					}
				}
				return stories;
			}
		}

		[XmlIgnore]
		public StoryCollection InProgress
		{
			get
			{
				StoryCollection stories = new StoryCollection();
				stories.journal = this.journal;
				foreach ( Story s in this )
				{
					if ( s.Status == Core.CompletionStatusType.InProgress )
					{
						stories.Add( s );
					}
				}
				return stories;
			}
		}

		[XmlIgnore]
		public StoryCollection Complete
		{
			get
			{
				StoryCollection stories = new StoryCollection();
				stories.journal = this.journal;
				foreach ( Story s in this )
				{
					if ( s.Status == Core.CompletionStatusType.Complete )
					{
						stories.Add( s );
					}
				}
				return stories;
			}
        }
        #endregion

        /// <summary>
        /// Items of any other type are ignored without error.
        /// </summary>
        public void AddItem(IJournalItem toAdd)
        {
            if (toAdd.ItemType == Core.JournalItemType.Story)
            {
                this.Add((Story)toAdd);
            }
        }

        /// <summary>
        /// An out-of-range index throws from the list indexer.
        /// </summary>
        public IJournalItem GetItemAt(int idx)
        {
            return this[idx];
        }

        public IJournalItem GetItem(string id)
        {
            return this.Get(id);
        }

        /// <summary>
        /// Each story tidies its own ID lists; the collection only walks them.
        /// </summary>
        public void CleanIds()
        {
            foreach (Story s in this)
            {
                s.CleanIds();
            }
        }
	}
}
