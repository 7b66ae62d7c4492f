using System.Collections.Generic;
using System.Xml;

namespace DORVATO
{
    /// <summary>
    /// Reads the diagnosis configuration XML: child elements by tag name and their text.
    /// </summary>
    internal static class XMLHelper
    {
        /// <summary>
        /// Returns the first child element of the node with the given tag name, or null.
        /// </summary>
        /// <param name="node">Parent node</param>
        /// <param name="name">Tag name</param>
        /// <returns>Child node</returns>
        internal static XmlNode GetSpecificNode(XmlNode node, string name)
        {
            if (node == null)
            {
                return null;
            }

            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.NodeType == XmlNodeType.Element && child.Name == name)
                {
                    return child;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the elements with the tag nodeName below the elements with the tag parentName.
        /// </summary>
        /// <param name="doc">XML document</param>
        /// <param name="parentName">Tag name of the parent elements</param>
        /// <param name="nodeName">Tag name of the elements</param>
        /// <returns>Nodes found, in document order</returns>
        internal static XmlNode[] GetSpecificNode(XmlDocument doc, string parentName, string nodeName)
        {
            List<XmlNode> nodes = new List<XmlNode>();
            foreach (XmlNode parent in doc.GetElementsByTagName(parentName))
            {
                nodes.AddRange(GetChildNodes(parent.ChildNodes, nodeName) ?? new XmlNode[0]);
            }

            return nodes.ToArray();
        }

        /// <summary>
        /// Returns the elements of the list with the given tag name, or null if there is none.
        /// </summary>
        /// <param name="nodes">Node list</param>
        /// <param name="name">Tag name</param>
        /// <returns>Nodes found</returns>
        internal static XmlNode[] GetChildNodes(XmlNodeList nodes, string name)
        {
            List<XmlNode> found = new List<XmlNode>();
            if (nodes != null)
            {
                foreach (XmlNode node in nodes)
                {
                    if (node.NodeType == XmlNodeType.Element && node.Name == name)
                    {
                        found.Add(node);
                    }
                }
            }

            return found.Count > 0 ? found.ToArray() : null;
        }

        /// <summary>
        /// Returns the trimmed text of the node; an absent node gives an empty text.
        /// </summary>
        /// <param name="node">Node</param>
        /// <returns>Text of the node</returns>
        internal static string GetNodeValue(XmlNode node)
        {
            return node == null ? string.Empty : node.InnerText.Trim();
        }
    }
}
