/*
 * Holds one search's options as public fields that callers set directly: item kinds, date limits,
 * search terms and the journal being searched.
 */
using System;
using System.Collections.Generic;
using JaltaVan.Core;

namespace JaltaVan.Core
{
    /// <summary>
    /// Stores information about the arguments for a search.
    /// </summary>
    public class SearchArguments
    {
        public bool WithinResults = false;
        public bool SearchEntries = false;
        public bool SearchPages = false;
        public bool SearchAttachments = false;
        public bool SearchStories = false;
        public bool SearchPlaces = false;
        public bool SearchPeople = false;

        public bool LimitDateCreated = false;
        public bool LimitDateModified = false;

        public bool LimitDateIs = false;
        public bool LimitDateAfter = false;
        public bool LimitDateBefore = false;
        public bool LimitDateBetween = false;

        public bool LimitUnsecure = false;

        /// <summary>
        /// Extension.Search lowercases an extension's name and value but not these terms, so a term
        /// with capitals never matches there; add terms in lower case.
        /// </summary>
        public List<string> Values = new List<string>();
        public DateTime FirstDate = DateTime.MinValue;
        public DateTime SecondDate = DateTime.MinValue;

        public Journal SearchingJournal = new Journal();

        /// <summary>
        /// The field initializer's new Journal is built first, then replaced here; null is not
        /// rejected.
        /// </summary>
        public SearchArguments(Journal searchJournal)
        {
            SearchingJournal = searchJournal;
        }
    }
}
