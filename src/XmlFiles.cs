/*
 * Loads an XML file when the object is constructed, remembers its name, and adds XPath lookups
 * that use only the first matching node.
 */
using System.Xml;

namespace AULWriter
{
    public class XmlFiles : XmlDocument
    {
        private string _xmlFileName;
        public string XmlFileName
        {
            get { return _xmlFileName; }
            set { _xmlFileName = value; }
        }

        public XmlFiles(string xmlFile)
        {
            XmlFileName = xmlFile;
            // Load throws if the file is missing or malformed, so construction fails.
            Load(xmlFile);
        }

        public XmlNode FindNode(string xPath)
        {
            return SelectSingleNode(xPath);
        }

        public string GetNodeValue(string xPath)
        {
            XmlNode node = SelectSingleNode(xPath);
            if (node != null)
            {
                // InnerText joins the text of all descendants, and an empty string is returned
                // both for no match and for an empty node.
                return node.InnerText;
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Returns the children of the first matching node only, or null when nothing matches.
        /// </summary>
        public XmlNodeList GetNodeList(string xPath)
        {
            XmlNode node = SelectSingleNode(xPath);
            if (node != null)
            {
                // ChildNodes includes text and comment nodes, not only elements.
                return node.ChildNodes;
            }
            else
                return null;
        }
    }
}
