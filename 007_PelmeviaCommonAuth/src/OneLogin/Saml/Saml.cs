/*
 * Parses a SAML 2.0 response, checks its XML signature against the certificate configured for the
 * tenant, and extracts user attributes from it. A Response is built from a FederatedStateModel
 * whose Model.Certificate is loaded at once. LoadXml or LoadXmlFromBase64 then has to run before
 * the getters, which all query the loaded document. IsValidSignature accepts only a signature over
 * the whole response or over its single assertion, made with that certificate's key. The getters
 * run fixed XPath queries and return null, or empty text, when an item is absent; ParseGroupClaims
 * turns a group list like the one from getMemberOf into plain group names.
 */
using System;
using System.IO.Compression;
using System.Xml;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Security.Cryptography.Xml;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Auth;

namespace OneLogin.Saml
{
    /// <summary>
    /// Wraps the X509 certificate that response signatures are compared with; each LoadCertificate
    /// call replaces it.
    /// </summary>
    public class Certificate
    {
        public X509Certificate2 cert;

        public void LoadCertificate(string certificate)
        {
            cert = new X509Certificate2();
            cert.Import(StringToByteArray(certificate));
        }
        public void LoadCertificate(byte[] certificate)
        {
            cert = new X509Certificate2();
            cert.Import(certificate);
        }

        /// <summary>
        /// Casts each character to one byte, keeping only its low 8 bits, so only characters up to
        /// U+00FF survive intact; "MI" becomes 0x4D 0x49.
        /// </summary>
        private byte[] StringToByteArray(string st)
        {
            byte[] bytes = new byte[st.Length];
            for (int i = 0; i < st.Length; i++)
            {
                bytes[i] = (byte)st[i];
            }
            return bytes;
        }
    }

    public class Response
    {
        private FederatedStateModel federatedModel;

        Certificate certificate;

        private XmlDocument xmlDoc = null;

        /// <summary>
        /// Throws if the configured certificate cannot be imported, so a Response never exists
        /// without a loaded key.
        /// </summary>
        public Response(FederatedStateModel accountSettings)
        {
            federatedModel = accountSettings;
            certificate = new Certificate();
            certificate.LoadCertificate(federatedModel.Model.Certificate);
        }

    
        /// <summary>
        /// PreserveWhitespace keeps the text exactly as signed, since dropping whitespace would
        /// change the digest; the null XmlResolver stops the parser from fetching external
        /// resources named in the document.
        /// </summary>
        public void LoadXml(string xml)
        {
            xmlDoc = new XmlDocument();
            xmlDoc.PreserveWhitespace = true;
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xml);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                sb.AppendLine(certificate.ToString());
                if (xmlDoc != null)
                    sb.AppendLine(xmlDoc.OuterXml);
            }
            catch (Exception e)
            {
                sb.AppendLine(e.Message);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Decodes base64, then UTF-8; invalid base64 throws FormatException to the caller. Returns
        /// this so further calls can be chained.
        /// </summary>
        public Response LoadXmlFromBase64(string response)
        {
            UTF8Encoding enc = new UTF8Encoding();
            LoadXml(enc.GetString(Convert.FromBase64String(response)));
            return this;
        }


        /// <summary>
        /// Checks only that the root element carries a non-blank InResponseTo attribute;
        /// InResponseTo="" or no attribute gives false.
        /// </summary>
        public bool IsValidSessionSecret()
        {
            string inResponseTo = InResponseTo();
            bool bValid = !string.IsNullOrWhiteSpace(inResponseTo);

            return bValid;
        }

        public bool IsValidSignature(IPelmeviaLogging log=null )
        {
            try {
                if (log != null)
                {
                    log.Info("SAML.Response:IsValidSignature Validating Signature");
                    if(log.IsLoggingVerbose())
                        log.Verbose(xmlDoc.OuterXml);
                }
                XmlNamespaceManager manager = new XmlNamespaceManager(xmlDoc.NameTable);
                manager.AddNamespace("saml", "urn:oasis:names:tc:SAML:2.0:assertion");
                XmlNodeList assertions = xmlDoc.SelectNodes("//saml:Assertion", manager);
                // Signature elements are matched in any namespace and at any depth; each one is
                // tried in turn, and the first that passes every check returns true.
                XmlNodeList nodeList = xmlDoc.SelectNodes("//*[local-name()='Signature']");
                foreach (XmlElement sigElement in nodeList)
                {
                    try
                    {
                        XmlElement signedParent = sigElement.ParentNode as XmlElement;
                        // Only two placements count: a signature directly under the root Response,
                        // or one inside the single Assertion that is a direct child of the root.
                        // When there are two assertions, no assertion signature is considered.
                        bool bCoversResponse = signedParent != null && signedParent == xmlDoc.DocumentElement;
                        bool bCoversAssertion = signedParent != null
                            && assertions.Count == 1
                            && signedParent == assertions[0]
                            && signedParent.ParentNode == xmlDoc.DocumentElement;
                        if (!bCoversResponse && !bCoversAssertion)
                            continue;

                        XmlElement elem = sigElement;
                        // An assertion signature is copied with its assertion into a new document,
                        // so the signed element becomes the root and the reference can resolve
                        // only inside it.
                        if (elem.ParentNode != xmlDoc.DocumentElement)
                        {
                            var newDoc = new XmlDocument();
                            var newElem = newDoc.ImportNode(sigElement.ParentNode, true); // 'true' imports children
                            newDoc.AppendChild(newElem);
                            elem = (XmlElement)newElem.SelectSingleNode("*[local-name()='Signature']");
                        }
                        var signedXml = new SignedXml(elem.ParentNode as XmlElement);
                        signedXml.LoadXml(elem);
                        AsymmetricAlgorithm aa;
                        aa = null;
                        // ReferencesElement runs first and short-circuits, so the cryptographic
                        // check happens only when the single reference points at the signature's
                        // own parent.
                        bool bSignatureValid = ReferencesElement(signedXml, elem.ParentNode as XmlElement)
                                               && signedXml.CheckSignatureReturningKey(out aa);
                        // The key returned from the signature must equal the configured
                        // certificate's public key, compared as XML text; no key leaves "NULL",
                        // which cannot match.
                        string sLocalKey = certificate.cert.PublicKey.Key.ToXmlString(false);
                        string sResponseKey = "NULL";
                        if (aa != null)
                            sResponseKey = aa.ToXmlString(false);
                        bool bKeysMatch = string.Equals(sResponseKey, sLocalKey);

                        if (log != null)
                        {
                            EPelmeviaLogLevel eLL = (bSignatureValid==true) ? EPelmeviaLogLevel.INFO : EPelmeviaLogLevel.ERROR;
                            log.Log(eLL, string.Format("SAML.Response:IsValidSignature  bSignatureValid  = {0}",bSignatureValid));
                            log.Log(eLL, "SAML.Response:IsValidSignature  sLocalKey        = " + sLocalKey);
                            log.Log(eLL, "SAML.Response:IsValidSignature  sResponseKey     = " + sResponseKey);
                            log.Log(eLL, string.Format("SAML.Response:IsValidSignature  bKeysMatch       = {0}", bKeysMatch));
                        }

                        if (bSignatureValid && bKeysMatch)
                        {
                            if (log!=null)
                                log.Info("SAML.Response:IsValidSignature Certificate validation Success");
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception on one signature is logged, and the loop moves on to the
                        // next candidate.
                        if (log != null)
                            log.LogExceptionNest(EPelmeviaLogLevel.FATAL, ex);
                    }
                }
            }
            catch (Exception ex)
            {
                if (log != null)
                    log.LogExceptionNest(EPelmeviaLogLevel.FATAL, ex);
            }
            if (log != null)
                log.Error("SAML.Response:IsValidSignature Certificate validation Failure");
            // Reached when no candidate passed, including a document with no Signature element at
            // all.
            return false;
        }

        /// <summary>
        /// Requires exactly one Reference. An empty URI, meaning the whole document, is accepted;
        /// otherwise the URI must be "#" plus the element's ID, compared ordinally, so ID="_abc"
        /// needs URI "#_abc".
        /// </summary>
        private static bool ReferencesElement(SignedXml signedXml, XmlElement signedElement)
        {
            if (signedElement == null || signedXml.SignedInfo.References.Count != 1)
                return false;
            Reference reference = (Reference)signedXml.SignedInfo.References[0];
            string uri = reference.Uri;
            if (string.IsNullOrEmpty(uri))
                return true;
            string id = signedElement.GetAttribute("ID");
            return !string.IsNullOrEmpty(id) && string.Equals(uri, "#" + id, StringComparison.Ordinal);
        }

        /// <summary>
        /// Prefers an attribute named memberOf and takes its whole inner text as one string;
        /// otherwise it joins the Group claim's values with ';'. Returns null when neither is
        /// present.
        /// </summary>
        public string getMemberOf()
        {
            string memberOf = null;

            XmlNamespaceManager manager = new XmlNamespaceManager(xmlDoc.NameTable);
            manager.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            manager.AddNamespace("saml", "urn:oasis:names:tc:SAML:2.0:assertion");
            manager.AddNamespace("samlp", "urn:oasis:names:tc:SAML:2.0:protocol");
            XmlNode node = xmlDoc.SelectSingleNode("/samlp:Response/saml:Assertion/saml:AttributeStatement/saml:Attribute[@Name='memberOf']", manager);

            if (node != null)
            {
                memberOf = node.InnerText;
            }
            else
            {
                node = xmlDoc.SelectSingleNode("/samlp:Response/saml:Assertion/saml:AttributeStatement/saml:Attribute[@Name='http://schemas.xmlsoap.org/claims/Group']", manager);
                if (node != null)
                {
                    // Walks each AttributeValue and its child nodes: values "Sales" and "IT" give
                    // "Sales;IT;", which is trimmed below to "Sales;IT".
                    for (int i = 0; i < node.ChildNodes.Count; i++)
                        foreach (XmlNode childNode in node.ChildNodes[i])
                            memberOf = memberOf + childNode.InnerText + ";";
                }
            }
            if (!String.IsNullOrEmpty(memberOf))
                memberOf = memberOf.TrimEnd(';');
            return memberOf;
        }
        /// <summary>
        /// Returns StatusMessage when present, otherwise the status codes; the result is empty
        /// text, never null, when neither is found.
        /// </summary>
        public string getStatusMessage()
        {
            string sMessage = string.Empty;

            XmlNamespaceManager manager = new XmlNamespaceManager(xmlDoc.NameTable);
            manager.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            manager.AddNamespace("saml", "urn:oasis:names:tc:SAML:2.0:assertion");
            manager.AddNamespace("samlp", "urn:oasis:names:tc:SAML:2.0:protocol");
            XmlNode node = xmlDoc.SelectSingleNode("/samlp:Response/samlp:Status/samlp:StatusMessage", manager);

            if (node != null)
            {
                sMessage = node.InnerText;
            }

            if (string.IsNullOrEmpty(sMessage))
            {
                XmlNodeList listOfNodes = xmlDoc.SelectNodes("//samlp:StatusCode", manager);
                if (listOfNodes != null)
                {
                    // Appends every attribute value of every StatusCode, nested ones included,
                    // each followed by a space.
                    for (int iMajorStatusCode = 0; iMajorStatusCode < listOfNodes.Count; iMajorStatusCode++)
                        foreach (XmlAttribute childNode in listOfNodes[iMajorStatusCode].Attributes)
                            sMessage = sMessage + childNode.Value + " ";
                }
            }

            if (!String.IsNullOrEmpty(sMessage))
                sMessage = System.Web.HttpUtility.HtmlEncode(sMessage.Replace("urn:oasis:names:tc:SAML:2.0:status:", ""));

            return sMessage;
        }
        /// <summary>
        /// Inner text of the User.LastName attribute, so several values run together with no
        /// separator; null when absent.
        /// </summary>
        public string getLastName()
        {
            string value = null;

            XmlNamespaceManager manager = new XmlNamespaceManager(xmlDoc.NameTable);
            manager.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            manager.AddNamespace("saml", "urn:oasis:names:tc:SAML:2.0:assertion");
            manager.AddNamespace("samlp", "urn:oasis:names:tc:SAML:2.0:protocol");
            XmlNode node = xmlDoc.SelectSingleNode("/samlp:Response/saml:Assertion/saml:AttributeStatement/saml:Attribute[@Name='User.LastName']", manager);

            if (node != null)
            {
                value = node.InnerText;
            }
            return value;
        }
        /// <summary>
        /// Same lookup as getLastName, for User.FirstName.
        /// </summary>
        public string getFirstName()
        {
            string value = null;

            XmlNamespaceManager manager = new XmlNamespaceManager(xmlDoc.NameTable);
            manager.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            manager.AddNamespace("saml", "urn:oasis:names:tc:SAML:2.0:assertion");
            manager.AddNamespace("samlp", "urn:oasis:names:tc:SAML:2.0:protocol");
            XmlNode node = xmlDoc.SelectSingleNode("/samlp:Response/saml:Assertion/saml:AttributeStatement/saml:Attribute[@Name='User.FirstName']", manager);

            if (node != null)
            {
                value = node.InnerText;
            }
            return value;
        }
        /// <summary>
        /// The exact User.email attribute wins, taken as its whole inner text. Otherwise the first
        /// attribute whose Name contains the emailaddress claim path is used, and only its first
        /// non-empty value is kept.
        /// </summary>
        public string getEmail()
        {
            string email = null;

            XmlNamespaceManager manager = new XmlNamespaceManager(xmlDoc.NameTable);
            manager.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            manager.AddNamespace("saml", "urn:oasis:names:tc:SAML:2.0:assertion");
            manager.AddNamespace("samlp", "urn:oasis:names:tc:SAML:2.0:protocol");
            // Email address
            XmlNode node = xmlDoc.SelectSingleNode("/samlp:Response/saml:Assertion/saml:AttributeStatement/saml:Attribute[@Name='User.email']", manager);
            if (node != null)
            {
                email = node.InnerText;
            }
            else
            {
                node = xmlDoc.SelectSingleNode("/samlp:Response/saml:Assertion/saml:AttributeStatement/saml:Attribute[contains(@Name,'/identity/claims/emailaddress')]", manager);
                if (node != null)
                {
                    // The first non-empty text found ends both loops.
                    for (int i = 0; string.IsNullOrEmpty(email) && i < node.ChildNodes.Count; i++)
                        foreach (XmlNode childNode in node.ChildNodes[i])
                            if(string.IsNullOrEmpty(email))
                                email = childNode.InnerText;
                }
            }
            return email;
        }
        /// <summary>
        /// Same two-step lookup as getEmail, for the alternate login id.
        /// </summary>
        public string getAlternateId()
        {
            string alternateid = null;

            XmlNamespaceManager manager = new XmlNamespaceManager(xmlDoc.NameTable);
            manager.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            manager.AddNamespace("saml", "urn:oasis:names:tc:SAML:2.0:assertion");
            manager.AddNamespace("samlp", "urn:oasis:names:tc:SAML:2.0:protocol");
            XmlNode node = xmlDoc.SelectSingleNode("/samlp:Response/saml:Assertion/saml:AttributeStatement/saml:Attribute[@Name='User.alternateloginid']", manager);
            if (node != null)
            {
                alternateid = node.InnerText;
            }
            else
            {
                node = xmlDoc.SelectSingleNode("/samlp:Response/saml:Assertion/saml:AttributeStatement/saml:Attribute[contains(@Name,'/alternateloginid')]", manager);
                if (node != null)
                {
                    for (int i = 0; string.IsNullOrEmpty(alternateid) && i < node.ChildNodes.Count; i++)
                        foreach (XmlNode childNode in node.ChildNodes[i])
                            if (string.IsNullOrEmpty(alternateid))
                                alternateid = childNode.InnerText;
                }
            }
            return alternateid;
        }

        /// <summary>
        /// Text of the first ds:X509Certificate anywhere in the document, including inside a
        /// signature's KeyInfo; it is returned without any check.
        /// </summary>
        public string getCertificate()
        {
            string cert = null;

            XmlNamespaceManager manager = new XmlNamespaceManager(xmlDoc.NameTable);
            manager.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            manager.AddNamespace("saml", "urn:oasis:names:tc:SAML:2.0:assertion");
            manager.AddNamespace("samlp", "urn:oasis:names:tc:SAML:2.0:protocol");
            XmlNode node = xmlDoc.SelectSingleNode("//ds:X509Certificate", manager);

            if (node != null)
            {
                cert = node.InnerText;
            }
            return cert;
        }

        /// <summary>
        /// NameID from the Subject of the first Assertion under the root Response; null when
        /// missing.
        /// </summary>
        public string GetNameID()
        {
            string nameId = null;

            XmlNamespaceManager manager = new XmlNamespaceManager(xmlDoc.NameTable);
            manager.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            manager.AddNamespace("saml", "urn:oasis:names:tc:SAML:2.0:assertion");
            manager.AddNamespace("samlp", "urn:oasis:names:tc:SAML:2.0:protocol");
            XmlNode nameIdNode = xmlDoc.SelectSingleNode("/samlp:Response/saml:Assertion/saml:Subject/saml:NameID", manager);

            if (nameIdNode != null)
            {
                nameId = nameIdNode.InnerText;
            }
            return nameId;
        }

        /// <summary>
        /// Null-safe: returns null when no document is loaded or when the root has no InResponseTo
        /// attribute.
        /// </summary>
        public string InResponseTo()
        {
            string inResponseTo = null;
            XmlAttribute node = xmlDoc?.DocumentElement?.Attributes["InResponseTo"];

            if (node != null)
                inResponseTo = node.Value;

            return inResponseTo;
        }

        /// <summary>
        /// Splits on ';' and drops empty entries, then keeps the CN value of a distinguished name
        /// or the part after the first backslash. "CN=Sales,OU=Groups" gives "Sales", "CORP\IT"
        /// gives "IT", and "Admins" stays "Admins". A null argument throws.
        /// </summary>
        public static string[] ParseGroupClaims(string groupClaims)
        {
            string[] groupClaimsSeparate = groupClaims.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            string[] groupNames = new string[groupClaimsSeparate.Length];

            string groupPrefix = "CN=";
            string groupSuffix = "\\";

            for (int index = 0; index < groupClaimsSeparate.Length; index += 1)
            {
                string group = groupClaimsSeparate[index];

                if (group.StartsWith(groupPrefix))
                    group = group.IndexOf(',') < 0 ? group.Substring(groupPrefix.Length) : group.Substring(groupPrefix.Length, group.IndexOf(',') - groupPrefix.Length);
                else if (group.Contains(groupSuffix))
                    group = group.Substring(group.IndexOf(groupSuffix) + groupSuffix.Length, group.Length - (group.IndexOf(groupSuffix) + groupSuffix.Length));

                groupNames[index] = group;
            }
            return groupNames;
        }

    }
}
