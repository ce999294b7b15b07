/*
 * Tests the journal data model directly, without the main form: secure storage, removal of
 * references, tree grouping, search and ID lists. Each test makes journals in temporary folders
 * recorded in a list, and Dispose deletes them all afterwards; xUnit builds a new instance of the
 * class for every test and disposes it after.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using JaltaVan.Core;
using JaltaVan.Tools;
using Xunit;

namespace JaltaVan.Tests
{
    /// <summary>
    /// The journal's data model: secure storage, references, tree grouping, search, IDs.
    /// </summary>
    public class CoreTests : IDisposable
    {
        private readonly List<string> directories = new List<string>();

        private Journal NewJournal(string password)
        {
            // The "N" GUID format gives 32 hex digits with no dashes, so every journal folder name
            // is unique.
            string directory = Path.Combine(Path.GetTempPath(), "jv-" + Guid.NewGuid().ToString("N"));
            this.directories.Add(directory);
            return Journal.Create(directory, "Test", password);
        }

        public void Dispose()
        {
            this.directories.ForEach(d => Directory.Delete(d, true));
        }

        [Fact]
        public void SecureItemIsEncryptedInTheFileAndReadWithThePassword()
        {
            Journal journal = this.NewJournal("secret");
            Story story = journal.Stories.New;
            story.Name = "Holiday";
            journal.Stories.Add(story);
            // Secure is set after the story was added, so marking an existing item must still
            // encrypt it on save.
            story.Secure = true;
            story.Extensions.GetOrAdd("Note").Value = "hidden words";
            journal.Save();

            string file = Path.Combine(journal.Directory, Journal.FileName);
            string stored = XDocument.Load(file).Descendants("Extension").Single().Value;
            // Neither the plain text nor the password appears anywhere in the saved file.
            Assert.DoesNotContain("hidden", File.ReadAllText(file));
            Assert.DoesNotContain("secret", File.ReadAllText(file));
            // The stored value decrypts with the journal's password.
            Assert.Equal("hidden words", Cryptography.DecryptData(stored, "secret"));

            // Reloaded without a password, the journal is in low security: the secure story is
            // hidden and not found by search.
            Journal loaded = Journal.Load(journal.Directory);
            Story hidden = loaded.Stories.Get(story.ID);
            SearchArguments args = new SearchArguments(loaded);
            args.Values.Add("holiday");
            Assert.True(loaded.LowSecurity);
            Assert.False(loaded.IsVisible(hidden));
            Assert.Empty(loaded.Stories.Search(args));

            // A wrong password leaves the journal locked.
            Assert.False(loaded.Unlock("wrong"));
            Assert.True(loaded.LowSecurity);
            Assert.True(loaded.Unlock("secret"));
            Assert.True(loaded.IsVisible(hidden));
            Assert.Equal("hidden words", hidden.Extensions.Get("Note").Value);
            // Lowercase "holiday" finds "Holiday", so the search ignores case.
            Assert.Equal(new[] { story.ID }, loaded.Stories.Search(args));
        }

        [Fact]
        public void DeletingAnItemRemovesEveryReferenceToIt()
        {
            Journal journal = this.NewJournal(string.Empty);
            File.WriteAllText(Path.Combine(journal.AttachmentDirectory, "map.png"), "x");
            // Refresh picks up the file written straight into the folder; its ID is its file name.
            journal.Attachments.Refresh();
            Place place = journal.Places.New;
            place.PictureID = "map.png";
            place.AttachmentIDs.Add("map.png");
            journal.Places.Add(place);
            Place subplace = journal.Places.New;
            subplace.ParentID = place.ID;
            journal.Places.Add(subplace);
            Entry entry = journal.Entries.New;
            journal.Entries.Add(entry);
            Person person = journal.People.New;
            person.PlaceID = place.ID;
            person.EntryIDs.Add(entry.ID);
            journal.People.Add(person);
            Story story = journal.Stories.New;
            story.PlaceIDs.Add(place.ID);
            story.EntryIDs.Add(entry.ID);
            journal.Stories.Add(story);
            place.EntryIDs.Add(entry.ID);

            // Removing the attachment clears the place's picture and attachment links and deletes
            // the file.
            journal.Attachments.Remove("map.png");
            // Removing the entry clears its ID from the place, the person and the story.
            journal.AllEntries.Remove(entry.ID);
            Assert.Equal(string.Empty, place.PictureID);
            Assert.Empty(place.AttachmentIDs);
            Assert.Empty(place.EntryIDs);
            // Removing the place clears the subplace's parent, the story's place list and the
            // person's place.
            journal.Places.Remove(place.ID);

            Assert.Null(journal.Places.Get(place.ID));
            Assert.Empty(journal.Entries);
            Assert.Empty(journal.Attachments);
            Assert.False(File.Exists(Path.Combine(journal.AttachmentDirectory, "map.png")));
            Assert.Equal(string.Empty, subplace.ParentID);
            Assert.Empty(story.PlaceIDs);
            Assert.Empty(story.EntryIDs);
            Assert.Equal(string.Empty, person.PlaceID);
            Assert.Empty(person.EntryIDs);
        }

        [Fact]
        public void AddNodeToGroupsByTwoLevels()
        {
            Journal journal = this.NewJournal(string.Empty);
            Category work = journal.Categories.New;
            work.Name = "Work";
            Category home = journal.Categories.New;
            home.Name = "Home";
            journal.Categories.AddRange(new[] { work, home });
            Entry apple = journal.Entries.New;
            apple.Name = "apple";
            apple.CategoryIDs.AddRange(new[] { work.ID, home.ID });
            Entry berry = journal.Entries.New;
            berry.Name = "Berry";
            berry.CategoryIDs.Add(work.ID);
            journal.Entries.AddRange(new[] { apple, berry });

            TreeNode root = new TreeNode();
            // Nodes are grouped first by category, then by first letter.
            List<JournalNodeType> organization = new List<JournalNodeType> { JournalNodeType.Category, JournalNodeType.Alphabetic };
            journal.Entries.Nodes.ForEach(node => Trees.AddNodeTo(root.Nodes, node, organization));

            Func<TreeNode, string[]> texts = node => node.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
            // Categories come out sorted, Home before Work, though Work was made first; "apple"
            // becomes the group "A".
            Assert.Equal(new[] { "Home", "Work" }, texts(root));
            Assert.Equal(new[] { "A" }, texts(root.Nodes[0]));
            Assert.Equal(new[] { "A", "B" }, texts(root.Nodes[1]));
            // Work is root.Nodes[1], its second letter group is "B", and that group's only node is
            // berry.
            Assert.Equal(berry.ID, ((JournalNode)root.Nodes[1].Nodes[1].Nodes[0]).ID);
            // apple sits under both categories but its ID is listed once.
            Assert.Equal(new[] { apple.ID, berry.ID }, Trees.GetIDs(root.Nodes));
        }

        [Fact]
        public void StoryIsFoundByItsExtensionText()
        {
            Journal journal = this.NewJournal(string.Empty);
            Story story = journal.Stories.New;
            story.Name = "Trip";
            journal.Stories.Add(story);
            story.Extensions.GetOrAdd("Note").Value = "Saw a Blue Whale";
            SearchArguments args = new SearchArguments(journal);
            // "whale" matches the extension text "Blue Whale" though the story's name is "Trip".
            args.Values.Add("whale");
            Assert.Equal(new[] { story.ID }, journal.Stories.Search(args));
            args.Values[0] = "dolphin";
            Assert.Empty(journal.Stories.Search(args));
        }

        [Fact]
        public void DateFiltersKeepTheirExclusiveBounds()
        {
            Journal journal = this.NewJournal(string.Empty);
            // Stories are made at 18:00 on the first, second and third days.
            DateTime first = new DateTime(2020, 5, 1, 18, 0, 0);
            for (int day = 0; day < 3; day++)
            {
                Story story = journal.Stories.New;
                story.Name = "story " + day;
                story.DateCreated = first.AddDays(day);
                journal.Stories.Add(story);
            }
            StoryCollection stories = journal.Stories;
            // Between the first and third story times only the second is found, so both bounds are
            // exclusive; after and before the second time likewise leave it out.
            Assert.Equal(new[] { stories[1] }, stories.GetCreatedBetweenDates(first, first.AddDays(2)));
            Assert.Equal(new[] { stories[2] }, stories.GetCreatedAfterDate(first.AddDays(1)));
            Assert.Equal(new[] { stories[0] }, stories.GetCreatedBeforeDate(first.AddDays(1)));

            SearchArguments args = new SearchArguments(journal);
            args.Values.Add("story");
            args.LimitDateCreated = args.LimitDateBetween = true;
            // With the bounds set to midnight of the first and third days, only the second day's
            // story is found, so the search also leaves out the first day's 18:00 story.
            args.FirstDate = first.Date;
            args.SecondDate = first.AddDays(2).Date;
            Assert.Equal(new[] { stories[1].ID }, stories.Search(args));
        }

        [Fact]
        public void SwitchReplacesAnIdAndDropsDuplicates()
        {
            IDCollection ids = new IDCollection { "a", "b", "c", "b" };
            // Switch returns the same collection, replacing "b" with "x" and dropping the second
            // "b".
            Assert.Same(ids, ids.Switch("b", "x"));
            Assert.Equal(new[] { "a", "x", "c" }, ids);
            // Switching "x" to the "a" already present leaves a single "a".
            Assert.Equal(new[] { "a", "c" }, ids.Switch("x", "a"));
        }
    }
}
