/*
 * Wraps a single directory search result as a case-insensitive attribute dictionary and turns it
 * into typed values, a CSV row and an import-model dictionary. AddQueryResultToDictionary flattens
 * each returned property into that dictionary: DBNull for no values, the bare value for one, and
 * an array for several. SetValue can store extra entries, and some members read the pseudo-keys
 * ".(directoryentry)" and ".(startpath)" rather than LDAP attributes. Most getters read through
 * GetFirstValueWithKeys, which keeps only the first value, while the list getters use
 * GetMultipleValuesWithAnyKey. ToCsvLine and MapToImportModel build on those getters plus the
 * settable ordinal and manager fields. Dispose releases the stored DirectoryEntry and empties the
 * dictionary, after which getters return their empty defaults.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;


namespace ActiveDirectoryLDSExtractionTool
{
    /// <summary>
    /// Keeps every attribute of one result in one dictionary, next to dotted pseudo-keys that are
    /// not LDAP attribute names; callers add entries through SetValue and derived classes through
    /// AddQueryResultToDictionary.
    /// </summary>
    public class ADLDSQueryResult : IDisposable
    {
     

        /// <summary>
        /// Hands out the live dictionary rather than a copy, so a derived class that changes it
        /// changes what every getter sees.
        /// </summary>
        protected internal IgnoreCaseNameValueDictionary<Object> GetDictionary()
        {
            return _dict;
        }



        public virtual string StartPath
        {
            get
            {
                // Reads a pseudo-entry rather than an LDAP attribute; a missing entry yields an
                // empty string.
                return (GetFirstValueWithKeys(".(startpath)") ?? String.Empty).ToString();
            }
        }


        public void SetValue(string key, Object value)
        {
            // Uses the indexer, so an existing key is overwritten, whereas
            // AddQueryResultToDictionary uses Add.
            _dict[key] = value;
        }


        public virtual Object this[string key]
        {
            get
            {

                // Returns only the first element of a multi-valued entry;
                // GetMultipleValuesWithAnyKey returns all of them.
                return GetFirstValueWithKeys(key);
            }
        }



        // Inefficient.
        public virtual Object[] GetMultipleValuesWithAnyKey(string key, params string[] fallbackKeys)
        {
            Object[] result = null;
            var dict = _dict;

            int fallbackKeysCount = fallbackKeys != null ? fallbackKeys.Length : 0;
            // z starts at -1, so the first pass tries key itself and later passes try fallbackKeys
            // in order; the loop ends as soon as one key is found. Example: key "ou" with fallback
            // "OrganizationalUnit" consults the fallback only if "ou" is absent.
            for (int z = -1; result == null && z < fallbackKeysCount; z++)
            {
                // key is reassigned on each pass, and a null fallback entry is looked up as the
                // empty string.
                key = ((z >= 0) ? fallbackKeys[z] : key) ?? String.Empty;

                Object value;
                if (dict.TryGetValue(key, out value))
                {
                    // A stored array is returned as the same instance, so writing into the result
                    // changes the stored value. A single value is wrapped, and a stored null
                    // becomes DBNull.Value.
                    result = value as Object[] ?? new Object[] { value ?? DBNull.Value };
                }
            }

            // When no key matches, the result is an empty array, never null.
            return result ?? new Object[0];
        }


        // Do a case-insensitive lookup of key, return the first value found or null if none found.
        protected virtual Object GetFirstValueWithKeys(string key)
        {
            Object result = null;
            IgnoreCaseNameValueDictionary<Object> dict = GetDictionary();

            if (dict != null)
            {
                result = dict.TryGetValueOrDefaultEx(key);
            }

            if (result != null && result is Object[])
            {
                // Multi-valued entries collapse to their first element. AddQueryResultToDictionary
                // stores an array only when there were at least two values, so index 0 exists for
                // arrays it created.
                result = ((Object[])result)[0];
            }

            return result;
        }


        /// <summary>
        /// Flattens one search property into dict. For example, a property with values "a" and "b"
        /// becomes an Object[] {"a","b"}, one value "a" becomes "a" itself, and no values becomes
        /// DBNull.Value. The same dict is returned so calls can be chained.
        /// </summary>
        protected virtual TLdapQueryResult AddQueryResultToDictionary<TLdapQueryResult>(TLdapQueryResult dict, String ldapPropertyName, ResultPropertyValueCollection resultsProperty) where TLdapQueryResult : IDictionary<string, Object>
        {
            // Keys are stored lower-cased whatever comparer the target dictionary uses.
            String lowerKey = ldapPropertyName.ToLower();
            int resultsPropertyCount = resultsProperty != null ? resultsProperty.Count : 0;
            if (resultsPropertyCount <= 0)
            {
                // A property with no values still gets a key, holding DBNull.Value. String getters
                // then read it as an empty string, because DBNull's ToString is empty.
                dict.Add(lowerKey, DBNull.Value);
            }
            else if (resultsPropertyCount == 1)
            {
                dict.Add(lowerKey, resultsProperty[0] ?? DBNull.Value);
            }
            else
            {
                var valueArray = new Object[resultsPropertyCount];
                // Filling from the last index down still puts each value at its own index, so the
                // array keeps the collection's order.
                for (int z = resultsPropertyCount - 1; z >= 0; z--)
                {
                    valueArray[z] = resultsProperty[z] ?? DBNull.Value;
                }

                // Add, unlike the indexer, is specified by IDictionary to fail on an existing key,
                // so each property name must be added only once per dictionary.
                dict.Add(lowerKey, valueArray);
            }

            return dict;
        }

        /// <summary>
        /// The store behind every getter; it is created with the object and emptied only by
        /// Dispose.
        /// </summary>
        private IgnoreCaseNameValueDictionary<object> _dict = new IgnoreCaseNameValueDictionary<Object>();



        #region IDispose Members

        public void Dispose()
        {
            // The entry must be fetched before Clear, because Clear removes the
            // ".(directoryentry)" key it is stored under.
            DirectoryEntry de = this.GetDirectoryEntry<DirectoryEntry>();
            if (de != null)
            {
                de.Dispose();
            }

            // After this, every getter returns its empty, MinValue, zero or null default.
            _dict.Clear();
        }

        #endregion IDispose Members


        /// <summary>
        /// Returns null when the pseudo-key is absent or its value is not a T, so callers may ask
        /// for DirectoryEntry or any type it can be cast to.
        /// </summary>
        public virtual T GetDirectoryEntry<T>() where T : class
        {
            IgnoreCaseNameValueDictionary<Object> dict = GetDictionary();
            T result = null;

            if (dict != null)
            {
                if (dict.ContainsKey(".(directoryentry)"))
                {
                    result = dict[".(directoryentry)"] as T;
                }
            }

            return result;
        }

        /// <summary>
        /// These are plain settable values, not read from the dictionary. -1 marks an index never
        /// assigned and is what ToCsvLine writes in that case. ManagerObjectSid is exported as
        /// Base64 by both ToCsvLine and MapToImportModel.
        /// </summary>
        public int ManagerOrdinalIndex0 { get; set; } = -1;
        public byte[] ManagerObjectSid { get; set; }
        public int OrdinalIndex0 { get; set; } = -1;


        /// <summary>
        /// Exported as the next-to-last CSV column, with embedded quotes doubled.
        /// </summary>
        public string FilterExpression { get; set; }


        public virtual string DistinguishedName
        {
            // DistinguishedName and DN read separate attributes and neither falls back to the
            // other here.
            get { return (GetFirstValueWithKeys("distinguishedName") ?? String.Empty).ToString(); }
        }

        public virtual string DN
        {
            get { return (GetFirstValueWithKeys("dn") ?? String.Empty).ToString(); }
        }

        public virtual string ActiveDirectoryPath
        {
            get { return (GetFirstValueWithKeys("adsPath") ?? String.Empty).ToString(); }
        }



        public virtual DateTime LastLogonUtc
        {
            get
            {
                // https://docs.microsoft.com/en-us/windows/desktop/api/iads/nf-iads-iadslargeinteger-get_highpart
                // There are 10,000 100-nanosecond intervals in a millisecond
                double milliseconds = (long.TryParse((GetFirstValueWithKeys("lastlogontimestamp") ?? String.Empty).ToString(), out long lt) ? lt : 0L) / 10000d;
                // Non-numeric, missing or DBNull values parse to 0, and a count of zero or less
                // gives DateTime.MinValue. Example: 864000000000 divided by 10000 is 86400000 ms,
                // one day, giving 1601-01-02 00:00 UTC.
                return (milliseconds <= 0L) ? DateTime.MinValue : ((new DateTime(1601, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds(milliseconds));
            }
        }


        public virtual DateTime PasswordLastSetUtc
        {
            get
            {
                // https://docs.microsoft.com/en-us/windows/desktop/api/iads/nf-iads-iadslargeinteger-get_highpart
                // There are 10,000 100-nanosecond intervals in a millisecond
                double milliseconds = (long.TryParse((GetFirstValueWithKeys("pwdlastset") ?? String.Empty).ToString(), out long lt) ? lt : 0L) / 10000d;
                // Same 100-nanosecond-since-1601 conversion as LastLogonUtc, applied to
                // pwdlastset, with the same MinValue result for zero or unparsable input.
                return (milliseconds <= 0L) ? DateTime.MinValue : ((new DateTime(1601, 1, 1, 0, 0, 0, DateTimeKind.Utc)).AddMilliseconds(milliseconds));

            }
        }


        public virtual DateTime WhenCreated
        {
            get
            {
                Object obj = GetFirstValueWithKeys("whencreated");
                // Only a value already boxed as DateTime is accepted. Strings and DBNull yield
                // DateTime.MinValue, and no parsing is attempted.
                return (obj is DateTime) ? ((DateTime)obj) : (DateTime.MinValue);
            }
        }


        public virtual DateTime WhenChanged
        {
            get
            {
                Object obj = GetFirstValueWithKeys("whenchanged");
                return (obj is DateTime) ? ((DateTime)obj) : (DateTime.MinValue);
            }
        }



        public virtual String SN
        {
            // SN is the value exported under the SurName CSV column.
            get { return (GetFirstValueWithKeys("sn") ?? String.Empty).ToString(); }
        }


        public virtual String GN
        {
            // GN and GivenName read different attribute names and are exported as separate
            // columns.
            get { return (GetFirstValueWithKeys("gn") ?? String.Empty).ToString(); }
        }


        public virtual String GivenName
        {
            get { return (GetFirstValueWithKeys("givenName") ?? String.Empty).ToString(); }
        }


        public virtual String DisplayName
        {
            get { return (GetFirstValueWithKeys("displayName") ?? String.Empty).ToString(); }
        }

        public virtual String CN
        {
            get { return (GetFirstValueWithKeys("cn") ?? String.Empty).ToString(); }
        }

        public virtual String Title
        {
            get { return (GetFirstValueWithKeys("title") ?? String.Empty).ToString(); }
        }


        public virtual String Mail
        {
            get { return (GetFirstValueWithKeys("mail") ?? String.Empty).ToString(); }
        }

        public virtual String EMail
        {
            // Mail and EMail likewise read separate keys, "mail" and "email", and neither falls
            // back to the other.
            get { return (GetFirstValueWithKeys("email") ?? String.Empty).ToString(); }
        }


        public virtual String MailNickname
        {
            get { return (GetFirstValueWithKeys("mailnickname") ?? String.Empty).ToString(); }
        }

        /// <summary>
        /// Runs regex over each MemberOf string and keeps matches in their original order. With a
        /// null or empty capturedGroupName the whole match is kept; otherwise only that named group
        /// is kept, which is empty when the group took no part. Example: pattern
        /// CN=(?&lt;g&gt;[^,]+) on "CN=Admins,OU=X" with "g" gives "Admins". regex must not be
        /// null.
        /// </summary>
        public virtual IList<String> GetMemberOfWithMatch(Regex regex, String capturedGroupName)
        {
            int capturedGroupNameLength = ((capturedGroupName != null) ? capturedGroupName.Length : 0);

            IList<String> values = MemberOf;
            int valuesCount = values.Count;
            List<String> result = new List<String>();

            for (int z = 0; z < valuesCount; z++)
            {
                Match m = regex.Match(values[z]);
                if (m.Success)
                {
                    String s = (capturedGroupNameLength > 0) ? m.Groups[capturedGroupName].Value : m.Value;
                    result.Add(s);
                }
            }

            return result;
        }



        public string Name
        {
            // Reads _dict directly instead of GetFirstValueWithKeys, so a multi-valued entry is
            // not reduced to its first element; its ToString is used as it stands.
            get { return _dict.TryGetValueOrDefaultEx("name")?.ToString() ?? String.Empty; }
        }

        public string[] Names
        {
            get
            {
                var dict = _dict;
                var resultList = new List<String>();
                string result;

                // Collects the plain "name" entry, then "name[]", then numbered entries, skipping
                // null or empty ones for the first two.
                result = dict.TryGetValueOrDefaultEx("name")?.ToString();
                if (!String.IsNullOrEmpty(result))
                {
                    resultList.Add(result);
                }

                result = dict.TryGetValueOrDefaultEx("name[]")?.ToString();
                if (!String.IsNullOrEmpty(result))
                {
                    resultList.Add(result);
                }

                // Numbered keys are probed from 1 up to 2000, and the scan stops at the first
                // missing or empty one, so a gap ends the list. The index is zero-padded to ten
                // digits: z = 7 gives "name[0000000007]".
                for (int z = 1; z <= 2000; z++)
                {
                    String key = "name[" + z.ToString("0000000000") + "]";
                    result = dict.TryGetValueOrDefaultEx(key)?.ToString();

                    if (String.IsNullOrEmpty(result))
                    {
                        break;
                    }

                    resultList.Add(result);
                }

                return resultList.ToArray();
            }
        }



        public virtual IList<string> MemberOf
        {
            get
            {
                // Each element becomes a string, with DBNull as "". A property stored as DBNull
                // for having no values therefore yields one empty string, while an absent key
                // yields an empty array.
                Object[] valueArray = GetMultipleValuesWithAnyKey("memberof", new String[] { });
                int valueArrayCount = ((valueArray != null) ? valueArray.Length : 0);

                String[] result = new String[valueArrayCount];
                for (int z = 0; z < valueArrayCount; z++)
                {
                    result[z] = (valueArray[z] ?? String.Empty).ToString();
                }

                return result;
            }
        }



        public virtual String[] OtherMailBox
        {
            get
            {
                // Same conversion as MemberOf, applied to othermailbox.
                Object[] valueArray = GetMultipleValuesWithAnyKey("othermailbox", new String[] { });
                int valueArrayCount = ((valueArray != null) ? valueArray.Length : 0);

                String[] result = new String[valueArrayCount];
                for (int z = 0; z < valueArrayCount; z++)
                {
                    result[z] = (valueArray[z] ?? String.Empty).ToString();
                }

                return result;
            }
        }



        public virtual String Manager
        {
            get { return (GetFirstValueWithKeys("manager") ?? String.Empty).ToString(); }
        }



        public virtual String C
        {
            get { return (GetFirstValueWithKeys("c") ?? String.Empty).ToString(); }
        }


        public virtual String CO
        {
            get { return (GetFirstValueWithKeys("co") ?? String.Empty).ToString(); }
        }



        public virtual String Company
        {
            get { return (GetFirstValueWithKeys("company") ?? String.Empty).ToString(); }
        }



        public virtual String EmployeeNumber
        {
            get { return (GetFirstValueWithKeys("employeeNumber") ?? String.Empty).ToString(); }
        }


        public virtual String EmployeeId
        {
            get { return (GetFirstValueWithKeys("employeeId") ?? String.Empty).ToString(); }
        }


        public virtual String PrimaryGroupId
        {
            get { return (GetFirstValueWithKeys("primarygroupid") ?? String.Empty).ToString(); }
        }



        public virtual String Department
        {
            get { return (GetFirstValueWithKeys("department") ?? String.Empty).ToString(); }
        }


        public virtual String DepartmentNumber
        {
            get { return (GetFirstValueWithKeys("departmentNumber") ?? String.Empty).ToString(); }
        }







        public virtual String UserPrincipalName
        {
            get { return (GetFirstValueWithKeys("userPrincipalName") ?? String.Empty).ToString(); }
        }


        public virtual String SAMAccountType
        {
            get { return (GetFirstValueWithKeys("SAMAccountType") ?? String.Empty).ToString(); }
        }



        public virtual String SAMAccountName
        {
            get { return (GetFirstValueWithKeys("sAMAccountName") ?? String.Empty).ToString(); }
        }


        public virtual String[] OU
        {
            get
            {
                // Uses the "OrganizationalUnit" key only when "ou" is absent; the two are never
                // merged.
                Object[] valueArray = GetMultipleValuesWithAnyKey("ou", new String[] { "OrganizationalUnit" });
                int valueArrayCount = ((valueArray != null) ? valueArray.Length : 0);

                String[] result = new String[valueArrayCount];
                for (int z = 0; z < valueArrayCount; z++)
                {
                    result[z] = (valueArray[z] ?? String.Empty).ToString();
                }

                return result;
            }
        }


        public virtual ADLDSAccountControlFlags? UserAccountControl
        {
            get
            {
                int? iuac = null;

                try
                {
                    // Convert.ToInt32 throws for DBNull, non-numeric text and out-of-range values,
                    // and the empty catch turns those into null. A missing key gives null here,
                    // which Convert.ToInt32 turns into 0, so it yields empty flags rather than
                    // null.
                    iuac = Convert.ToInt32(GetFirstValueWithKeys("useraccountcontrol"));
                }
                catch
                {
                }

                // Any integer is cast, including bit combinations the enum does not name.
                return (iuac == null) ? ((ADLDSAccountControlFlags?)null) : ((ADLDSAccountControlFlags)iuac);
            }
        }



        public virtual bool? UserAccountControlIsLockedOrDisabled
        {
            get
            {
                // A null UserAccountControl falls back to NONE. A resulting zero, which a missing
                // attribute also produces, makes the answer null rather than false.
                int uacValue = (int)(UserAccountControl ?? ADLDSAccountControlFlags.NONE);

                // True when either the ACCOUNTDISABLE or the LOCKOUT bit is set; other bits do not
                // matter.
                return (uacValue == 0) ? ((bool?)null) : (((uacValue & (int)ADLDSAccountControlFlags.ACCOUNTDISABLE) != 0) || ((uacValue & (int)ADLDSAccountControlFlags.LOCKOUT) != 0));
            }
        }

        public virtual String TelephoneNumber
        {
            get { return (GetFirstValueWithKeys("telephonenumber") ?? String.Empty).ToString(); }
        }


        public virtual String ObjectCategory
        {
            get { return (GetFirstValueWithKeys("objectcategory") ?? String.Empty).ToString(); }
        }


        public virtual Guid? ObjectGuid
        {
            get
            {
                Guid? result = null;
                Object obj = GetFirstValueWithKeys("objectGuid");

                if (obj is byte[])
                {
                    Byte[] bytes = (Byte[])obj;
                    if ((bytes != null) && (bytes.Length > 0))
                    {
                        // The Guid constructor needs exactly 16 bytes. An empty array or a value
                        // that is not a byte[] gives null instead.
                        result = new Guid(bytes);
                    }
                }

                return result;
            }
        }


        public virtual String ObjectSecurityIdHexStringDictionaryKey
        {
            get
            {
                Byte[] sidBytes = ObjectSId;
                // BitConverter.ToString writes uppercase hex pairs joined by hyphens, e.g. {0x01,
                // 0x0A} gives "01-0A"; a missing SID gives an empty string.
                return ((sidBytes == null) || (sidBytes.Length == 0)) ? (String.Empty) : (BitConverter.ToString(sidBytes));
            }
        }



        public virtual Byte[] ObjectSId
        {
            get
            {
                Byte[] result = null;

                Object obj = GetFirstValueWithKeys("objectSid");

                if (obj is byte[])
                {
                    Byte[] bytes = (Byte[])obj;
                    if ((bytes != null) && (bytes.Length > 0))
                    {
                        // Returns the stored array itself rather than a copy. The result is null
                        // when the attribute is absent, not a byte[], or empty.
                        result = bytes;
                    }
                }

                return result;
            }
        }


        public virtual String HomeDirectory
        {
            get { return (GetFirstValueWithKeys("homeDirectory") ?? String.Empty).ToString(); }
        }


        public virtual String HomeMDB
        {
            get { return (GetFirstValueWithKeys("homeMDB") ?? String.Empty).ToString(); }
        }


        public virtual long USNChanged
        {
            get
            {
                Object obj = GetFirstValueWithKeys("uSNChanged");

                // The value is returned as is when boxed as Int64 or Int32. Anything else goes
                // through its string form and becomes 0 when TryParseValueOrNullable gives null.
                if (obj is Int64)
                {
                    Int64 uSNChange = (Int64)obj;
                    return uSNChange;
                }
                else if (obj is Int32)
                {
                    Int32 uSNChange = (Int32)obj;
                    return uSNChange;
                }
                else
                {
                    return (((obj ?? String.Empty).ToString()).TryParseValueOrNullable<long>() ?? 0);
                }
            }
        }


        public virtual String CountryCode
        {
            get { return (GetFirstValueWithKeys("countrycode") ?? String.Empty).ToString(); }
        }

        public virtual String Description
        {
            get { return (GetFirstValueWithKeys("description") ?? String.Empty).ToString(); }
        }

        public virtual String DnsHostName
        {
            get { return (GetFirstValueWithKeys("dnshostname") ?? String.Empty).ToString(); }
        }

        public virtual String InstanceType
        {
            get { return (GetFirstValueWithKeys("instancetype") ?? String.Empty).ToString(); }
        }

        public virtual String OperatingSystem
        {
            get { return (GetFirstValueWithKeys("operatingsystem") ?? String.Empty).ToString(); }
        }

        public virtual String OperatingSystemServicePack
        {
            get { return (GetFirstValueWithKeys("operatingsystemservicepack") ?? String.Empty).ToString(); }
        }

        public virtual String OperatingSystemVersion
        {
            get { return (GetFirstValueWithKeys("operatingsystemversion") ?? String.Empty).ToString(); }
        }

        public virtual String ServicePrincipalName
        {
            get { return (GetFirstValueWithKeys("serviceprincipalname") ?? String.Empty).ToString(); }
        }

        public virtual String IsCriticalSystemObject
        {
            get { return (GetFirstValueWithKeys("iscriticalsystemobject") ?? String.Empty).ToString(); }
        }






        public static string CsvHeaderLine
        {
            get
            {
                // Column names and order must stay aligned with the values ToCsvLine appends, so a
                // new column needs both changed together.
                return "UserAccountControlIsLockedOrDisabled,UserAccountControl,SAMAccountType,SAMAccountName,EmployeeNumber,EmployeeId,Name,DisplayName,GN,GivenName,SurName,UserPrincipalName,Mail,EMail,MailNickname,TelephoneNumber,ActiveDirectoryPath,CN,CO,Company,PrimaryGroupId,Department,DepartmentNumber,Manager,C,DistinguishedName,DN,Title,OU,OtherMailBox,MemberOf,LastLogonUtc,PasswordLastSetUtc,WhenCreated,WhenChanged,USNChanged,ObjectGuid,ObjectSId,ObjectCategory,HomeDirectory,HomeMDB,CountryCode,Description,DnsHostName,InstanceType,OperatingSystem,OperatingSystemServicePack,OperatingSystemVersion,ServicePrincipalName,IsCriticalSystemObject,OrdinalIndex0,ManagerOrdinalIndex0,ManagerObjectSid,FilterExpression,CsvCreationTimeUtc";
            }
        }



        public virtual string ToCsvLine()
        {
            // SID byte arrays are turned into Base64 first so binary data fits in a text column; a
            // null array leaves the column empty.
            string managerObjectSidBase64String = String.Empty;
            {
                Byte[] sidBytes = this.ManagerObjectSid;
                if (sidBytes != null)
                {
                    managerObjectSidBase64String = Convert.ToBase64String(sidBytes);
                }
            }

            String objectSidBase64String = String.Empty;
            {
                Byte[] sidBytes = this.ObjectSId;
                if (sidBytes != null)
                {
                    objectSidBase64String = Convert.ToBase64String(sidBytes);
                }
            }

            // Text fields are wrapped in quotes with embedded quotes doubled, so a"b becomes
            // "a""b". Appending a null string or a null nullable adds nothing, so a null
            // UserAccountControlIsLockedOrDisabled leaves the first column empty. The
            // UserAccountControl column holds eight hex digits then the enum's own text, e.g. 512
            // gives "0x00000200 -- " followed by that text.
            StringBuilder sb = new StringBuilder();
            // OU, OtherMailBox and MemberOf export only their first value. DateTime columns use
            // DateTime's default ToString, so their format follows the current culture, and unset
            // dates print DateTime.MinValue. The last column is DateTime.UtcNow in round-trip "o"
            // format, taken as each line is built, so lines of one export can carry different
            // times.
            sb
                .Append(this.UserAccountControlIsLockedOrDisabled)
                .Append(",")
                .Append("\"0x")
                .Append((((int?)(this.UserAccountControl)) ?? 0).ToString("x8"))
                .Append(" -- ")
                .Append(this.UserAccountControl)
                .Append("\",")

                .Append(this.SAMAccountType)
                .Append(",")

                .Append(this.SAMAccountName)
                .Append(",")

                .Append("\"")
                .Append(EmployeeNumber.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(EmployeeId.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(this.Name?.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(DisplayName.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(GN.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(GivenName.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(SN.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(UserPrincipalName.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(Mail.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(EMail.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(MailNickname.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(TelephoneNumber.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(ActiveDirectoryPath.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(CN.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(CO.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(Company.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(PrimaryGroupId.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(Department.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(DepartmentNumber.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(Manager.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(C.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(DistinguishedName.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(DN.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(Title?.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(OU?.FirstOrDefault()?.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(OtherMailBox?.FirstOrDefault()?.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(MemberOf?.FirstOrDefault()?.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(this.LastLogonUtc)
                .Append("\",")

                .Append("\"")
                .Append(this.PasswordLastSetUtc)
                .Append("\",")

                .Append("\"")
                .Append(this.WhenCreated)
                .Append("\",")

                .Append("\"")
                .Append(this.WhenChanged)
                .Append("\",")

                .Append(this.USNChanged)
                .Append(",")

                .Append("\"")
                .Append(this.ObjectGuid)
                .Append("\",")

                .Append("\"")
                .Append(objectSidBase64String)
                .Append("\",")

                .Append("\"")
                .Append(this.ObjectCategory)
                .Append("\",")

                .Append("\"")
                .Append(HomeDirectory.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(HomeMDB.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(CountryCode.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(Description.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(DnsHostName.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(InstanceType.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(OperatingSystem.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(OperatingSystemServicePack.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(OperatingSystemVersion.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(ServicePrincipalName.Replace("\"", "\"\""))
                .Append("\",")

                .Append("\"")
                .Append(IsCriticalSystemObject.Replace("\"", "\"\""))
                .Append("\",")


                .Append("\"")
                .Append(this.OrdinalIndex0)
                .Append("\",")

                .Append("\"")
                .Append(this.ManagerOrdinalIndex0)
                .Append("\",")

                .Append("\"")
                .Append(managerObjectSidBase64String)
                .Append("\",")

                .Append("\"")
                .Append(this.FilterExpression?.Replace("\"", "\"\""))
                .Append("\",")

                .Append((DateTime.UtcNow).ToString("o"));

            return sb.ToString();
        }



        /// <summary>
        /// For each target key, its source keys are tried in list order and the first non-null
        /// value wins. A target with no match gets no entry at all. DBNull counts as a value, so an
        /// attribute present with no values still maps, as DBNull.
        /// </summary>
        public virtual IgnoreCaseNameValueDictionary<Object> MapToImportModel(IgnoreCaseNameValueDictionary<List<string>> ldapImportMappingsDictionary)
        {
            if ((ldapImportMappingsDictionary == null) || (ldapImportMappingsDictionary.Count == 0))
            {
                // A null or empty mapping is replaced by the one
                // CreateLdapImportMappingsDictionary returns for a null argument.
                ldapImportMappingsDictionary = ADLDSUtils.CreateLdapImportMappingsDictionary(null);
            }

            IgnoreCaseNameValueDictionary<Object> jsonItemDictionary = new IgnoreCaseNameValueDictionary<Object>();


            foreach (var kvp in ldapImportMappingsDictionary)
            {
                String toKey = kvp.Key;
                List<String> fromKeys = kvp.Value;

                Object val = null;
                foreach (String fromKey in fromKeys)
                {
                    val = GetFirstValueWithKeys(fromKey);

                    if (val != null)
                    {
                        jsonItemDictionary.Add(toKey, val);
                        // break ensures later source keys are not consulted once one has matched.
                        break;
                    }
                }
            }

            {
                // The fixed fields below are written with the indexer after the mapping loop, so
                // they replace whatever the mapping produced under the same keys. SIDs become
                // Base64 strings, or null when absent.
                Byte[] bytes = ObjectSId;
                jsonItemDictionary["ObjectSId"] = (bytes != null) ? (Convert.ToBase64String(bytes)) : null;
            }
            {
                Byte[] bytes = ManagerObjectSid;
                jsonItemDictionary["ManagerObjectSid"] = (bytes != null) ? (Convert.ToBase64String(bytes)) : null;
            }


            // Filled only when the mapping supplied nothing, so a mapped value takes precedence.
            if (!jsonItemDictionary.ContainsKey("SAMAccountName"))
            {
                jsonItemDictionary["SAMAccountName"] = SAMAccountName;
            }

            // Always replaced by the same hex-plus-names text that ToCsvLine writes, e.g.
            // "0x00000000 -- " plus the enum text when the flags are zero or missing.
            jsonItemDictionary["UserAccountControl"] =
                (
                    new StringBuilder()
                    .Append("0x")
                    .Append((((int?)UserAccountControl) ?? 0).ToString("x8"))
                    .Append(" -- ")
                    .Append(UserAccountControl)
                ).ToString();

            // Stored as a Guid? object, null when the attribute is missing, empty or not a byte
            // array.
            jsonItemDictionary["ObjectGuid"] = ObjectGuid;


            // Filled from the getters only when the lookup under DistinguishedName yields null.
            if (jsonItemDictionary["DistinguishedName", null] == null)
            {
                jsonItemDictionary["DistinguishedName"] = DistinguishedName ?? DN ?? String.Empty;
            }

            return jsonItemDictionary;
        }


    }
}
