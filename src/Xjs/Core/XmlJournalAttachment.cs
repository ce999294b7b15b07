using System;
using System.IO;

namespace Xjs.Core
{
    /// <summary>
    /// What an old-format journal knows of an attachment file: whether it is protected (encrypted
    /// by the file system) and how it can be opened.
    /// </summary>
    public class XmlJournalAttachment
    {
        public FileSecurityType FileSecurity = FileSecurityType.Unprotected;

        public FileAccessType FileAccess = FileAccessType.None;

        /// <summary>
        /// Reads the file's state; a missing file gives no access.
        /// </summary>
        public static XmlJournalAttachment From(FileInfo file, XmlJournal journal)
        {
            XmlJournalAttachment attachment = new XmlJournalAttachment();
            if (file.Exists)
            {
                attachment.FileSecurity = (file.Attributes & FileAttributes.Encrypted) != 0 ? FileSecurityType.Protected : FileSecurityType.Unprotected;
                attachment.FileAccess = file.IsReadOnly ? FileAccessType.ReadOnly : FileAccessType.Full;
            }
            return attachment;
        }
    }
}
