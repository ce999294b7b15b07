using System;
using System.IO;
using System.Xml;

namespace Xjs.Tools.Documents
{
    /// <summary>
    /// An XML document of an old-format journal kept in a file. Paths are XPath relative to the
    /// root element ("Subject", "Security/Hash", "@Version").
    /// </summary>
    public class XmlDoc : XmlDocument
    {
        /// <summary>
        /// The file the document is loaded from and saved to.
        /// </summary>
        public FileInfo File;

        /// <summary>
        /// The password that the document's encrypted texts are read with.
        /// </summary>
        public string Key = string.Empty;

        /// <summary>
        /// True when the document was loaded from its file.
        /// </summary>
        public bool IsValid;

        public void LoadDoc(bool preserveWhitespace)
        {
            this.PreserveWhitespace = preserveWhitespace;
            this.Load(this.File.FullName);
        }

        public void SaveDoc()
        {
            this.Save(this.File.FullName);
        }

        /// <summary>
        /// The text of the node at the path; empty when there is none.
        /// </summary>
        public string GetInnerText(string path)
        {
            XmlNode node = this.DocumentElement.SelectSingleNode(path);
            return node == null ? string.Empty : node.InnerText;
        }

        public string GetInnerXml(string path)
        {
            XmlNode node = this.DocumentElement.SelectSingleNode(path);
            return node == null ? string.Empty : node.InnerXml;
        }

        public XmlNodeList GetValues(string path)
        {
            return this.DocumentElement.SelectNodes(path);
        }

        /// <summary>
        /// Sets the text of the node at the path (a flag as "true" or "false"); a missing attribute
        /// or child element of the root is added.
        /// </summary>
        public void SetValue(string path, object value)
        {
            string text = value is bool ? value.ToString().ToLower() : Convert.ToString(value);
            XmlNode node = this.DocumentElement.SelectSingleNode(path);
            if (node == null && path.StartsWith("@"))
            {
                node = this.DocumentElement.Attributes.Append(this.CreateAttribute(path.Substring(1)));
            }
            else if (node == null)
            {
                node = this.DocumentElement.AppendChild(this.CreateElement(path));
            }
            node.InnerText = text;
        }

        public void RemoveValue(string path)
        {
            XmlNode node = this.DocumentElement.SelectSingleNode(path);
            if (node != null)
            {
                node.ParentNode.RemoveChild(node);
            }
        }
    }
}
