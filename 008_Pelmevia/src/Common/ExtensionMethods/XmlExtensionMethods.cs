/*
 * Extension helpers for System.Xml that read and set attributes, find the first element with a
 * tag, and walk elements with a callback. The two walkers, ForEachXmlElementInChildNodes and
 * SelectNodes, follow the same contract: body receives a running zero-based index and the element,
 * returning false stops the walk, and the method returns how many times body was called.
 */
using System;
using System.Collections;
using System.Xml;

using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.Common.ExtensionMethods
{
    public static class XmlExtensionMethods
    {
        /// <summary>
        /// Looks only at the first item: if it is not a T the result is null, even when later items
        /// are; null or empty input also gives null.
        /// </summary>
        public static T FirstOrDefault<T>(this IEnumerable enumerable) where T : class
        {
            T item = null;
            if (enumerable != null)
            {
                foreach (object o in enumerable)
                {
                    item = o as T;
                    break;
                }
            }
            return item;
        }


        /// <summary>
        /// Gives null when the attribute is absent.
        /// </summary>
        public static string GetAttributeValue(this XmlNode xnode, string attribName)
        {
            XmlAttribute attrib = xnode.Attributes[attribName];
            return attrib != null ? attrib.Value : null;
        }


        /// <summary>
        /// GetElementsByTagName searches all descendants, not only children, in document order; a
        /// null node or no match gives null.
        /// </summary>
        public static XmlElement GetElementByTagNameFirstOrDefault(this XmlElement xnode, string tagName)
        {
            XmlNodeList xlist = xnode?.GetElementsByTagName(tagName);

            return (xlist?.Count > 0) ? xlist[0] as XmlElement : null;
        } // GetElementByTagNameFirstOrDefault()



        /// <summary>
        /// Returns the attribute's previous value, or null when it did not exist. A null
        /// attribNewValue only reads; otherwise the attribute is updated or, when missing, created
        /// through OwnerDocument and appended.
        /// </summary>
        public static string SetOrAddAttributeValue(this XmlNode xnode, string attribName, string attribNewValue)
        {
            string oldValue = null;
            XmlAttribute attrib = xnode.Attributes[attribName];

            if (attribNewValue != null) // looking to replace old value, or create new if it doesnt exist
            {
                oldValue = attrib?.Value;
                if (attrib != null) // just update
                {
                    oldValue = attrib.Value; // precaution to get hold of old value
                    attrib.Value = attribNewValue;
                }
                else // create new attribute
                {
                    oldValue = null;
                    attrib = xnode.OwnerDocument.CreateAttribute(attribName);
                    attrib.Value = attribNewValue;
                    xnode.Attributes.Append(attrib);
                }
            }
            else // just get the value of the attribute - no changes
            {
                oldValue = attrib?.Value;
            }

            return oldValue;
        }



        /// <summary>
        /// Visits only direct child elements, skipping text and other node kinds; tag names match
        /// case-insensitively, and a null or empty tag matches every element. If body returns false
        /// on the third match, the walk stops and 3 is returned.
        /// </summary>
        public static int ForEachXmlElementInChildNodes(this XmlNode xnode, string elementTagName, Func<int, XmlElement, bool> body)
        {
            int count = 0;

            if (xnode != null)
            {
                foreach (XmlNode child in xnode.ChildNodes)
                {
                    XmlElement xchild = child as XmlElement;
                    if (xchild != null)
                    {
                        if (string.IsNullOrEmpty(elementTagName) || String.Compare(elementTagName, xchild.Name, StringComparison.InvariantCultureIgnoreCase) == 0)
                        {
                            if (!body(count++, xchild))
                            {
                                break;
                            }
                        }
                    } // if XmlElement
                } // foreach
            } // if

            return count;
        } // ForEachXmlElementInChildNodes()


        /// <summary>
        /// Runs the XPath query. For each selected element, when elementTagName is given, body
        /// receives that element's descendants with the tag instead of the element itself, and an
        /// element without any contributes nothing. The index keeps counting across all selections.
        /// </summary>
        public static int SelectNodes(this XmlNode xroot, String xpath, XmlNamespaceManager namespaceMgr, String elementTagName, Func<int, XmlElement, bool> body)
        {
            int count = 0;
            XmlNodeList xlist = xroot.SelectNodes(xpath, namespaceMgr);
            if (xlist != null)
            {
                foreach (XmlNode xn in xlist)
                {
                    XmlElement xe = xn as XmlElement;
                    if (xe != null)
                    {
                        XmlNodeList xearray = !string.IsNullOrEmpty(elementTagName) ? xe.GetElementsByTagName(elementTagName) : null;
                        if (xearray == null)
                        {
                            if (!body(count++, xe))
                            {
                                break;
                            }
                        }
                        else // look up inside the element
                        {
                            foreach (XmlElement ixe in xearray)
                            {
                                if (!body(count++, ixe))
                                {
                                    // Returning here leaves both loops, so body does not run
                                    // again after returning false.
                                    return count;
                                }
                            } // foreach in array
                        } // search for the tag name in the element
                    } // is element
                } // for each selection
            } // is valid list
            return count;
        } // SelectNodes()


    } // class

} // namespace
