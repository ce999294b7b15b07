using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using Xjs.Tools.Documents;

namespace Xjs.Core
{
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
            // Only the exact lowercase text "true" counts as true. "True", an empty value or any
            // other text reads as false. The same rule applies to every flag in this class.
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

        public int EntriesPerFeed
        {
            // Convert.ToInt32 throws FormatException if the text is not a whole number. CreateNew
            // writes no Feeds element.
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

        public string DefaultPane
        {
            get
            {
                // An empty value is replaced with "Entries" in the document before it is returned,
                // so this getter mutates the map.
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

        public void CreateNew()
        {
            // A new map starts with NextUID 1 and DefaultCategoryUID 0. An empty
            // AskForPasswordAfterMinimize reads as false.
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

        public string GetVersion()
        {
            return GetInnerText("@Version");
        }

        public string GetLastUpdate()
        {
            return GetInnerText("Export/LastUpdate");
        }
    }

    [ComVisible(true)]
    public class XmlJournalEntry : XmlDoc
    {
        private XmlJournal journal;

        public XmlJournal Journal
        {
            get { return this.journal; }
            // Each entry takes the journal's password as its key. Body, subject and other
            // encrypted fields depend on it.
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

        public XmlJournalEntry(FileInfo rep, XmlJournal owner)
        {
            // The template is loaded first, so a missing file still leaves a well-formed empty
            // entry, with IsValid false.
            Clear();
            Journal = owner;
            if (owner != null)
            {
                Key = Journal.Password;
            }
            else
            {
                Key = string.Empty;
            }
            File = rep;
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

        public void Clear()
        {
            // The template has empty date parts, so DateCreated and DateModified throw until they
            // are filled in. Body is the last element, so header reading stops before it.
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

        public string Body
        {
            // The Encrypted flag and the Key decide whether Decrypt changes the stored text.
            // Reading Encrypted may add the attribute.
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

        public CategoryCollection Categories
        {
            get
            {
                // A top-level Category element is removed and Categories is reset to empty. The
                // old value is not carried over. When a file is attached the change is saved, so
                // this getter can write to disk.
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
                        // Every Category element needs a UID attribute. The name comes from the
                        // element text here, not from a Name attribute.
                        categories.Add(new Category(node.InnerText, Convert.ToInt32(node.Attributes["UID"].Value)));
                    }
                }
                return categories;
            }
        }

        public int StoryUid
        {
            // The value is decrypted before conversion, so encrypted entries store it as
            // ciphertext, not as a plain number.
            get { return Convert.ToInt32(Xjs.Tools.Common.Decrypt(GetInnerText("StoryUID"), this.Encrypted, this.Key)); }
        }

        public int Importance
        {
            get { return Convert.ToInt32(Xjs.Tools.Common.Decrypt(GetInnerText("Importance"), this.Encrypted, this.Key)); }
        }

        /// <summary>
        /// Builds a tree from the slash-separated attachment paths. For example, "a/b/c.txt"
        /// becomes page a, then page b, then entry c.txt, and the file is looked up at
        /// Attachments\a\b\c.txt under the journal directory.
        /// </summary>
        public EntryNodeCollection Attachments
        {
            get
            {
                TreeView tv = new TreeView();
                // Empty inner XML means no attachments, so no tree is built.
                if (this.GetInnerXml("Attachments").Length == 0)
                {
                    return new EntryNodeCollection();
                }
                XmlNodeList attList = GetValues("Attachments/Attachment");
                foreach (XmlNode node in attList)
                {
                    string[] paths = Xjs.Tools.Common.Decrypt(node.InnerText, this.Encrypted, this.Key).Split('/');
                    EntryNode cur = new EntryNode();
                    int i = 0;
                    // If the first segment already exists as a root, descent starts from that root
                    // at segment 1. Otherwise cur is a detached placeholder, and the loop below
                    // creates the root at i == 0.
                    foreach (EntryNode n in tv.Nodes)
                    {
                        if (n.Text == paths[i])
                        {
                            cur = n;
                            i++;
                            break;
                        }
                    }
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
                            // Only the last segment is an attachment entry (image 1). Segments
                            // before it are pages (image 0).
                            if (i == paths.Length - 1)
                            {
                                nn.EntryType = EntryType.Entry;
                                nn.ImageIndex = 1;
                                nn.SelectedImageIndex = 1;
                                XmlJournalAttachment att = new XmlJournalAttachment();
                                // Without a journal there is no directory to look in. The default
                                // attachment supplies the protection and access values.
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
                                    // FullPath joins the ancestor texts with the TreeView path
                                    // separator, a backslash by default, so it can serve as a
                                    // directory path. FullPath only works while the node is inside
                                    // the TreeView.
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
                            // After adding, cur is found again as the first node with the same
                            // text, so later segments hang under it.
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
                // Deep clones are returned so the result does not depend on the temporary
                // TreeView.
                EntryNodeCollection enc = new EntryNodeCollection();
                foreach (EntryNode node in tv.Nodes)
                {
                    enc.Add(node.GetCloneDeep());
                }
                return enc;
            }
        }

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

        public DateTime DateCreated
        {
            get
            {
                DateTime date = new DateTime(Convert.ToInt32(GetInnerText("DateCreated/Year")), Convert.ToInt32(GetInnerText("DateCreated/Month")), Convert.ToInt32(GetInnerText("DateCreated/Day")), Convert.ToInt32(GetInnerText("DateCreated/Hour")), Convert.ToInt32(GetInnerText("DateCreated/Minutes")), Convert.ToInt32(GetInnerText("DateCreated/Seconds")));
                return date;
            }
        }

        public DateTime DateModified
        {
            get
            {
                DateTime date = new DateTime(Convert.ToInt32(GetInnerText("DateModified/Year")), Convert.ToInt32(GetInnerText("DateModified/Month")), Convert.ToInt32(GetInnerText("DateModified/Day")), Convert.ToInt32(GetInnerText("DateModified/Hour")), Convert.ToInt32(GetInnerText("DateModified/Minutes")), Convert.ToInt32(GetInnerText("DateModified/Seconds")));
                return date;
            }
        }

        public int TimeEditing
        {
            get
            {
                // Missing statistics read as 1. Non-numeric text throws FormatException.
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

        public EntryNode EntryInfo
        {
            get
            {
                // This runs every property getter. Categories may save the file, and Attachments
                // builds the whole tree just to test the count.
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
                // Image 23 is the same one LoadHeader uses, so both kinds of list node look alike.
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

        public bool Encrypted
        {
            get
            {
                // An entry with no Encrypted attribute gets one copied from Protected. Protected
                // entries without the attribute are therefore read as encrypted, and the document
                // is changed by this getter.
                if (GetInnerText("@Encrypted").Length == 0)
                {
                    this.SetValue("@Encrypted", Protected);
                }
                return (GetInnerText("@Encrypted") == "true");
            }
        }

        public EntryType EntryType
        {
            get
            {
                // A missing or unknown Type reads as Undefined.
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
                    // Each Extension needs a Key attribute and String, Html and Data children.
                    // String goes to Subject, Html to Input and Data to Tag.
                    ext.Subject = Xjs.Tools.Common.Decrypt(node.SelectSingleNode("String").InnerText, this.Encrypted, this.Key);
                    ext.Input = Xjs.Tools.Common.Decrypt(node.SelectSingleNode("Html").InnerText, this.Encrypted, this.Key);
                    ext.Tag = Xjs.Tools.Common.Decrypt(node.SelectSingleNode("Data").InnerText, this.Encrypted, this.Key);
                    exts.Add(ext);
                }
                return exts;
            }
        }

        public EntryExtension GetExtension(string name)
        {
            EntryExtension ee = new EntryExtension();
            // All three values come from the Extension whose Key equals name, decrypted with the
            // entry key.
            ee.String = Xjs.Tools.Common.Decrypt(GetInnerText("Extensions/Extension[@Key='" + name + "']/String"), this.Encrypted, this.Key);
            ee.Html = Xjs.Tools.Common.Decrypt(GetInnerText("Extensions/Extension[@Key='" + name + "']/Html"), this.Encrypted, this.Key);
            ee.Data = Xjs.Tools.Common.Decrypt(GetInnerText("Extensions/Extension[@Key='" + name + "']/Data"), this.Encrypted, this.Key);
            ee.Key = name;
            return ee;
        }

        public bool AttachExists(FileInfo val)
        {
            XmlNodeList attList = GetValues("Attachments/Attachment");
            if (attList != null)
            {
                foreach (XmlNode node in attList)
                {
                    // The stored path is relative to the attachments directory, with '/'
                    // separators. For example, with Attachments at C:\J\Attachments, the file
                    // C:\J\Attachments\a\b.txt compares as "a/b.txt". The comparison is
                    // case-sensitive, and Journal must be set.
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
        /// Reads just enough of the file to build a list node, without loading the whole document.
        /// </summary>
        public EntryNode LoadHeader()
        {
            XmlTextReader xtr = new XmlTextReader(File.FullName);
            // With no resolver, DTDs or entities that the file refers to are not fetched while the
            // header is read.
            xtr.XmlResolver = null;
            EntryNode en = new EntryNode(EntryType.Entry);
            en.File = File;
            ArrayList exts = new ArrayList();
            en.ImageIndex = 23;
            en.SelectedImageIndex = 23;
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
                            // This also skips the count check. From here on, Category elements
                            // take their name from the Name attribute instead of element text.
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
                        case "Subject":
                            count = count + 1;
                            en.Subject = Xjs.Tools.Common.Decrypt(xtr.ReadString(), en.Encryption, this.Key);
                            en.Text = en.Subject;
                            break;
                        case "Input":
                            count = count + 1;
                            // This scans forward to the first Type start element and takes it as
                            // the input type.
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
                            // ReadInnerXml moves the reader past the whole Attachments element.
                            // Only CR, LF and spaces are stripped, so any other content, including
                            // a tab, counts as an attachment.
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
                                    // The date is built once all six parts have been read.
                                    // DateCreated also has MonthName, DayOfWeek, TimeOfDay and
                                    // HourOfDay; their names match no branch, so they are skipped.
                                    // An empty part throws FormatException, as it does in a
                                    // freshly cleared entry.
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
                            if (en.Protection)
                            {
                                string enc = xtr.GetAttribute("Encrypted");
                                // A protected entry with no Encrypted attribute is treated as
                                // encrypted.
                                if (string.IsNullOrEmpty(enc))
                                {
                                    en.Encryption = true;
                                }
                                else
                                {
                                    en.Encryption = (enc == "true");
                                }
                                // An encrypted entry cannot be read without a password. An empty
                                // node is returned in place of a header, and no exception is
                                // thrown.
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
                    // Ten start elements are counted: XJE, DateCreated, DateModified, Categories,
                    // Subject, Input, StoryUID, Importance, Attachments and Extensions. Once all
                    // ten are seen the loop stops. In the Clear template they all come before
                    // Stats and Body, so the body is never parsed when listing.
                    if (count == 10)
                    {
                        break;
                    }
                }
            }
            xtr.Close();
            // No XJE element anywhere in the file means this is not an entry file.
            if (!found)
            {
                throw new ArgumentException("Not a valid Xml Journal Entry!");
            }
            else
            {
                // Only the Key attribute of each Extension is kept in the header. The values stay
                // unread.
                en.Extensions = exts;
                return en;
            }
        }

    }
}

namespace JaltaVan.Tools.Windows.DirectShowLib
{
    /// <summary>
    /// Each field is a fixed identifier matched by value. Changing any component gives a different
    /// Guid that no longer matches.
    /// </summary>
    public sealed class FilterCategory
    {
        /// <summary>
        /// The type only holds static fields and is never instantiated.
        /// </summary>
        private FilterCategory() 
        { 
        }

        public static readonly Guid CPCAFiltersCategory = new Guid(0xc4c4c4fc, 0x0049, 0x4e2b, 0x98, 0xfb, 0x95, 0x37, 0xf6, 0xce, 0x51, 0x6d); 
        public static readonly Guid MediaEncoderCategory = new Guid(0x7d22e920, 0x5ca9, 0x4787, 0x8c, 0x2b, 0xa6, 0x77, 0x9b, 0xd1, 0x17, 0x81); 
        public static readonly Guid MediaMultiplexerCategory = new Guid(0x236c9559, 0xadce, 0x4736, 0xbf, 0x72, 0xba, 0xb3, 0x4e, 0x39, 0x21, 0x96); 
        public static readonly Guid DMOFilterCategory = new Guid(0xbcd5796c, 0xbd52, 0x4d30, 0xab, 0x76, 0x70, 0xf9, 0x75, 0xb8, 0x91, 0x99); 
        public static readonly Guid AudioInputDevice = new Guid(0x33d9a762, 0x90c8, 0x11d0, 0xbd, 0x43, 0x00, 0xa0, 0xc9, 0x11, 0xce, 0x86); 
        public static readonly Guid VideoInputDevice = new Guid(0x860bb310, 0x5d01, 0x11d0, 0xbd, 0x3b, 0x00, 0xa0, 0xc9, 0x11, 0xce, 0x86);
        public static readonly Guid VideoCompressorCategory = new Guid(0x33d9a760, 0x90c8, 0x11d0, 0xbd, 0x43, 0x00, 0xa0, 0xc9, 0x11, 0xce, 0x86);
        public static readonly Guid AudioCompressorCategory = new Guid(0x33d9a761, 0x90c8, 0x11d0, 0xbd, 0x43, 0x00, 0xa0, 0xc9, 0x11, 0xce, 0x86);
        public static readonly Guid LegacyAmFilterCategory = new Guid(0x083863F1, 0x70DE, 0x11d0, 0xBD, 0x40, 0x00, 0xA0, 0xC9, 0x11, 0xCE, 0x86);
        public static readonly Guid AudioRendererCategory = new Guid(0xe0f158e1, 0xcb04, 0x11d0, 0xbd, 0x4e, 0x00, 0xa0, 0xc9, 0x11, 0xce, 0x86);
        public static readonly Guid BDAReceiverComponentsCategory = new Guid(0xfd0a5af4, 0xb41d, 0x11d2, 0x9c, 0x95, 0x00, 0xc0, 0x4f, 0x79, 0x71, 0xe0);
        public static readonly Guid BDASourceFiltersCategory = new Guid(0x71985F48, 0x1CA1, 0x11d3, 0x9C, 0xC8, 0x00, 0xC0, 0x4F, 0x79, 0x71, 0xE0);
        public static readonly Guid BDARenderingFiltersCategory = new Guid(0x71985F4A, 0x1CA1, 0x11d3, 0x9C, 0xC8, 0x00, 0xC0, 0x4F, 0x79, 0x71, 0xE0);
        public static readonly Guid BDANetworkProvidersCategory = new Guid(0x71985F4B, 0x1CA1, 0x11d3, 0x9C, 0xC8, 0x00, 0xC0, 0x4F, 0x79, 0x71, 0xE0);
        public static readonly Guid BDATransportInformationRenderersCategory = new Guid(0xa2e3074f, 0x6c3d, 0x11d3, 0xb6, 0x53, 0x00, 0xc0, 0x4f, 0x79, 0x49, 0x8e);
        public static readonly Guid MidiRendererCategory = new Guid(0x4EFE2452, 0x168A, 0x11d1, 0xBC, 0x76, 0x00, 0xC0, 0x4F, 0xB9, 0x45, 0x3B);
        public static readonly Guid TransmitCategory = new Guid(0xcc7bfb41, 0xf175, 0x11d1, 0xa3, 0x92, 0x00, 0xe0, 0x29, 0x1f, 0x39, 0x59);
        public static readonly Guid DeviceControlCategory = new Guid(0xcc7bfb46, 0xf175, 0x11d1, 0xa3, 0x92, 0x00, 0xe0, 0x29, 0x1f, 0x39, 0x59);
        public static readonly Guid VideoEffects1Category = new Guid(0xcc7bfb42, 0xf175, 0x11d1, 0xa3, 0x92, 0x00, 0xe0, 0x29, 0x1f, 0x39, 0x59);
        public static readonly Guid VideoEffects2Category = new Guid(0xcc7bfb43, 0xf175, 0x11d1, 0xa3, 0x92, 0x00, 0xe0, 0x29, 0x1f, 0x39, 0x59);
        public static readonly Guid AudioEffects1Category = new Guid(0xcc7bfb44, 0xf175, 0x11d1, 0xa3, 0x92, 0x00, 0xe0, 0x29, 0x1f, 0x39, 0x59);
        public static readonly Guid AudioEffects2Category = new Guid(0xcc7bfb45, 0xf175, 0x11d1, 0xa3, 0x92, 0x00, 0xe0, 0x29, 0x1f, 0x39, 0x59);
        public static readonly Guid KSDataDecompressor = new Guid(0x2721ae20, 0x7e70, 0x11d0, 0xa5, 0xd6, 0x28, 0xdb, 0x04, 0xc1, 0x00, 0x00);
        public static readonly Guid KSCommunicationsTransform = new Guid(0xcf1dda2c, 0x9743, 0x11d0, 0xa3, 0xee, 0x00, 0xa0, 0xc9, 0x22, 0x31, 0x96);
        public static readonly Guid KSDataTransform = new Guid(0x2eb07ea0, 0x7e70, 0x11d0, 0xa5, 0xd6, 0x28, 0xdb, 0x04, 0xc1, 0x00, 0x00);
        public static readonly Guid KSInterfaceTransform = new Guid(0xCF1DDA2D, 0x9743, 0x11d0, 0xA3, 0xEE, 0x00, 0xA0, 0xC9, 0x22, 0x31, 0x96);
        public static readonly Guid KSMixer = new Guid(0xad809c00, 0x7b88, 0x11d0, 0xa5, 0xd6, 0x28, 0xdb, 0x04, 0xc1, 0x00, 0x00);
        public static readonly Guid KSAudioDevice = new Guid(0xfbf6f530, 0x07b9, 0x11d2, 0xa7, 0x1e, 0x00, 0x00, 0xf8, 0x00, 0x47, 0x88);
        public static readonly Guid ActiveMovieCategories = new Guid(0xda4e3da0, 0xd07d, 0x11d0, 0xbd, 0x50, 0x00, 0xa0, 0xc9, 0x11, 0xce, 0x86);
        public static readonly Guid AMKSCapture = new Guid(0x65e8773d, 0x8f56, 0x11d0, 0xa3, 0xb9, 0x00, 0xa0, 0xc9, 0x22, 0x31, 0x96);
        public static readonly Guid AMKSRender = new Guid(0x65e8773e, 0x8f56, 0x11d0, 0xa3, 0xb9, 0x00, 0xa0, 0xc9, 0x22, 0x31, 0x96);
        public static readonly Guid AMKSDataCompressor = new Guid(0x1e84c900, 0x7e70, 0x11d0, 0xa5, 0xd6, 0x28, 0xdb, 0x04, 0xc1, 0x00, 0x00);
        public static readonly Guid AMKSAudio = new Guid(0x6994ad04, 0x93ef, 0x11d0, 0xa3, 0xcc, 0x00, 0xa0, 0xc9, 0x22, 0x31, 0x96);
        public static readonly Guid AMKSVideo = new Guid(0x6994ad05, 0x93ef, 0x11d0, 0xa3, 0xcc, 0x00, 0xa0, 0xc9, 0x22, 0x31, 0x96);
        public static readonly Guid AMKSTVTuner = new Guid(0xa799a800, 0xa46d, 0x11d0, 0xa1, 0x8c, 0x00, 0xa0, 0x24, 0x01, 0xdc, 0xd4);
        public static readonly Guid AMKSCrossbar = new Guid(0xa799a801, 0xa46d, 0x11d0, 0xa1, 0x8c, 0x00, 0xa0, 0x24, 0x01, 0xdc, 0xd4);
        public static readonly Guid AMKSTVAudio = new Guid(0xa799a802, 0xa46d, 0x11d0, 0xa1, 0x8c, 0x00, 0xa0, 0x24, 0x01, 0xdc, 0xd4);
        public static readonly Guid AMKSVBICodec = new Guid(0x07dad660, 0x22f1, 0x11d1, 0xa9, 0xf4, 0x00, 0xc0, 0x4f, 0xbb, 0xde, 0x8f);
        public static readonly Guid AMKSSplitter = new Guid(0x0a4252a0, 0x7e70, 0x11d0, 0xa5, 0xd6, 0x28, 0xdb, 0x04, 0xc1, 0x00, 0x00);
        public static readonly Guid WDMStreamingEncoderDevices = new Guid(0x19689bf6, 0xc384, 0x48fd, 0xad, 0x51, 0x90, 0xe5, 0x8c, 0x79, 0xf7, 0x0b);
        public static readonly Guid WDMStreamingMultiplexerDevices = new Guid(0x7a5de1d3, 0x01a1, 0x452c, 0xb4, 0x81, 0x4f, 0xa2, 0xb9, 0x62, 0x71, 0xe8);
        public static readonly Guid LTMMVideoProcessors = new Guid(0xE526D606, 0x22E7, 0x494C, 0xB8, 0x1E, 0xAC, 0x0A, 0x94, 0xBF, 0xE6, 0x03);
    }

    public sealed class VMRClsId
    {
        /// <summary>
        /// The type only holds static fields and is never instantiated.
        /// </summary>
        private VMRClsId() 
        { 
        }
        public static readonly Guid AllocPresenter = new Guid(0x99d54f63, 0x1a69, 0x41ae, 0xaa, 0x4d, 0xc9, 0x76, 0xeb, 0x3f, 0x07, 0x13);
        public static readonly Guid AllocPresenterDDXclMode = new Guid(0x4444ac9e, 0x242e, 0x471b, 0xa3, 0xc7, 0x45, 0xdc, 0xd4, 0x63, 0x52, 0xbc);
    }
}
