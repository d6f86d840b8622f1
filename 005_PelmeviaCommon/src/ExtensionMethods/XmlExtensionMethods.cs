using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace Pelmevia.Common.ExtensionMethods
{
    public static class XmlExtensionMethods
    {
        /// <summary>
        /// Only the first item is examined; if it is not a T the result is null even when a later
        /// item would match.
        /// </summary>
        public static T FirstOrDefault<T>(this IEnumerable enumerable) where T : class
        {
            T ret = null;

            if (enumerable != null)
                foreach (object ot in enumerable)
                {
                    ret = ot as T;
                    break;
                }

            return ret;
        }

        public static string GetAttributeValue(this XmlNode xnode, string attribName)
        {
            // Throws when the node has no attribute collection (Attributes is null for non-element
            // nodes).
            var attrib = xnode.Attributes[attribName];

            if (attrib == null)
                return null;
            else
                return attrib.Value;
        }

        public static XmlElement GetElementByTagNameFirstOrDefault(this XmlElement xnode, string tagName)
        {
            var mfs = xnode?.GetElementsByTagName(tagName);

            if (mfs == null || mfs.Count <= 0)
                return null;

            return mfs[0] as XmlElement;
        }

        /// <summary>
        /// Returns the value held before the call, or null if the attribute was absent; a null new
        /// value leaves the node unchanged and only reads.
        /// </summary>
        public static string SetOrAddAttributeValue(this XmlNode xnode, string attribName, string attribNewValue)
        {
            string ret = null;

            var attrib = xnode.Attributes[attribName];
            if (attribNewValue != null)
            {
                ret = attrib?.Value;

                if (attrib != null)
                {
                    ret = attrib.Value;
                    attrib.Value = attribNewValue;
                }
                else
                {
                    ret = null;
                    // The attribute must be created through the owning document; appending an
                    // attribute from another document throws.
                    attrib = xnode.OwnerDocument.CreateAttribute(attribName);
                    attrib.Value = attribNewValue;
                    xnode.Attributes.Append(attrib);
                }
            }
            else
            {
                ret = attrib?.Value;
            }

            return ret;
        }

        /// <summary>
        /// Action aggregate to iterate through the child nodes which will be evaluated as Xml Elements using
        /// the requested param: elementTagName
        /// </summary>
        /// <param name="xnode"></param>
        /// <param name="elementTagName">Example: book</param>
        /// <param name="body">
        /// The iterator function's body optionally used to process the requested search for Element tag names and return "true" for continue search or "false" to break from 
        /// the iteration/search.
        /// <para>
        /// Accepted iterator function parameters: {int idx, XmlElement xel}
        /// </para>
        /// </param>
        /// <returns></returns>
        public static int ForEachXmlElementInChildNodes(this XmlNode xnode, string elementTagName, Func<int, XmlElement, bool> body)
        {
            // Counts only matched elements, so the returned count includes the element on which
            // the body asked to stop.
            int cnt = 0;

            if (xnode != null)
                foreach (XmlNode xemp in xnode.ChildNodes)
                {
                    if (xemp is XmlElement xel)
                    {
                        // An empty or null tag name matches every child element; the name
                        // comparison ignores case and uses Name, so any prefix is part of it.
                        if (string.IsNullOrEmpty(elementTagName) || 0 == string.Compare(elementTagName, xel.Name, StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (!body(cnt++, xel))
                                break;
                        }
                            
                    }
                }

            return cnt;
        }

        /// <summary>
        /// Action aggregate to iterate through the search result, applying an XPath selection and optional namespace manager, 
        /// and will then pass each discovered path node on to search for nested child nodes to be inspected for full 
        /// XmlElement types based on the optionally provided: "elementTagName" (param).
        /// </summary>
        /// <param name="xroot"></param>
        /// <param name="xpath">Example: "/ROOT/SCOPE[*[contains(y,'z')]]"</param>
        /// <param name="namespaceMgr"></param>
        /// <param name="elementTagName">Example: enclosedfile</param>
        /// <param name="body">Accepted iterator function parameters: {int idx, XmlElement xel}</param>
        /// <returns></returns>
        public static int SelectNodes(this XmlNode xroot, string xpath, XmlNamespaceManager namespaceMgr, 
                                      string elementTagName, Func<int, XmlElement, bool> body)
        {
            // Index passed to the body runs across all selected nodes, not per node.
            int cnt = 0;
            bool stop = false;

            var mfs = xroot.SelectNodes(xpath, namespaceMgr);

            if (mfs != null)
            {
                foreach (XmlNode xnode in mfs)
                {
                    if (stop)
                        break;

                    if (xnode is XmlElement xel)
                    {
                        // GetElementsByTagName searches all descendants, not only direct children,
                        // and matches case-sensitively, unlike ForEachXmlElementInChildNodes.
                        var childElements = !string.IsNullOrEmpty(elementTagName) ? xel.GetElementsByTagName(elementTagName) : null;

                        if (childElements == null)
                        {
                            if (!body(cnt++, xel))
                                break;
                        }
                        else
                            foreach (XmlElement xel2 in childElements)
                            {
                                // A false result stops the inner loop and the outer loop.
                                if (!body(cnt++, xel2))
                                {
                                    stop = true;
                                    break;
                                }
                            }
                    }
                }
            }

            return cnt;
        }
    }
}
