/*
 * Loads categories from an XML file. Each node that GetValues returns for "Category" becomes a
 * Category filled by FromXmlNode and appended to Categories.
 */
using Xjs.Tools.Documents;
using System.Xml;

namespace Xjs.Core
{
    public class XmlJournalCategories
    {
        public XmlJournal Journal;

        public CategoryCollection Categories;

        public XmlJournalCategories()
        {
            this.Categories = new CategoryCollection();
        }

        public void Load(string location)
        {
            XmlDoc cDoc = new XmlDoc();
            cDoc.File = new System.IO.FileInfo(location);

            cDoc.LoadDoc(true);

            XmlNodeList nodes = cDoc.GetValues("Category");
            // When no nodes come back, Categories stays as it was; repeated loads append.
            if (nodes != null)
            {
                Category cat;
                foreach (XmlNode node in nodes)
                {
                    cat = new Category();
                    cat.FromXmlNode(node);
                    Categories.Add(cat);
                }
            }
        }
    }
}
