using System;
using System.Security.Principal;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Net.Mail;
using Pelmevia.Common.ExtensionMethods;
using Newtonsoft.Json;
using Pelmevia.Common.Class;

namespace Pelmevia.Common.ADLDS
{
    /// <summary>
    /// Locally stores LDAP properties of the query result. Ex. SAMAccountName, sn, mail etc.<br />
    /// Items are case-insensitive in accordance to RFC4517.<br />
    /// See http://tools.ietf.org/html/rfc4517#section-4.2.11<br />
    /// See http://tools.ietf.org/html/rfc2256#section-5.8 ((Case Exact Match) vs. (Case Ignore Match)) for GetDirectoryEntry{T} method below.
    /// </summary>
    public class ADLDSQueryResult : IDisposable
    {
        /// <summary>
        /// Internal/protected access to the key/value dictionary
        /// </summary>
        protected internal InvariantCultureIgnoreCaseDictionary GetDictionary()
        {
            return _dict;
        }

        /// <summary>
        /// The internal/local dictionary of LDAP properties (lower-case keys) for retrieved LDAP records.
        /// </summary>
        private InvariantCultureIgnoreCaseDictionary _dict = new InvariantCultureIgnoreCaseDictionary();

        /// <summary>
        /// Contains the contextName portion (192.168.1.1:389) with the container (DC=mydns,DC=contoso,DC=local)<br />
        /// i.e "192.168.1.1:389/DC=mydns,DC=contoso,DC=local"
        /// </summary>
        public virtual string StartPath
        {
            get
            {
                Object rawValue = GetFirstValueWithKeys(".(startpath)");
                return (rawValue ?? String.Empty).ToString();
            }
        }

        /// <summary>
        /// Configures a value for the specified key in the <see cref="InvariantCultureIgnoreCaseDictionary"/>
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void SetValue(string key, object value)
        {
            _dict[key] = value;
        }

        /// <summary>
        /// Retrieves the value from the <see cref="InvariantCultureIgnoreCaseDictionary">key/value dictionary.</see>
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public virtual object this[string key]
        {
            get { return GetFirstValueWithKeys(key); }
        }

        /// <summary>
        /// Retrieves an array of values from the <see cref="InvariantCultureIgnoreCaseDictionary">key/value dictionary.</see> using the specified key and / or any number of fall-back keys in priority order.<br />
        /// (i.e. If the value of the first key is <c>null</c> or if the key does not exist in the dictionary, then the next key is evaluated, and so on.)<br />
        /// <br />
        /// If no record is found for the specified keys, an empty array /( <c>object[0]</c> /) is returned.
        /// In cases where the record key is found but the value is currently <c>null</c> in the dictionary, <see cref="System.DBNull.Value"/> will be returned. For records with multiple values <c>(string[])</c> a single <c>System.DBNull.Value</c> will be returned for also all the null entries in array.
        /// Testing in the context of Entity Framework will typically default/coerce null (reference) and DBNull values rather seamlessly. (ex. db.User.Add(new User() { DisplayName = UnknownProperty.GetValue<string>(), }); will default to user.DisplayName == string.Empty )
        /// </summary>
        /// <param name="key">The primary key.</param>
        /// <param name="fallbackKeys">Set of keys to test if the value of the primary key is not found or if the stored value is <c>null</c>.</param>
        /// <returns>An object array of &gt;= 0 items which can be the result of an invalid argument.</returns>
        public virtual object[] GetMultipleValuesWithAnyKey(string key, params string[] fallbackKeys)
        {
            object[] retVal = null;
            int fallbackKeyCount = fallbackKeys != null ? fallbackKeys.Length : 0;
            InvariantCultureIgnoreCaseDictionary dict = _dict;
            // Keys are tried in order: the primary key first (keyIndex -1), then each fallback
            // key. The loop stops at the first key that is present in the dictionary, even when
            // its stored value is DBNull, so a later fallback key is only read when an earlier key
            // is absent.
            for (int keyIndex = -1; retVal == null && keyIndex < fallbackKeyCount; keyIndex++)
            {
                // A null key or null fallback entry is looked up as the empty string, so
                // TryGetValue is never handed a null key.
                key = (keyIndex > -1 ? fallbackKeys[keyIndex] : key) ?? string.Empty;
                object propValue;
                if (dict.TryGetValue(key, out propValue))
                {
                    // Multi-valued attributes are stored as object[] by AddQueryResultToDictionary
                    // and are returned as that same array. A single stored value is wrapped in a
                    // one-item array, and a null stored value becomes DBNull.Value.
                    if (propValue is object[])
                        retVal = (object[])propValue;
                    else
                        retVal = new object[] { propValue ?? DBNull.Value };
                }
            }

            // When no key matched, the result is an empty array rather than null, so callers can
            // read Length without a null check.
            return retVal ?? new object[] { };
        }

        /// <summary>
        /// Retrieves the first available value from the <see cref="InvariantCultureIgnoreCaseDictionary">key/value dictionary.</see>
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        protected virtual object GetFirstValueWithKeys(string key)
        {
            object propValue = null;
            InvariantCultureIgnoreCaseDictionary dict = GetDictionary();
            if (dict != null)
            {
                propValue = dict.TryGetValueOrDefaultEx(key);
            }
            // A multi-valued attribute yields only its first element here. The array is assumed to
            // be non-empty; AddQueryResultToDictionary only builds arrays for two or more values.
            if (propValue != null && propValue is object[])
            {
                propValue = ((object[])propValue)[0];
            }

            return propValue;
        }

        /// <summary>
        /// Extracts LDAP query results by its property and adds/injects it into the <see cref="InvariantCultureIgnoreCaseDictionary"/>.
        /// <br /><br />
        /// Note: Key names are converted to all lower-case in accordance to RFC4517.<br />
        /// See http://tools.ietf.org/html/rfc4517#section-4.2.11
        /// </summary>
        /// <param name="resultsProperty">Describes results returned from a query.<br />
        /// Reference: http://msdn.microsoft.com/en-us/library/system.directoryservices.resultpropertyvaluecollection.aspx
        /// </param>
        /// <param name="ldapPropertyName">Attribute name of the property</param>
        /// <param name="dict"></param>
        /// <returns>The <paramref name="dict"/> passed into the method with de-collected LDAP properties.</returns>
        protected virtual TLdapQueryResult AddQueryResultToDictionary<TLdapQueryResult>(TLdapQueryResult dict, string ldapPropertyName, ResultPropertyValueCollection resultsProperty) where TLdapQueryResult : IDictionary<string, object>
        {
            // Keys are stored in lower case, and lookups go through the case-insensitive
            // dictionary, so "sAMAccountName" and "samaccountname" find the same entry.
            string nameLower = ldapPropertyName.ToLower();
            int resultsPropertyCount = resultsProperty != null ? resultsProperty.Count : 0;
            // An attribute with no values is still recorded, as DBNull.Value, so the key exists
            // and GetMultipleValuesWithAnyKey will not fall through to a fallback key.
            // Dictionary.Add throws if the same property name is added twice.
            if (resultsPropertyCount < 1)
            {
                dict.Add(nameLower, DBNull.Value);
                return dict;
            }

            // A single value is stored unwrapped, not as a one-item array. Getters therefore see a
            // scalar for single-valued results.
            if (resultsPropertyCount == 1)
            {
                dict.Add(nameLower, resultsProperty[0] ?? DBNull.Value);
                return dict;
            }

            // Two or more values are copied into an object[] with each null replaced by
            // DBNull.Value, preserving the original order of the values.
            object[] objArray = new object[resultsPropertyCount];
            for (int i = resultsPropertyCount - 1; i >= 0; i--)
            {
                objArray[i] = resultsProperty[i] ?? DBNull.Value;
            }
            dict.Add(nameLower, objArray);

            return dict;
        }

        /// <summary>
        /// Disposes objects in this <see cref="ADLDSQueryResult"/> instance, specifically the <see cref="DirectoryEntry"/> obtained by calling <see cref="GetDirectoryEntry{T}"/>
        /// </summary>
        public void Dispose()
        {
            // The DirectoryEntry is disposed first and the dictionary is cleared after it, because
            // the entry is only reachable through the dictionary. After Dispose every getter
            // returns its empty default.
            var entry = GetDirectoryEntry<DirectoryEntry>();
            if (entry != null)
            {
                entry.Dispose();
            }
            _dict.Clear();
        }

        /// <summary>
        /// Retrieves the DirectoryEntry native pointer for this populated <see cref="ADLDSQueryResult"/> instance<br />
        /// If the <see cref="ADLDSQueryResult"/> instance is of type <see cref="DirectorySearcher.FindOne"/>, the returned DirectoryEntry will represent a snapshot in time.<br />
        /// Note: The returned native pointer should be disposed
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public virtual T GetDirectoryEntry<T>()
            where T : class
        {
            InvariantCultureIgnoreCaseDictionary dict = GetDictionary();
            T retVal = null;
            // The entry is stored under the synthetic key ".(directoryentry)". A stored value that
            // is not of type T yields null rather than throwing.
            if (dict != null && dict.ContainsKey(".(directoryentry)"))
            {
                retVal = dict[".(directoryentry)"] as T ?? null;
            }
            return retVal;
        }

        /// <summary>
        /// The Security Identifier (SID) of the manager of the userprincipal object instance.
        /// </summary>
        public byte[] ManagerObjectSid
        {
            get;
            set;
        }

        /// <summary>
        /// The filter expression used to create the LDAP records.
        /// </summary>
        public string FilterExpression
        {
            get;
            set;
        }

        /// <summary>
        /// The ordinal position of the record in the raw results set.
        /// </summary>
        public int OrdinalIndex0
        {
            // -1 means the record has no assigned position in the raw results set.
            get;
            set;
        } = -1;
        /// <summary>
        /// -1 means no manager ordinal has been assigned.
        /// </summary>
        public int ManagerOrdinalIndex0
        {
            get;
            set;
        } = -1;

        /// <summary>
        /// The distinct name of the object
        /// </summary>
        public virtual string DistinguishedName
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("distinguishedName") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The distinct name of the object
        /// </summary>
        public virtual string DN
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("dn") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The Universal Naming Convention (UNC) name, if available, or an Windows LDAP path.
        /// </summary>
        public virtual string ActiveDirectoryPath
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("adsPath")?.ToString() ?? string.Empty);
                return retVal;
            }
        }


        /// <summary>
        /// The date/timestamp of the last successful login
        /// </summary>
        public virtual DateTime LastLogonUtc
        {
            get
            {
                string value = GetFirstValueWithKeys("lastlogontimestamp")?.ToString();
                // lastLogonTimestamp is a count of 100-nanosecond ticks since 1601-01-01 UTC.
                // Dividing by 10,000 gives milliseconds; for example, 10,000,000 ticks gives 1,000
                // ms, which is 1601-01-01 00:00:01. A missing or unparsable value gives 0 and then
                // DateTime.MinValue.
                double longVal = (value.TryParseValueOrNullable<long>() ?? 0) / 10000.0;
                return longVal > 0 ? new DateTime(1601, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(longVal) : DateTime.MinValue;
            }
        }

        /// <summary>
        /// The date/timestamp of when the password was last set
        /// </summary>
        public virtual DateTime PasswordLastSetUtc
        {
            get
            {
                string strVal = GetFirstValueWithKeys("pwdlastset")?.ToString();
                // This uses the same 100-ns-ticks-since-1601 conversion as LastLogonUtc. A value
                // of 0, which the directory uses when the password has not been set, returns
                // DateTime.MinValue.
                double longVal = (strVal.TryParseValueOrNullable<long>() ?? 0) / 10000.0;
                return longVal > 0 ? new DateTime(1601, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(longVal) : DateTime.MinValue;
            }
        }

        /// <summary>
        /// Gets the date when this object was created in AD.
        /// </summary>
        public virtual DateTime WhenCreated
        {
            get
            {
                object rawValue = GetFirstValueWithKeys("whencreated");
                // Only an already-typed DateTime is accepted. Any other representation, such as a
                // string, yields DateTime.MinValue instead of being parsed.
                return rawValue is DateTime ? (DateTime)rawValue : DateTime.MinValue;
            }
        }

        /// <summary>
        /// Gets the data when this object was last modified in AD
        /// </summary>
        public virtual DateTime WhenChanged
        {
            get
            {
                object rawValue = GetFirstValueWithKeys("whenchanged");
                return rawValue is DateTime ? (DateTime)rawValue : DateTime.MinValue;
            }
        }

        /// <summary>
        /// The SN (SurName)
        /// </summary>
        public virtual string SN
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("sn") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The GN (GivenName)
        /// </summary>
        public virtual string GN
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("gn") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The GivenName
        /// </summary>
        public virtual string GivenName
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("givenName") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The DisplayName
        /// </summary>
        public virtual string DisplayName
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("displayName") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The CN; for AD user accounts this could be the same as DN
        /// </summary>
        public virtual string CN
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("cn") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The Title property (string). For AD user accounts this represents the "Job Title".
        /// </summary>
        public virtual string Title
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("title") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The Mail (Email)
        /// </summary>
        public virtual string Mail
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("mail") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The EMail (Email)
        /// </summary>
        public virtual string EMail
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("email") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The MailNickname
        /// </summary>
        public virtual string MailNickname
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("mailnickname") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// Iterates through the (string array) MemberOf property and returns an IEnumerable{String} filtered by the <paramref name="regex"/> passed-in
        /// </summary>
        /// <returns></returns>
        public virtual IList<string> GetMemberOfWithMatch(Regex regex, string capturedGroupName)
        {
            IList<string> memberOf = this.MemberOf;
            int memberOfCount = memberOf.Count;
            List<string> retVal = new List<string>();
            for (int index = 0; index < memberOfCount; index++)
            {
                Match m = regex.Match(memberOf[index]);
                if (m.Success)
                {
                    // With a group name, only that named capture is returned. A name that is
                    // absent from the pattern yields an empty string, not an exception. With a
                    // null or empty name, the whole match is returned.
                    string value = (capturedGroupName != null && capturedGroupName.Length > 0) ? m.Groups[capturedGroupName].Value : m.Value;
                    retVal.Add(value);
                }
            }
            return retVal;
        }

        /// <summary>
        /// The Name property (string) -- "LastName, FirstName" for user accounts
        /// </summary>
        public string Name
        {
            get
            {
                // This reads the dictionary directly rather than through GetFirstValueWithKeys, so
                // a multi-valued "name" gives the array's ToString() instead of its first element.
                string retVal = _dict.TryGetValueOrDefaultEx("name")?.ToString() ?? string.Empty;
                return retVal;
            }
        }

        /// <summary>
        /// The unique identifier of the accessible <see cref="IADLDSLogonInfo.RelatedPeopleContactInformation"/>
        /// </summary>
        public string[] Names
        {
            get
            {
                InvariantCultureIgnoreCaseDictionary d = _dict;
                List<string> _names = new List<string>();
                string possibleName = d.TryGetValueOrDefaultEx("name")?.ToString();
                if (!string.IsNullOrEmpty(possibleName))
                {
                    _names.Add(possibleName);
                }
                // The names are gathered from "name", then "name[]", then "name[0000000001]",
                // "name[0000000002]" and so on, with a ten-digit zero-padded index. The scan stops
                // at the first missing or empty index and never goes past 2000.
                possibleName = d.TryGetValueOrDefaultEx("name[]")?.ToString();
                if (!string.IsNullOrEmpty(possibleName))
                {
                    _names.Add(possibleName);
                }
                for (int index = 1; index <= 2000; index++)
                {
                    string keyName = "name[" + index.ToString("0000000000") + "]";
                    possibleName = d.TryGetValueOrDefaultEx(keyName)?.ToString();
                    if (!string.IsNullOrEmpty(possibleName))
                    {
                        _names.Add(possibleName);
                    }
                    else
                    {
                        break;
                    }
                }

                return _names.ToArray();
            }
        }

        /// <summary>
        /// The MemberOf property: Contains zero or more distinguishedName values for the groups the object is a member of.
        /// </summary>
        public virtual IList<string> MemberOf
        {
            get
            {
                // A missing attribute gives an empty array. DBNull entries become the empty
                // string, because DBNull.ToString() returns "".
                var retVal = GetMultipleValuesWithAnyKey("memberof");
                int count = retVal != null ? retVal.Length : 0;
                string[] output = new string[count];
                for (int propIndex = 0; propIndex < count; propIndex++)
                {
                    output[propIndex] = (retVal[propIndex] ?? string.Empty).ToString();
                }
                return output;
            }
        }

        /// <summary>
        /// The OtherMailbox multi-valued property (string array)
        /// </summary>
        public virtual string[] OtherMailBox
        {
            get
            {
                var retVal = GetMultipleValuesWithAnyKey("othermailbox");
                int count = retVal != null ? retVal.Length : 0;
                string[] output = new string[count];
                for (int propIndex = 0; propIndex < count; propIndex++)
                {
                    output[propIndex] = (retVal[propIndex] ?? string.Empty).ToString();
                }
                return output;
            }
        }

        /// <summary>
        /// The DN of the Manager property
        /// </summary>
        public virtual string Manager
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("manager") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The C property (country). ISO-3166 2-Letter Country Code, ex. "US", "CA"
        /// </summary>
        public virtual string C
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("c") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The CO such as "United States" or "Canada". This is free-form text box field.
        /// </summary>
        public virtual string CO
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("co") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The company property
        /// </summary>
        public virtual string Company
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("company") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The employeeNumber organization-specific property
        /// </summary>
        public virtual string EmployeeNumber
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("employeeNumber") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// Similar to the <see cref="EmployeeNumber"/>. But sometimes -- not always -- these values point to the same record...
        /// </summary>
        public virtual string EmployeeId
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("employeeId") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The PrimaryGroupId
        /// </summary>
        public virtual string PrimaryGroupId
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("primarygroupid") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The Department property
        /// </summary>
        public virtual string Department
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("department") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The Department number
        /// </summary>
        public virtual string DepartmentNumber
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("departmentNumber") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The UserPrincipalName (email-address style logon)
        /// </summary>
        public virtual string UserPrincipalName
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("userPrincipalName") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The Account 'type' from the SchemaClassName
        /// </summary>
        /// <remarks>
        /// Example (as of Oct 2013): user or group
        /// </remarks>
        public virtual string SAMAccountType
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("SAMAccountType") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The sAMAccountName; typically the logon name without the domain disambiguation notation.
        /// This value is also used to derive AD logon names like "otherdomain\\sAMAccountName".
        /// </summary>
        public virtual string SAMAccountName
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("sAMAccountName") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// Array of Organizational Unit (OU) object. Represented as a strongly-typed IList{String}
        /// </summary>
        public virtual string[] OU
        {
            get
            {
                // The "ou" key is read first. "OrganizationalUnit" is read only when "ou" is
                // absent entirely.
                var retVal = GetMultipleValuesWithAnyKey("ou", "OrganizationalUnit");
                int count = retVal != null ? retVal.Length : 0;
                string[] output = new string[count];
                for (int propIndex = 0; propIndex < count; propIndex++)
                {
                    output[propIndex] = (retVal[propIndex] ?? string.Empty).ToString();
                }
                return output;
            }
        }

        /// <summary>
        /// The UserAccountControl flags - http://support.microsoft.com/kb/305144 
        /// </summary>
        public virtual ADLDSAccountControlFlags? UserAccountControl
        {
            get
            {
                // This nullable indicates whether the value was converted successfully in .NET semantics
                int? converted = null;

                // Catching any exception is obviously not ideal, but this seems to be a 'works for me' sort of thing...
                try
                {
                    // Convert.ToInt32 throws on DBNull and on non-numeric strings. Any failure is
                    // turned into null here, and a missing key converts null to 0.
                    converted = Convert.ToInt32(this.GetFirstValueWithKeys("useraccountcontrol"));
                }
                catch { }
                // The integer is cast straight to the flags enum, so bits without a named member
                // are kept.
                return converted != null ? (ADLDSAccountControlFlags?)((int)converted) : null;
            }
        }

        /// <summary>
        /// The UserAccountControl flags check - http://support.microsoft.com/kb/305144 
        /// </summary>
        public virtual bool? UserAccountControlIsLockedOrDisabled
        {
            get
            {
                // A missing or unconvertible value is treated as 0. A value of 0 returns null
                // (unknown) rather than false.
                int uacFlags = (int)UserAccountControl.GetValueOrDefault(ADLDSAccountControlFlags.NONE);
                // 0x0002 is the ACCOUNTDISABLE bit and 0x0010 is the LOCKOUT bit of
                // userAccountControl. For example, 0x0202 gives true, and 0x0200 gives false.
                return uacFlags != 0 ? (bool?)((uacFlags & 0x0002) == 0x0002 || (uacFlags & 0x0010) == 0x0010) : null;
            }
        }

        /// <summary>
        /// The TelephoneNumber
        /// </summary>
        public virtual string TelephoneNumber
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("telephonenumber") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The ObjectCategory. A read-only abstracted reference for example:<br />
        /// CN=Person,CN=Schema,CN=Configuration,DC=mydomain,DC=contoso,DC=edu
        /// </summary>
        public virtual string ObjectCategory
        {
            get
            {
                object rawValue = GetFirstValueWithKeys("objectcategory");
                return (rawValue ?? String.Empty).ToString();
            }
        }

        /// <summary>
        /// The ObjectGuid. Represented as an Upper-Case guid: ex. BFE0E19A-C913-4A07-9147-DE753A37D872
        /// </summary>
        public virtual Guid? ObjectGuid
        {
            get
            {
                Guid? retVal = null;
                object rawValue = GetFirstValueWithKeys("objectGuid");
                if (rawValue is byte[] && ((byte[])rawValue).Length > 0)
                {
                    // new Guid(byte[]) requires exactly 16 bytes and throws otherwise. The byte
                    // order follows the .NET Guid layout, with the first three groups
                    // little-endian.
                    retVal = new Guid((byte[])rawValue);
                }
                return retVal;
            }
        }

        /// <summary>
        /// Gets the string representation of the SecurityIdentifier represented by this <see cref="ADLDSQueryResult"/> instance (Base16).
        /// </summary>
        public virtual string ObjectSecurityIdString
        {
            get
            {
                byte[] objSId = this.ObjectSId;
                // The SID bytes are written as hex with no separators, prefixed with "0x". For
                // example, bytes 01 05 give "0x0105". No SID gives an empty string.
                return objSId != null ? "0x" + BitConverter.ToString(objSId).Replace("-", "") : string.Empty;
            }
        }

        /// <summary>
        /// Gets the Security Identifier (SID) this <see cref="ADLDSQueryResult"/> instance.
        /// </summary>
        public virtual byte[] ObjectSId
        {
            get
            {
                byte[] objSId = null;
                object rawValue = GetFirstValueWithKeys("objectSid");
                if (rawValue is byte[] && ((byte[])rawValue).Length > 0)
                {
                    objSId = (byte[])rawValue;
                }
                return objSId;
            }
        }

        /// <summary>
        /// The HomeDirectory property
        /// </summary>
        public virtual string HomeDirectory
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("homeDirectory") ?? string.Empty).ToString();
                return retVal;
            }
        }

        /// <summary>
        /// The HomeMDB property
        /// </summary>
        public virtual string HomeMDB
        {
            get
            {
                string retVal = (GetFirstValueWithKeys("homeMDB") ?? string.Empty).ToString();
                return retVal;
            }
        }


        /// <summary>
        /// The USNChanged property
        /// </summary>
        public virtual Int64 USNChanged
        {
            get
            {
                object o = GetFirstValueWithKeys("uSNChanged");
                // The value may arrive as a boxed Int64 or Int32, or as text. Anything that cannot
                // be parsed gives 0.
                if (o is Int64) return (Int64)o;
                if (o is Int32) return (Int32)o;

                var val = o?.ToString().TryParseValueOrNullable<Int64>();
                return val ?? 0;
            }
        }

        /// <summary>
        /// The CountryCode LDAP property
        /// </summary>
        public virtual string CountryCode => GetFirstValueWithKeys("countrycode")?.ToString() ?? "";

        /// <summary>
        /// The Description LDAP property
        /// </summary>
        public virtual string Description => GetFirstValueWithKeys("description")?.ToString() ?? "";

        /// <summary>
        /// The DnsHostName LDAP property
        /// </summary>
        public virtual string DnsHostName => GetFirstValueWithKeys("dnshostname")?.ToString() ?? "";

        /// <summary>
        /// The InstanceType LDAP property
        /// </summary>
        public virtual string InstanceType => GetFirstValueWithKeys("instancetype")?.ToString() ?? "";

        /// <summary>
        /// The OperatingSystem LDAP property
        /// </summary>
        public virtual string OperatingSystem => GetFirstValueWithKeys("operatingsystem")?.ToString() ?? "";

        /// <summary>
        /// The OperatingSystemServicePack LDAP property
        /// </summary>
        public virtual string OperatingSystemServicePack => GetFirstValueWithKeys("operatingsystemservicepack")?.ToString() ?? "";

        /// <summary>
        /// The OperatingSystemVersion LDAP property
        /// </summary>
        public virtual string OperatingSystemVersion => GetFirstValueWithKeys("operatingsystemversion")?.ToString() ?? "";

        /// <summary>
        /// The ServicePrincipalName LDAP property
        /// </summary>
        public virtual string ServicePrincipalName => GetFirstValueWithKeys("serviceprincipalname")?.ToString() ?? "";

        /// <summary>
        /// The IsCriticalSystemObject LDAP property
        /// </summary>
        public virtual string IsCriticalSystemObject => GetFirstValueWithKeys("iscriticalsystemobject")?.ToString() ?? "";


        /// <summary>
        /// The column order here must match the order of Append calls in ToCsvLine. Adding or
        /// moving a column requires changing both places.
        /// </summary>
        public static string CsvHeaderLine
        {
            get
            {
                return @"UserAccountControlIsLockedOrDisabled,UserAccountControl,SAMAccountType,SAMAccountName,EmployeeNumber,EmployeeId,Name,DisplayName,GN,GivenName,SN(SurName),UserPrincipalName,Mail,EMail,MailNickname,TelephoneNumber,ActiveDirectoryPath,CN,CO,Company,PrimaryGroupId,Department,DepartmentNumber,Manager,C,DistinguishedName,DN,Title,OU,OtherMailBox,MemberOf,LastLogonUtc,PasswordLastSetUtc,WhenCreated,WhenChanged,USNChanged,ObjectGuid,ObjectSId,ObjectCategory,HomeDirectory,HomeMDB,CountryCode,Description,DnsHostName,InstanceType,OperatingSystem,OperatingSystemServicePack,OperatingSystemVersion,ServicePrincipalName,IsCriticalSystemObject,OrdinalIndex0,ManagerOrdinalIndex0,ManagerObjectSid,FilterExpression,CsvCreationTimeUtc";
            }
        }

        /// <summary>
        /// Most text fields are double-quoted, with embedded quotes doubled. SAMAccountType,
        /// SAMAccountName, the lock flag and USNChanged are written unquoted. Multi-valued fields
        /// export only their first value. The final column is the current UTC time in round-trip
        /// ("o") format.
        /// </summary>
        public virtual string ToCsvLine()
        {
            string mgrObjSidString = string.Empty;
            // The manager SID is rendered in the same "0x"-prefixed hex form as
            // ObjectSecurityIdString, and stays empty when there is none.
            ManagerObjectSid.FluentNullSafeEval<byte[]>(xx => mgrObjSidString = "0x" + BitConverter.ToString(xx).Replace("-", ""));

            // When the flags could not be read, the UserAccountControl column is left empty. The column
            // reads, for example, "0x00000200 -- " followed by the enum's name.
            ADLDSAccountControlFlags? uac = UserAccountControl;
            StringBuilder output = new StringBuilder()
                .Append(UserAccountControlIsLockedOrDisabled).Append(',')
                .Append('\"').Append(uac.HasValue ? "0x" + ((int)uac.Value).ToString("x8") + " -- " + uac : string.Empty).Append("\",")
                .Append(SAMAccountType).Append(',')
                .Append(SAMAccountName).Append(',')
                .Append('\"').Append(EmployeeNumber.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(EmployeeId.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(Name?.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(DisplayName.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(GN.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(GivenName.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(SN.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(UserPrincipalName.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(Mail.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(EMail.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(MailNickname.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(TelephoneNumber.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(ActiveDirectoryPath.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(CN.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(CO.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(Company.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(PrimaryGroupId.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(Department.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(DepartmentNumber.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(Manager.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(C.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(DistinguishedName.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(DN.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(Title?.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(OU?.FirstOrDefault()?.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(OtherMailBox?.FirstOrDefault()?.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(MemberOf?.FirstOrDefault()?.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(LastLogonUtc).Append("\",")
                .Append('\"').Append(PasswordLastSetUtc).Append("\",")
                .Append('\"').Append(WhenCreated).Append("\",")
                .Append('\"').Append(WhenChanged).Append("\",")
                .Append(USNChanged).Append(',')
                .Append('\"').Append(ObjectGuid).Append("\",")
                .Append('\"').Append(ObjectSecurityIdString).Append("\",")
                .Append('\"').Append(ObjectCategory).Append("\",")
                .Append('\"').Append(HomeDirectory.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(HomeMDB.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(CountryCode.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(Description.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(DnsHostName.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(InstanceType.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(OperatingSystem.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(OperatingSystemServicePack.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(OperatingSystemVersion.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(ServicePrincipalName.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(IsCriticalSystemObject.Replace("\"", "\"\"")).Append("\",")
                .Append('\"').Append(OrdinalIndex0).Append("\",")
                .Append('\"').Append(ManagerOrdinalIndex0).Append("\",")
                .Append('\"').Append(mgrObjSidString).Append("\",")
                .Append('\"').Append(FilterExpression?.Replace("\"", "\"\"")).Append("\",")
                .Append(DateTime.UtcNow.ToString("o"));
            return output.ToString();
        }


        public virtual InvariantCultureIgnoreCaseDictionary MapToImportModel(InvariantCultureIgnoreCaseDictionary<List<string>> ldapImportMappingsDictionary)
        {
            // A null or empty mapping falls back to the default mappings from ADLDSUtils.
            if (ldapImportMappingsDictionary == null || ldapImportMappingsDictionary.Count == 0)
                ldapImportMappingsDictionary = ADLDSUtils.CreateLdapImportMappingsDictionary();

            var dict = new InvariantCultureIgnoreCaseDictionary();

            // Each model key maps to LDAP names in priority order, and the first name with a
            // non-null value wins. A stored DBNull counts as a value, so a present-but-empty
            // attribute stops the search. A model key with no match is left out.
            foreach (var mappingInstruction in ldapImportMappingsDictionary)
            {
                string modelPropertyKey = mappingInstruction.Key;
                List<string> spLdapInternalNames = mappingInstruction.Value;
                object tryValue = null;
                foreach (var ldapName in spLdapInternalNames)
                {
                    tryValue = GetFirstValueWithKeys(ldapName);
                    if (!(tryValue is null))
                    {
                        dict.Add(modelPropertyKey, tryValue);
                        // Finds the first/highest priority
                        break;
                    }
                }
            }

            byte[] buff;
            // The SIDs are stored as Base64 text, overwriting any mapped value, and are null when
            // absent.
            dict["ObjectSId"] = (buff = ObjectSId) != null ? Convert.ToBase64String(buff) : null;
            dict["ManagerObjectSid"] = (buff = ManagerObjectSid) != null ? Convert.ToBase64String(buff) : null;
            // An explicit mapping for SAMAccountName takes precedence; otherwise the property
            // value is used.
            if (!dict.ContainsKey("SAMAccountName"))
                dict["SAMAccountName"] = SAMAccountName;
            // As in ToCsvLine, this is left empty (null) when useraccountcontrol cannot be converted.
            dict["UserAccountControl"] = UserAccountControl.HasValue ? new StringBuilder().Append("0x").Append(((int)UserAccountControl.Value).ToString("x8")).Append(" -- ").Append(UserAccountControl).ToString() : null;
            dict["ObjectGuid"] = ObjectGuid;
            // This reads with a default of null, so a missing key does not throw.
            // DistinguishedName never returns null, which means the fallback to DN never applies.
            if (null == dict["DistinguishedName", null])
            {
                dict["DistinguishedName"] = DistinguishedName ?? DN ?? string.Empty;
            }

            return dict;
        }

    } // public class ADLDSQueryResult : IDisposable


}
