using System;
using System.IO;

namespace Xjs.Core
{
    /// <summary>
    /// An old-format journal: a folder holding its map (*.xjm), its categories
    /// (Categories.xml), its entries (*.xje) and Attachments. Encrypted texts are read with the
    /// password.
    /// </summary>
    public class XmlJournal
    {
        public DirectoryInfo Directory;

        public string Password;

        public XmlJournal(string directory, string password)
        {
            this.Directory = new DirectoryInfo(directory);
            this.Password = password ?? string.Empty;
        }

        public DirectoryInfo AttachmentsDirectory
        {
            get { return new DirectoryInfo(Path.Combine(this.Directory.FullName, "Attachments")); }
        }

        /// <summary>
        /// The file that holds the journal's categories.
        /// </summary>
        public string CategoriesFile
        {
            get { return Path.Combine(this.Directory.FullName, "Categories.xml"); }
        }
    }
}
