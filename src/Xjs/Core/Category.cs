using System;
using System.Xml;

namespace Xjs.Core
{
    /// <summary>
    /// A category of an old-format journal.
    /// </summary>
    public class Category
    {
        public int Uid;

        public string Name = string.Empty;

        public Category()
        {
        }

        public Category(string name, int uid)
        {
            this.Name = name;
            this.Uid = uid;
        }

        /// <summary>
        /// Reads a Category element: its UID attribute, and its name from the Name attribute or,
        /// without one, the element's text.
        /// </summary>
        public void FromXmlNode(XmlNode node)
        {
            this.Uid = Convert.ToInt32(node.Attributes["UID"].Value);
            this.Name = node.Attributes["Name"] == null ? node.InnerText : node.Attributes["Name"].Value;
        }
    }
}
