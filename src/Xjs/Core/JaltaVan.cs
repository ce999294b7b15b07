/*
 * Reads journal settings and journal entries stored as XML, both types building on XmlDoc and
 * reading values by path-like strings such as Security/Hash or @UID. XmlJournalMap holds
 * journal-wide settings and can write a blank settings template. XmlJournalEntry holds one entry,
 * whose Body, Subject and several other fields pass through Xjs.Tools.Common.Decrypt with the
 * entry's Encrypted flag and the Key copied from the owning journal's Password. An entry is either
 * loaded whole into memory by its constructor and read through properties, or streamed with
 * LoadHeader into a lightweight EntryNode. Some getters (DefaultPane, Encrypted, Categories) write
 * defaults or migrate data back into the document while reading.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using Xjs.Tools.Documents;

namespace Xjs.Core
{
    /// <summary>
    /// Exposed to COM. Wraps the settings document with read-only typed properties; a flag counts
    /// as set only when its element text is exactly the lowercase string "true", so "True", "1" or
    /// an empty element all read as false.
    /// </summary>
    [ComVisible(true)]
    public class XmlJournalMap : XmlDoc
    {
        public XmlJournalMap()
        {
        }

        public string LanguageDesignation
        {
            get { return GetInnerText("Language/Designation"); }
        }

        public string LanguageName
        {
            get { return GetInnerText("Language/Name"); }
        }

        public string PasswordHash
        {
            get { return GetInnerText("Security/Hash"); }
        }

        public bool AskForPassword
        {
            get { return (GetInnerText("Security/AskForPassword") == "true"); }
        }

        public bool GenerateRss
        {
            get { return (GetInnerText("Feeds/GenerateRss") == "true"); }
        }

        public bool GenerateAtom
        {
            get { return (GetInnerText("Feeds/GenerateAtom") == "true"); }
        }

        /// <summary>
        /// Convert.ToInt32 turns the element text into a number; text that is not an integer, such
        /// as "ten", throws FormatException rather than giving a default.
        /// </summary>
        public int EntriesPerFeed
        {
            get { return Convert.ToInt32(GetInnerText("Feeds/EntriesPerFeed")); }
        }

        public int EntriesToShowAsRecentlyViewed
        {
            get { return Convert.ToInt32(GetInnerText("EntriesToShowAsRecentlyViewed")); }
        }

        public bool AskForPasswordAfterMinimize
        {
            get { return (GetInnerText("Security/AskForPasswordAfterMinimize") == "true"); }
        }

        public bool RemoveNonconnectedAttachments
        {
            get { return (GetInnerText("RemoveNonconnectedAttachments") == "true"); }
        }

        public bool ProtectDefault
        {
            get { return (GetInnerText("Security/ProtectDefault") == "true"); }
        }

        public string JournalDescription
        {
            get { return GetInnerText("JournalDescription"); }
        }

        public string JournalName
        {
            get { return GetInnerText("JournalName"); }
        }

        public string Username
        {
            get { return GetInnerText("UserName"); }
        }

        public string DefaultEntryView
        {
            get { return GetInnerText("DefaultEntryView"); }
        }

        /// <summary>
        /// This getter has a side effect: an empty DefaultPane is filled with "Entries" through
        /// SetValue before the value is read, so the first read of a blank setting changes the
        /// in-memory document and later reads return "Entries".
        /// </summary>
        public string DefaultPane
        {
            get
            {
                if (GetInnerText("DefaultPane").Length == 0)
                {
                    this.SetValue("DefaultPane", "Entries");
                }
                return GetInnerText("DefaultPane");
            }
        }

        public string RegistrationName
        {
            get { return GetInnerText("Registration/Name"); }
        }

        public string RegistrationKey
        {
            get { return GetInnerText("Registration/Key"); }
        }

        /// <summary>
        /// Replaces the whole document with a blank settings template at version 1, with NextUID
        /// starting at 1 and password prompting off. The template has no Feeds, DefaultPane,
        /// EntriesToShowAsRecentlyViewed, RemoveNonconnectedAttachments or Export elements, so
        /// their readers see whatever GetInnerText gives for an absent node until those are added.
        /// </summary>
        public void CreateNew()
        {
            LoadXml("<?xml version='1.0' encoding='utf-8' ?>" +
                "<XJM Version='1'>" +
                "<DefaultCategoryUID>0</DefaultCategoryUID>" +
                "<UserName/>" +
                "<JournalName/>" +
                "<JournalDescription/>" +
                "<NextUID>1</NextUID>" +
                "<Security>" +
                "<AskForPassword>false</AskForPassword>" +
                "<Hash/>" +
                "<ProtectDefault>false</ProtectDefault>" +
                "<AskForPasswordAfterMinimize></AskForPasswordAfterMinimize>" +
                "</Security>" +
                "<DefaultEntryView/>" +
                "<Language>" +
                "<Designation>default</Designation>" +
                "<Name>Default Language</Name>" +
                "</Language>" +
                "<Registration>" +
                "<Name/>" +
                "<Key/>" +
                "</Registration>" +
                "</XJM>");
        }

        /// <summary>
        /// Reads the Version attribute of the root element, which CreateNew writes as "1".
        /// </summary>
        public string GetVersion()
        {
            return GetInnerText("@Version");
        }

        public string GetLastUpdate()
        {
            return GetInnerText("Export/LastUpdate");
        }
    }

    /// <summary>
    /// Exposed to COM. One journal entry, either loaded whole into the XmlDoc base by the
    /// constructor or scanned field by field from its file by LoadHeader.
    /// </summary>
    [ComVisible(true)]
    public class XmlJournalEntry : XmlDoc
    {
        private XmlJournal journal;

        /// <summary>
        /// Assigning an owner copies its Password into Key, which every Decrypt call in this class
        /// uses; assigning null leaves the previous Key in place.
        /// </summary>
        public XmlJournal Journal
        {
            get { return this.journal; }
            set
            {
                this.journal = value;
                if (value != null)
                {
                    Key = value.Password;
                }
            }
        }

        public XmlJournalEntry()
        {
        }

        /// <summary>
        /// Loads the blank template first, so a missing file still leaves a well-formed document,
        /// then sets the owner and Key before reading the file with LoadDoc. IsValid records
        /// whether the file existed; file must not be null, since File.Exists is read.
        /// </summary>
        public XmlJournalEntry(FileInfo file, XmlJournal owner)
        {
            Clear();
            Journal = owner;
            // With no owner Key becomes the empty string, which LoadHeader treats as having no
            // password for encrypted entries.
            if (owner != null)
            {
                Key = Journal.Password;
            }
            else
            {
                Key = string.Empty;
            }
            File = file;
            if (File.Exists)
            {
                LoadDoc(true);
                IsValid = true;
            }
            else
            {
                IsValid = false;
            }
        }

        /// <summary>
        /// Resets to an empty entry: UID 0, not protected, not encrypted, Type Entry, revision 1,
        /// zero importance and story. The date parts are empty, so DateCreated and DateModified
        /// can't be read until the six numeric parts are filled, because the integer conversion or
        /// the DateTime constructor fails on them.
        /// </summary>
        public void Clear()
        {
            LoadXml("<?xml version='1.0' encoding='utf-8' ?>" +
                "<?xml-stylesheet type='text/xsl' href='http://www.entrystyles.example/XSL/Entry.xsl'?>" +
                "<XJE Version='1' UID='0' Protected='false' Encrypted='false' Type='Entry'>" +
                "<DateCreated><Year></Year>" +
                "<Month></Month>" +
                "<MonthName></MonthName>" +
                "<DayOfWeek></DayOfWeek>" +
                "<Day></Day>" +
                "<TimeOfDay></TimeOfDay>" +
                "<HourOfDay></HourOfDay>" +
                "<Hour></Hour>" +
                "<Minutes></Minutes>" +
                "<Seconds></Seconds>" +
                "</DateCreated>" +
                "<DateModified><Year></Year>" +
                "<Month></Month>" +
                "<Day></Day>" +
                "<Hour></Hour>" +
                "<Minutes></Minutes>" +
                "<Seconds></Seconds>" +
                "</DateModified>" +
                "<Categories></Categories>" +
                "<Subject></Subject>" +
                "<Input>" +
                "<Type></Type>" +
                "</Input>" +
                "<StoryUID>0</StoryUID>" +
                "<Importance>0</Importance>" +
                "<Attachments Value='false'></Attachments>" +
                "<Extensions Value='false'></Extensions>" +
                "<Stats>" +
                "<TimeEditing>0</TimeEditing>" +
                "<Revision>1</Revision>" +
                "</Stats>" +
                "<Body></Body>" +
                "</XJE>");
        }

        /// <summary>
        /// Body, InputType, Subject, StoryUid, Importance, attachment paths and extension fields
        /// all pass through Decrypt with Encrypted and Key; dates, UID, flags and category data are
        /// read as plain text.
        /// </summary>
        public string Body
        {
            get { return Xjs.Tools.Common.Decrypt(GetInnerText("Body"), this.Encrypted, this.Key); }
        }

        public string InputType
        {
            get { return Xjs.Tools.Common.Decrypt(GetInnerText("Input/Type"), this.Encrypted, this.Key); }
        }

        public string Subject
        {
            get { return Xjs.Tools.Common.Decrypt(GetInnerText("Subject"), this.Encrypted, this.Key); }
        }

        /// <summary>
        /// Migrates an older layout: if a Category element sits directly under the root with text,
        /// it is removed, Categories is emptied, and the file is saved when one is attached, so
        /// that old category is dropped, not carried over. Then each Categories/Category becomes a
        /// Category from its text and its UID attribute, which must be present and numeric.
        /// </summary>
        public CategoryCollection Categories
        {
            get
            {
                if (GetInnerText("Category").Length > 0)
                {
                    this.RemoveValue("Category");
                    this.SetValue("Categories", string.Empty);
                    if (File != null)
                    {
                        SaveDoc();
                    }
                }
                CategoryCollection categories = new CategoryCollection();
                XmlNodeList catList = GetValues("Categories/Category");
                if (catList != null)
                {
                    foreach (XmlNode node in catList)
                    {
                        categories.Add(new Category(node.InnerText, Convert.ToInt32(node.Attributes["UID"].Value)));
                    }
                }
                return categories;
            }
        }

        /// <summary>
        /// Decrypted before conversion, so for encrypted entries only the decrypted value has to be
        /// an integer.
        /// </summary>
        public int StoryUid
        {
            get { return Convert.ToInt32(Xjs.Tools.Common.Decrypt(GetInnerText("StoryUID"), this.Encrypted, this.Key)); }
        }

        public int Importance
        {
            get { return Convert.ToInt32(Xjs.Tools.Common.Decrypt(GetInnerText("Importance"), this.Encrypted, this.Key)); }
        }

        /// <summary>
        /// Builds a folder tree from the flat attachment list. Each decrypted path is split on '/',
        /// and each segment becomes a node under the one before it, reusing an existing node with
        /// the same text. The last segment becomes an Entry node with image 1 and flags from the
        /// attachment file; earlier segments become Page nodes with image 0. A scratch TreeView
        /// hosts the nodes so they have a FullPath.
        /// </summary>
        public EntryNodeCollection Attachments
        {
            get
            {
                TreeView tv = new TreeView();
                if (this.GetInnerXml("Attachments").Length == 0)
                {
                    return new EntryNodeCollection();
                }
                XmlNodeList attList = GetValues("Attachments/Attachment");
                foreach (XmlNode node in attList)
                {
                    string[] paths = Xjs.Tools.Common.Decrypt(node.InnerText, this.Encrypted, this.Key).Split('/');
                    EntryNode cur = new EntryNode();
                    // Only the top level is searched here, for the first segment; a match moves
                    // cur to it and starts the walk at the second segment. With no match cur stays
                    // a detached node, and the i == 0 branch below adds the new top node to tv
                    // instead.
                    int i = 0;
                    foreach (EntryNode n in tv.Nodes)
                    {
                        if (n.Text == paths[i])
                        {
                            cur = n;
                            i++;
                            break;
                        }
                    }
                    // Example with "Trip/map.png" then "Trip/photo.jpg": the first creates Page
                    // "Trip" in tv and Entry "map.png" under it; for the second the top-level
                    // search finds "Trip", i starts at 1, and only "photo.jpg" is added. A path
                    // already present in full adds nothing, so duplicates give one node.
                    while (i < paths.Length)
                    {
                        bool found = false;
                        foreach (EntryNode n in cur.Nodes)
                        {
                            if (n.Text == paths[i])
                            {
                                cur = n;
                                found = true;
                                break;
                            }
                        }
                        if (!found)
                        {
                            EntryNode nn = new EntryNode();
                            nn.Text = paths[i];
                            if (i == paths.Length - 1)
                            {
                                nn.EntryType = EntryType.Entry;
                                nn.ImageIndex = 1;
                                nn.SelectedImageIndex = 1;
                                XmlJournalAttachment att = new XmlJournalAttachment();
                                // The attachment file is looked up under the journal's Attachments
                                // folder: a top-level name directly inside it, a deeper one under
                                // cur.FullPath, which joins the parent segments with the
                                // TreeView's PathSeparator, a backslash by default. With no
                                // journal a default XmlJournalAttachment supplies the flags.
                                if (Journal == null)
                                {
                                    att = new XmlJournalAttachment();
                                }
                                else if (i == 0)
                                {
                                    att = XmlJournalAttachment.From(new FileInfo(Journal.Directory.FullName + Path.DirectorySeparatorChar + "Attachments" + Path.DirectorySeparatorChar + paths[0]), Journal);
                                }
                                else
                                {
                                    att = XmlJournalAttachment.From(new FileInfo(Journal.Directory.FullName + Path.DirectorySeparatorChar + "Attachments" + Path.DirectorySeparatorChar + cur.FullPath + Path.DirectorySeparatorChar + paths[i]), Journal);
                                }
                                nn.Protection = (att.FileSecurity == FileSecurityType.Protected);
                                nn.Access = (att.FileAccess == FileAccessType.Full);
                            }
                            else
                            {
                                nn.EntryType = EntryType.Page;
                                nn.ImageIndex = 0;
                                nn.SelectedImageIndex = 0;
                            }
                            // After adding, cur moves to the node with the new text so the next
                            // segment nests under it; the search by Text takes the first matching
                            // sibling.
                            if (i == 0)
                            {
                                tv.Nodes.Add(nn);
                                foreach (EntryNode n in tv.Nodes)
                                {
                                    if (n.Text == nn.Text)
                                    {
                                        cur = n;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                cur.Nodes.Add(nn);
                                foreach (EntryNode n in cur.Nodes)
                                {
                                    if (n.Text == nn.Text)
                                    {
                                        cur = n;
                                        break;
                                    }
                                }
                            }
                        }
                        i++;
                    }
                }
                // The collection receives GetCloneDeep of each root rather than the roots
                // themselves, which stay in the scratch TreeView.
                EntryNodeCollection enc = new EntryNodeCollection();
                foreach (EntryNode node in tv.Nodes)
                {
                    enc.Add(node.GetCloneDeep());
                }
                return enc;
            }
        }

        /// <summary>
        /// Returns the decrypted attachment paths in document order, as the '/'-separated strings
        /// that Attachments splits, for example "Trip/map.png"; the list is empty when GetValues
        /// returns null.
        /// </summary>
        public ArrayList AttachmentNames
        {
            get
            {
                ArrayList ret = new ArrayList();
                XmlNodeList attList = GetValues("Attachments/Attachment");
                if (attList != null)
                {
                    foreach (XmlNode node in attList)
                    {
                        ret.Add(Xjs.Tools.Common.Decrypt(node.InnerText, this.Encrypted, this.Key));
                    }
                }
                return ret;
            }
        }

        public int Uid
        {
            get { return Convert.ToInt32(GetInnerText("@UID")); }
        }

        /// <summary>
        /// Assembled from six separate child elements; the other DateCreated children (MonthName,
        /// DayOfWeek, TimeOfDay, HourOfDay) are not used. Each part must be an integer in
        /// DateTime's range, for example Month 1 to 12.
        /// </summary>
        public DateTime DateCreated
        {
            get
            {
                return new DateTime(Convert.ToInt32(GetInnerText("DateCreated/Year")), Convert.ToInt32(GetInnerText("DateCreated/Month")), Convert.ToInt32(GetInnerText("DateCreated/Day")), Convert.ToInt32(GetInnerText("DateCreated/Hour")), Convert.ToInt32(GetInnerText("DateCreated/Minutes")), Convert.ToInt32(GetInnerText("DateCreated/Seconds")));
            }
        }

        public DateTime DateModified
        {
            get
            {
                return new DateTime(Convert.ToInt32(GetInnerText("DateModified/Year")), Convert.ToInt32(GetInnerText("DateModified/Month")), Convert.ToInt32(GetInnerText("DateModified/Day")), Convert.ToInt32(GetInnerText("DateModified/Hour")), Convert.ToInt32(GetInnerText("DateModified/Minutes")), Convert.ToInt32(GetInnerText("DateModified/Seconds")));
            }
        }

        /// <summary>
        /// An empty count reads as 1 instead of throwing; the Clear template stores TimeEditing 0
        /// and Revision 1.
        /// </summary>
        public int TimeEditing
        {
            get
            {
                if (GetInnerText("Stats/TimeEditing").Length == 0)
                {
                    return 1;
                }
                return Convert.ToInt32(GetInnerText("Stats/TimeEditing"));
            }
        }

        public int Revision
        {
            get
            {
                if (GetInnerText("Stats/Revision").Length == 0)
                {
                    return 1;
                }
                return Convert.ToInt32(GetInnerText("Stats/Revision"));
            }
        }

        /// <summary>
        /// Builds an EntryNode from the loaded document with the same fields LoadHeader gathers by
        /// streaming, and the same image index 23. HasAttach here costs a full Attachments tree
        /// build, including one attachment file lookup per leaf when a journal is set.
        /// </summary>
        public EntryNode EntryInfo
        {
            get
            {
                EntryNode en = new EntryNode();
                en.Uid = this.Uid;
                en.Subject = this.Subject;
                en.Text = en.Subject;
                en.Importance = this.Importance;
                en.StoryUid = this.StoryUid;
                en.Categories = this.Categories;
                en.DateCreated = this.DateCreated;
                en.DateModified = this.DateModified;
                en.HasAttach = this.Attachments.Count > 0;
                en.Protection = this.Protected;
                en.Encryption = this.Encrypted;
                en.ImageIndex = 23;
                en.SelectedImageIndex = 23;
                en.EntryType = this.EntryType;
                en.Input = this.InputType;
                en.File = this.File;
                return en;
            }
        }

        public bool Protected
        {
            get { return (GetInnerText("@Protected") == "true"); }
        }

        /// <summary>
        /// When the Encrypted attribute is empty, it is written from Protected and then read back,
        /// so a protected entry without the attribute follows its protection flag; LoadHeader
        /// applies the same rule on its own.
        /// </summary>
        public bool Encrypted
        {
            get
            {
                if (GetInnerText("@Encrypted").Length == 0)
                {
                    this.SetValue("@Encrypted", Protected);
                }
                return (GetInnerText("@Encrypted") == "true");
            }
        }

        /// <summary>
        /// An unknown or missing Type falls back to Undefined, the same as an explicit "Undefined".
        /// </summary>
        public EntryType EntryType
        {
            get
            {
                switch (GetInnerText("@Type"))
                {
                    case "Entry":
                        return EntryType.Entry;
                    case "Page":
                        return EntryType.Page;
                    case "Undefined":
                        return EntryType.Undefined;
                }
                return EntryType.Undefined;
            }
        }

        /// <summary>
        /// Each Extension becomes an Entry-type EntryNode: Key attribute to Text, decrypted String
        /// to Subject, Html to Input and Data to Tag. Every Extension needs a Key attribute and
        /// String, Html and Data children, since a missing child leaves SelectSingleNode with null
        /// and the InnerText read throws.
        /// </summary>
        public ArrayList Extensions
        {
            get
            {
                ArrayList exts = new ArrayList();
                XmlNodeList extList = GetValues("Extensions/Extension");
                foreach (XmlNode node in extList)
                {
                    EntryNode ext = new EntryNode(EntryType.Entry);
                    ext.Text = node.Attributes["Key"].Value;
                    ext.Subject = Xjs.Tools.Common.Decrypt(node.SelectSingleNode("String").InnerText, this.Encrypted, this.Key);
                    ext.Input = Xjs.Tools.Common.Decrypt(node.SelectSingleNode("Html").InnerText, this.Encrypted, this.Key);
                    ext.Tag = Xjs.Tools.Common.Decrypt(node.SelectSingleNode("Data").InnerText, this.Encrypted, this.Key);
                    exts.Add(ext);
                }
                return exts;
            }
        }

        /// <summary>
        /// The name is matched exactly against the Key attribute, and the result's Key is set to
        /// name even when no extension matches.
        /// </summary>
        public EntryExtension GetExtension(string name)
        {
            EntryExtension ee = new EntryExtension();
            ee.String = Xjs.Tools.Common.Decrypt(GetInnerText("Extensions/Extension[@Key='" + name + "']/String"), this.Encrypted, this.Key);
            ee.Html = Xjs.Tools.Common.Decrypt(GetInnerText("Extensions/Extension[@Key='" + name + "']/Html"), this.Encrypted, this.Key);
            ee.Data = Xjs.Tools.Common.Decrypt(GetInnerText("Extensions/Extension[@Key='" + name + "']/Data"), this.Encrypted, this.Key);
            ee.Key = name;
            return ee;
        }

        /// <summary>
        /// Compares against paths relative to the journal's attachments folder with '/' separators:
        /// a file at AttachmentsDirectory plus "\Trip\map.png" is compared as "Trip/map.png". Needs
        /// a Journal, and the test is case-sensitive string equality.
        /// </summary>
        public bool AttachExists(FileInfo val)
        {
            XmlNodeList attList = GetValues("Attachments/Attachment");
            if (attList != null)
            {
                foreach (XmlNode node in attList)
                {
                    if (Xjs.Tools.Common.Decrypt(node.InnerText, this.Encrypted, this.Key)
                        == val.FullName.Replace(Journal.AttachmentsDirectory.FullName + Path.DirectorySeparatorChar, string.Empty).Replace('\\', '/'))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Streams only the header fields of the entry file into an EntryNode without loading the
        /// whole document. It throws ArgumentException when no XJE element is found and returns an
        /// empty EntryNode when the entry is encrypted but Key is empty.
        /// </summary>
        public EntryNode LoadHeader()
        {
            XmlTextReader xtr = new XmlTextReader(File.FullName);
            // With a null resolver, external resources the file refers to, such as a DTD, are not
            // fetched.
            xtr.XmlResolver = null;
            EntryNode en = new EntryNode(EntryType.Entry);
            en.File = File;
            ArrayList exts = new ArrayList();
            en.ImageIndex = 23;
            en.SelectedImageIndex = 23;
            // count tallies the ten counting cases (XJE, DateCreated, DateModified, Categories,
            // Subject, Input, StoryUID, Importance, Attachments, Extensions); found records
            // whether the root XJE was seen.
            int count = 0;
            bool found = false;
            bool inCatInnards = false;
            while (xtr.Read())
            {
                if (xtr.IsStartElement())
                {
                    switch (xtr.Name)
                    {
                        case "Categories":
                            count = count + 1;
                            inCatInnards = true;
                            continue;
                        case "Category":
                            // A Category element read before any Categories element has its name
                            // in the element text, decrypted with the Encrypted flag. Once
                            // Categories has been seen, every later Category uses the attribute
                            // form, because inCatInnards is never reset.
                            if (!inCatInnards)
                            {
                                Category cat = new Category();
                                cat.Uid = Convert.ToInt32(xtr.GetAttribute("UID"));
                                cat.Name = Xjs.Tools.Common.Decrypt(xtr.ReadString(), en.Encryption, this.Key);
                                en.Categories.Add(cat);
                            }
                            else
                            {
                                Category cat = new Category();
                                cat.Uid = Convert.ToInt32(xtr.GetAttribute("UID"));
                                // Names in the attribute form are taken as stored, without
                                // decryption.
                                cat.Name = xtr.GetAttribute("Name");
                                en.Categories.Add(cat);
                            }
                            break;
                        case "Importance":
                            count = count + 1;
                            en.Importance = Convert.ToInt32(Xjs.Tools.Common.Decrypt(xtr.ReadString(), en.Encryption, this.Key));
                            break;
                        case "StoryUID":
                            count = count + 1;
                            en.StoryUid = Convert.ToInt32(Xjs.Tools.Common.Decrypt(xtr.ReadString(), en.Encryption, this.Key));
                            break;
                        // The subject also becomes the node's display Text.
                        case "Subject":
                            count = count + 1;
                            en.Subject = Xjs.Tools.Common.Decrypt(xtr.ReadString(), en.Encryption, this.Key);
                            en.Text = en.Subject;
                            break;
                        case "Input":
                            count = count + 1;
                            // Reads forward to the first Type start element, which in the template
                            // is Input's only child.
                            while (xtr.Read())
                            {
                                if (xtr.IsStartElement())
                                {
                                    if (xtr.Name == "Type")
                                    {
                                        en.Input = Xjs.Tools.Common.Decrypt(xtr.ReadString(), en.Encryption, this.Key);
                                        break;
                                    }
                                }
                            }
                            break;
                        case "Extensions":
                            count = count + 1;
                            // `continue` returns to the outer while and skips the count check.
                            // When Extensions is the tenth element (as in the template order), the
                            // Extension children after it, and their String, Html and Data
                            // children, are still passed. The loop then ends at the next start
                            // element with no case, which is Stats in the template.
                            continue;
                        case "Extension":
                            exts.Add(xtr.GetAttribute("Key"));
                            continue;
                        case "String":
                        case "Html":
                        case "Data":
                            continue;
                        case "Attachments":
                            count = count + 1;
                            // HasAttach is true when Attachments has any inner XML left after
                            // removing carriage returns, line feeds and spaces; ReadInnerXml also
                            // moves the reader past the element.
                            en.HasAttach = xtr.ReadInnerXml().Replace("\r", "").Replace("\n", "").Replace(" ", "").Length > 0;
                            break;
                        case "DateCreated":
                            count = count + 1;
                            int c = 0;
                            int year = 0;
                            int month = 0;
                            int day = 0;
                            int hour = 0;
                            int minute = 0;
                            int second = 0;
                            // Reads forward until all six parts have been counted, in any order;
                            // other children such as MonthName and HourOfDay are skipped, since
                            // Hour is matched by exact name. If fewer than six turn up, the inner
                            // loop runs on through the rest of the file. Each part needs integer
                            // text, since ReadString gives "" for an empty part and
                            // Convert.ToInt32 rejects it.
                            while (xtr.Read())
                            {
                                if (xtr.IsStartElement())
                                {
                                    if (xtr.Name == "Year")
                                    {
                                        c = c + 1;
                                        year = Convert.ToInt32(xtr.ReadString());
                                    }
                                    else if (xtr.Name == "Month")
                                    {
                                        c = c + 1;
                                        month = Convert.ToInt32(xtr.ReadString());
                                    }
                                    else if (xtr.Name == "Day")
                                    {
                                        c = c + 1;
                                        day = Convert.ToInt32(xtr.ReadString());
                                    }
                                    else if (xtr.Name == "Hour")
                                    {
                                        c = c + 1;
                                        hour = Convert.ToInt32(xtr.ReadString());
                                    }
                                    else if (xtr.Name == "Minutes")
                                    {
                                        c = c + 1;
                                        minute = Convert.ToInt32(xtr.ReadString());
                                    }
                                    else if (xtr.Name == "Seconds")
                                    {
                                        c = c + 1;
                                        second = Convert.ToInt32(xtr.ReadString());
                                    }
                                    if (c == 6)
                                    {
                                        en.DateCreated = new DateTime(year, month, day, hour, minute, second);
                                        break;
                                    }
                                }
                            }
                            break;
                        case "DateModified":
                            count = count + 1;
                            // Same pattern as DateCreated, with its own counter k.
                            int k = 0;
                            int year2 = 0;
                            int month2 = 0;
                            int day2 = 0;
                            int hour2 = 0;
                            int minute2 = 0;
                            int second2 = 0;
                            while (xtr.Read())
                            {
                                if (xtr.IsStartElement())
                                {
                                    if (xtr.Name == "Year")
                                    {
                                        k = k + 1;
                                        year2 = Convert.ToInt32(xtr.ReadString());
                                    }
                                    else if (xtr.Name == "Month")
                                    {
                                        k = k + 1;
                                        month2 = Convert.ToInt32(xtr.ReadString());
                                    }
                                    else if (xtr.Name == "Day")
                                    {
                                        k = k + 1;
                                        day2 = Convert.ToInt32(xtr.ReadString());
                                    }
                                    else if (xtr.Name == "Hour")
                                    {
                                        k = k + 1;
                                        hour2 = Convert.ToInt32(xtr.ReadString());
                                    }
                                    else if (xtr.Name == "Minutes")
                                    {
                                        k = k + 1;
                                        minute2 = Convert.ToInt32(xtr.ReadString());
                                    }
                                    else if (xtr.Name == "Seconds")
                                    {
                                        k = k + 1;
                                        second2 = Convert.ToInt32(xtr.ReadString());
                                    }
                                    if (k == 6)
                                    {
                                        en.DateModified = new DateTime(year2, month2, day2, hour2, minute2, second2);
                                        break;
                                    }
                                }
                            }
                            break;
                        // XJE is the root, so it is the first start element read. That sets
                        // en.Encryption before any of the decrypt calls above depend on it.
                        case "XJE":
                            found = true;
                            count = count + 1;
                            en.Protection = (xtr.GetAttribute("Protected") == "true");
                            // An unprotected entry is never treated as encrypted here; a protected
                            // entry with no Encrypted attribute counts as encrypted, matching how
                            // the Encrypted property fills a missing flag from Protected.
                            if (en.Protection)
                            {
                                string enc = xtr.GetAttribute("Encrypted");
                                if (string.IsNullOrEmpty(enc))
                                {
                                    en.Encryption = true;
                                }
                                else
                                {
                                    en.Encryption = (enc == "true");
                                }
                                // Without a key an encrypted header can't be read, so the reader
                                // is closed and a blank EntryNode is returned instead of an error.
                                if (en.Encryption && this.Key.Length == 0)
                                {
                                    xtr.Close();
                                    return new EntryNode();
                                }
                            }
                            en.Uid = Convert.ToInt32(xtr.GetAttribute("UID"));
                            switch (xtr.GetAttribute("Type"))
                            {
                                case "Entry":
                                    en.EntryType = EntryType.Entry;
                                    break;
                                case "Page":
                                    en.EntryType = EntryType.Page;
                                    break;
                                default:
                                    en.EntryType = EntryType.Undefined;
                                    break;
                            }
                            break;
                    }
                    // Once all ten counting cases have run, the scan stops, so later elements,
                    // Body among them, are never read.
                    if (count == 10)
                    {
                        break;
                    }
                }
            }
            xtr.Close();
            // Reaching the end of the file without an XJE root means the file is not an entry.
            if (!found)
            {
                throw new ArgumentException("Not a valid Xml Journal Entry!");
            }
            else
            {
                // Extensions here holds only the Key strings of the Extension elements, not the
                // EntryNode objects that the Extensions property builds.
                en.Extensions = exts;
                return en;
            }
        }

    }
}
