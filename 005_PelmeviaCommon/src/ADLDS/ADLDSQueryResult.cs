/*
 * Wraps the attributes of one directory search result in a keyed dictionary and exposes them as
 * typed properties, a CSV row and an import-model dictionary. Values arrive through
 * AddQueryResultToDictionary or SetValue and are stored as DBNull for an empty attribute, the
 * value itself for one entry, or an object[] for several. Most properties read through
 * GetFirstValueWithKeys, which takes only the first element of an array.
 * GetMultipleValuesWithAnyKey keeps every element for multi-valued attributes. Dispose disposes
 * any DirectoryEntry stored under ".(directoryentry)" before clearing the dictionary, so no
 * property returns stored data afterwards.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Pelmevia.Common.ExtensionMethods;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;
using System.DirectoryServices;
using System.Globalization;

namespace Pelmevia.Common.ADLDS
{
	/// <summary>
	/// Owns the attribute dictionary and any DirectoryEntry placed in it; callers should dispose an
	/// instance once they have finished reading it.
	/// </summary>
	public class ADLDSQueryResult : IDisposable
	{
		/// <summary>
		/// Every lookup in the class goes through this single instance; single-valued entries hold
		/// a plain object and multi-valued entries hold an object[].
		/// </summary>
		private InvariantCultureIgnoreCaseDictionary _dict = new InvariantCultureIgnoreCaseDictionary();

		public ADLDSQueryResult()
		{
		}

		/// <summary>
		/// Returns the live dictionary rather than a copy, so entries written through it are what
		/// every property reads afterwards.
		/// </summary>
		protected internal InvariantCultureIgnoreCaseDictionary GetDictionary()
		{
			return _dict;
		}

		/// <summary>
		/// Reads a dotted pseudo-key through the same first-value lookup as the attribute
		/// properties; a missing key gives an empty string.
		/// </summary>
		public virtual string StartPath
		{
			get {
				object vvv = GetFirstValueWithKeys(".(startpath)");
				return (vvv ?? string.Empty).ToString();
			}
		}

		/// <summary>
		/// Overwrites any existing value for the key, unlike AddQueryResultToDictionary, which uses
		/// Add.
		/// </summary>
		public void SetValue(string key, object value)
		{
			_dict[key] = value;
		}

		/// <summary>
		/// Yields only the first element of a multi-valued entry; use GetMultipleValuesWithAnyKey
		/// to get all of them.
		/// </summary>
		public virtual object this[string key]
		{
			get {
				return GetFirstValueWithKeys(key);
			}
		}

		/// <summary>
		/// Tries the primary key first and then each fallback in order, and stops at the first key
		/// present. For example, OU calls this with "ou" and "OrganizationalUnit": if only the
		/// second exists, index -1 misses, index 0 hits, and that key's values are returned. A
		/// found scalar is wrapped in a one-element array, and a null value becomes DBNull. A key
		/// that is present but holds DBNull therefore gives a one-element array, not an empty one.
		/// No match gives an empty array, never null.
		/// </summary>
		public virtual object[] GetMultipleValuesWithAnyKey(string key, params string[] fallbackKeys)
		{
			object[] result = null;
			var dict = _dict;
			var count = fallbackKeys == null ? 0 : fallbackKeys.Length;
			var index = -1;
			// Index -1 stands for the primary key, so the loop runs at most count + 1 times.
			while (result == null && index < count) {
				string key2 = index >= 0 ? fallbackKeys[index] : key;
				// A null key or null fallback is looked up as the empty string rather than passed
				// to the dictionary.
				key = key2 ?? string.Empty;
				object value;
				if (dict.TryGetValue(key, out value)) {
					if (value is object[]) {
						result = (object[])value;
					} else {
						result = new object[] { value ?? System.DBNull.Value };
					}
				}
				index++;
			}
			return result ?? new object[] { };
		}

		/// <summary>
		/// The result is null if the key is absent and DBNull if the attribute had no values. For
		/// an array the first element is returned, which is why multi-valued attributes look
		/// single-valued through this method.
		/// </summary>
		protected virtual object GetFirstValueWithKeys(string key)
		{
			object value = null;
			var dict = GetDictionary();
			if (dict != null)
			{
				value = dict.TryGetValueOrDefaultEx(key);
			}
			if (value != null && value is object[])
			{
				value = ((object[])value)[0];
			}
			return value;
		}

		/// <summary>
		/// The attribute name is lowercased before it is stored. Mixed-case keys used elsewhere,
		/// such as "distinguishedName", only match these entries if the dictionary compares keys
		/// without regard to case. Add is used, so storing the same attribute twice in one
		/// dictionary throws instead of replacing the value. Zero or missing values store DBNull,
		/// one value is stored unwrapped, and two or more become an object[] in the collection's
		/// order.
		/// </summary>
		protected virtual TLdapQueryResult AddQueryResultToDictionary<TLdapQueryResult>(TLdapQueryResult dict, string ldapPropertyName, System.DirectoryServices.ResultPropertyValueCollection resultsProperty) where TLdapQueryResult : System.Collections.Generic.IDictionary<string, object>
		{
			var vsn = ldapPropertyName.ToLower();
			int vsnCount = resultsProperty == null ? 0 : resultsProperty.Count;
			if (vsnCount <= 0) {
				dict.Add(vsn, System.DBNull.Value);
			} else if (vsnCount == 1) {
				dict.Add(vsn, resultsProperty[0] ?? System.DBNull.Value);
			} else {
				object[] vav = new object[vsnCount];
				// Filling from the end keeps element vi at position vi; only the order of the
				// writes is reversed, not the result.
				for (int vi = vsnCount-1; vi >= 0; vi--) {
					vav[vi] = resultsProperty[vi] ?? System.DBNull.Value;
				}
				dict.Add(vsn, vav);
			}
			return dict;
		}

		/// <summary>
		/// The entry has to be fetched before Clear, because after clearing the dictionary no
		/// reference to it remains.
		/// </summary>
		public void Dispose()
		{
			var entry = this.GetDirectoryEntry<System.DirectoryServices.DirectoryEntry>();
			if (entry != null) {
				entry.Dispose();
			}
			_dict.Clear();
		}

		/// <summary>
		/// The "as" cast gives null when the stored object is not a T; a missing key also gives
		/// null.
		/// </summary>
		public virtual T GetDirectoryEntry<T>() where T : class
		{
			var dict = GetDictionary();
			if (dict != null && dict.ContainsKey(".(directoryentry)")) {
				return dict[".(directoryentry)"] as T;
			}
			return default(T);
		}

		public byte[] ManagerObjectSid { get; set; }

		public string FilterExpression { get; set; }

		public virtual string DistinguishedName
		{
			get {
				var result = GetFirstValueWithKeys("distinguishedName");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string DN
		{
			get {
				var result = GetFirstValueWithKeys("dn");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string ActiveDirectoryPath
		{
			get {
				var result = GetFirstValueWithKeys("adsPath");
				string str = result == null ? null : result.ToString();
				return str ?? string.Empty;
			}
		}

		/// <summary>
		/// lastLogonTimestamp holds 100-nanosecond intervals since 1601-01-01 UTC. Dividing by
		/// 10,000 gives milliseconds: 10,000,000 becomes 1,000 ms, which is 1601-01-01 00:00:01
		/// UTC. A missing, DBNull, unparsable or zero value gives DateTime.MinValue.
		/// </summary>
		public virtual DateTime LastLogonUtc
		{
			get {
				var result = GetFirstValueWithKeys("lastlogontimestamp");
				string s = result == null ? null : result.ToString();
				var ticks = (s.TryParseValueOrNullable<long>(null, System.Globalization.DateTimeStyles.None) ?? 0L) / 10000.0; // convert to milliseconds
				var date = ticks <= 0.0 ? DateTime.MinValue : (
					new DateTime(1601, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(ticks));
				return date;
			}
		}

		/// <summary>
		/// Uses the same 1601-based 100-nanosecond conversion as LastLogonUtc, so zero or an
		/// unparsable value gives DateTime.MinValue.
		/// </summary>
		public virtual DateTime PasswordLastSetUtc
		{
			get {
				var result = GetFirstValueWithKeys("pwdlastset");
				string s = result == null ? null : result.ToString();
				var ticks = (s.TryParseValueOrNullable<long>(null, System.Globalization.DateTimeStyles.None) ?? 0L) / 10000.0; // convert to milliseconds
				var date = ticks <= 0.0 ? DateTime.MinValue : (
					new DateTime(1601, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(ticks));
				return date;
			}
		}

		/// <summary>
		/// Only a value already stored as DateTime is returned; a string or DBNull gives
		/// DateTime.MinValue rather than being parsed.
		/// </summary>
		public virtual DateTime WhenCreated
		{
			get {
				var result = GetFirstValueWithKeys("whencreated");
				if (result is DateTime) {
					var date = (DateTime)result;
					return date;
				}
				return DateTime.MinValue;
			}
		}

		public virtual DateTime WhenChanged
		{
			get {
				var result = GetFirstValueWithKeys("whenchanged");
				if (result is DateTime) {
					var date = (DateTime)result;
					return date;
				}
				return DateTime.MinValue;
			}
		}

		/// <summary>
		/// DBNull converts to an empty string through ToString, so an attribute with no values
		/// reads the same as a missing one here and in the other string properties.
		/// </summary>
		public virtual string SN
		{
			get {
				var result = GetFirstValueWithKeys("sn");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string GN
		{
			get {
				var result = GetFirstValueWithKeys("gn");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string GivenName
		{
			get {
				var result = GetFirstValueWithKeys("givenName");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string DisplayName
		{
			get {
				var result = GetFirstValueWithKeys("displayName");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		/// <summary>
		/// Reads _dict directly instead of calling the virtual GetFirstValueWithKeys, so subclass
		/// overrides of that lookup do not affect this property.
		/// </summary>
		public string Name
		{
			get {
				string str = _dict.TryGetValueOrDefaultEx("name") == null ? null : _dict.TryGetValueOrDefaultEx("name").ToString();
				return str ?? string.Empty;
			}
		}

		/// <summary>
		/// Collects "name", then "name[]", then numbered keys padded to ten digits, for example
		/// "name[0000000001]" for index 1. The numbered scan stops at the first missing or empty
		/// entry and never goes past index 2000. Empty values from the first two keys are skipped
		/// and do not stop the scan.
		/// </summary>
		public string[] Names
		{
			get {
				var dict = _dict;
				var list = new List<string>();
				string str;
				str = dict.TryGetValueOrDefaultEx("name") == null ? null : dict.TryGetValueOrDefaultEx("name").ToString();
				if (!string.IsNullOrEmpty(str)) {
					list.Add(str);
				}
				str = dict.TryGetValueOrDefaultEx("name[]") == null ? null : dict.TryGetValueOrDefaultEx("name[]").ToString();
				if (!string.IsNullOrEmpty(str)) {
					list.Add(str);
				}
				for (int index = 1; index <= 2000; index++) {
					var key = "name[" + index.ToString("0000000000") + "]";
					str = dict.TryGetValueOrDefaultEx(key) == null ? null : dict.TryGetValueOrDefaultEx(key).ToString();
					if (string.IsNullOrEmpty(str)) {
						break;
					}
					list.Add(str);
				}
				return list.ToArray();
			}
		}

		public virtual string CN
		{
			get {
				var result = GetFirstValueWithKeys("cn");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string Title
		{
			get {
				var result = GetFirstValueWithKeys("title");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string Mail
		{
			get {
				var result = GetFirstValueWithKeys("mail");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string EMail
		{
			get {
				var result = GetFirstValueWithKeys("email");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string MailNickname
		{
			get {
				var result = GetFirstValueWithKeys("mailnickname");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		/// <summary>
		/// Each stored value is converted with ToString; a null element becomes an empty string,
		/// and an attribute stored as DBNull gives one empty string.
		/// </summary>
		public virtual IList<string> MemberOf
		{
			get {
				var result = GetMultipleValuesWithAnyKey("memberof");
				var count = result == null ? 0 : result.Length;
				var list = new string[count];
				for (int index = 0; index < count; index++) {
					list[index] = (result[index] ?? string.Empty).ToString();
				}
				return list;
			}
		}

		public virtual string[] OtherMailBox
		{
			get {
				var result = GetMultipleValuesWithAnyKey("othermailbox");
				var count = result == null ? 0 : result.Length;
				var list = new string[count];
				for (int index = 0; index < count; index++) {
					list[index] = (result[index] ?? string.Empty).ToString();
				}
				return list;
			}
		}

		/// <summary>
		/// For each MemberOf entry that matches, the named group's text is added when a group name
		/// is given, and the whole match when the name is null or empty. A name that matches no
		/// group adds an empty string, because an unsuccessful Regex group has an empty Value.
		/// Entries that do not match are skipped.
		/// </summary>
		public virtual IList<string> GetMemberOfWithMatch(Regex regex, string capturedGroupName)
		{
			var memberOf = MemberOf;
			var count = memberOf.Count;
			var temp = new List<string>();
			for (int i = 0; i < count; i++)
			{
				var match = regex.Match(memberOf[i]);
				if (match.Success) {
					var value = capturedGroupName != null && capturedGroupName.Length > 0 ? match.Groups[capturedGroupName].Value : match.Value;
					temp.Add(value);
				}
			}
			return temp;
		}

		public virtual string Manager
		{
			get {
				var result = GetFirstValueWithKeys("manager");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string C
		{
			get {
				var result = GetFirstValueWithKeys("c");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string CO
		{
			get {
				var result = GetFirstValueWithKeys("co");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string Company
		{
			get {
				var result = GetFirstValueWithKeys("company");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string EmployeeNumber
		{
			get {
				var result = GetFirstValueWithKeys("employeeNumber");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string EmployeeId
		{
			get {
				var result = GetFirstValueWithKeys("employeeId");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string PrimaryGroupId
		{
			get {
				var result = GetFirstValueWithKeys("primarygroupid");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string Department
		{
			get {
				var result = GetFirstValueWithKeys("department");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string DepartmentNumber
		{
			get {
				var result = GetFirstValueWithKeys("departmentNumber");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string UserPrincipalName
		{
			get {
				var result = GetFirstValueWithKeys("userPrincipalName");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string SAMAccountType
		{
			get {
				var result = GetFirstValueWithKeys("SAMAccountType");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string SAMAccountName
		{
			get {
				var result = GetFirstValueWithKeys("sAMAccountName");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		/// <summary>
		/// Falls back to the "OrganizationalUnit" key only when no "ou" key exists at all.
		/// </summary>
		public virtual string[] OU
		{
			get {
				var result = GetMultipleValuesWithAnyKey("ou", "OrganizationalUnit");
				var count = result == null ? 0 : result.Length;
				var list = new string[count];
				for (int index = 0; index < count; index++) {
					list[index] = (result[index] ?? string.Empty).ToString();
				}
				return list;
			}
		}

		/// <summary>
		/// Convert.ToInt32 turns a missing entry (null) into 0, so the result is the zero flag
		/// value, not null. Null comes back only when the conversion throws, for example on DBNull
		/// or a non-numeric string.
		/// </summary>
		public virtual ADLDSAccountControlFlags? UserAccountControl
		{
			get {
				int? useraccountcontrol = null;
				try {
					useraccountcontrol = Convert.ToInt32(GetFirstValueWithKeys("useraccountcontrol"));
				} catch { }
				if (!useraccountcontrol.HasValue) { return null; }
				return (ADLDSAccountControlFlags)useraccountcontrol.Value;
			}
		}

		/// <summary>
		/// Stays -1 until a caller assigns it; nothing in this class computes either ordinal.
		/// </summary>
		public int ManagerOrdinalIndex0 { get; set; } = -1;

		public int OrdinalIndex0 { get; set; } = -1;

		/// <summary>
		/// Returns null when the flags resolve to integer zero. Otherwise it is true if either the
		/// ACCOUNT_DISABLE bit or the LOCKOUT bit is set.
		/// </summary>
		public virtual bool? UserAccountControlIsLockedOrDisabled
		{
			get {
				var value = (int)(UserAccountControl ?? ADLDSAccountControlFlags.NONE);
				if (value == 0) {
					return null;
				}
				return (value & (int)ADLDSAccountControlFlags.ACCOUNT_DISABLE) != 0 || (value & (int)ADLDSAccountControlFlags.LOCKOUT) != 0;
			}
		}

		public virtual string TelephoneNumber
		{
			get {
				var result = GetFirstValueWithKeys("telephonenumber");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string ObjectCategory
		{
			get {
				var result = GetFirstValueWithKeys("objectcategory");
				var str = result == null ? null : result.ToString();
				return str ?? string.Empty;
			}
		}

		/// <summary>
		/// new Guid(byte[]) needs exactly 16 bytes, so a non-empty value of any other length
		/// throws. Anything that is not a non-empty byte array gives null.
		/// </summary>
		public virtual Guid? ObjectGuid
		{
			get {
				Guid? guid = null;
				var result = GetFirstValueWithKeys("objectGuid");
				var bytes = result as byte[];
				if (bytes != null && bytes.Length > 0)
				{
					guid = new Guid(bytes);
				}
				return guid;
			}
		}

		/// <summary>
		/// Hex-encodes the SID bytes with dashes removed: bytes 01 05 become "0x0105". A missing
		/// SID gives an empty string.
		/// </summary>
		public virtual string ObjectSecurityIdString
		{
			get {
				if (ObjectSId == null) {
					return string.Empty;
				}
				return "0x" + BitConverter.ToString(ObjectSId).Replace("-", "");
			}
		}

		public virtual byte[] ObjectSId
		{
			get {
				byte[] sbytes = null;
				var result = GetFirstValueWithKeys("objectSid");
				var bytes = result as byte[];
				if (bytes != null && bytes.Length > 0)
				{
					sbytes = bytes;
				}
				return sbytes;
			}
		}

		public virtual string HomeDirectory
		{
			get {
				var result = GetFirstValueWithKeys("homeDirectory");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		public virtual string HomeMDB
		{
			get {
				var result = GetFirstValueWithKeys("homeMDB");
				var str = (result ?? string.Empty).ToString();
				return str;
			}
		}

		/// <summary>
		/// A long or int is returned as it is; any other value is parsed from its string form, and
		/// a failed parse gives 0.
		/// </summary>
		public virtual long USNChanged
		{
			get {
				var result = GetFirstValueWithKeys("uSNChanged");
				if (result is long) {
					var val = (long)result;
					return val;
				}
				if (result is int) {
					var val = (int)result;
					return val;
				}
				var s = (result == null ? null : result.ToString()) ?? "";
				return (s.TryParseValueOrNullable<long>(null, System.Globalization.DateTimeStyles.None) ?? 0);
			}
		}

		public virtual string CountryCode
		{
			get {
				return GetFirstValueWithKeys("countrycode")?.ToString() ?? "";
			}
		}

		public virtual string Description
		{
			get {
				return GetFirstValueWithKeys("description")?.ToString() ?? "";
			}
		}

		public virtual string DnsHostName
		{
			get {
				return GetFirstValueWithKeys("dnshostname")?.ToString() ?? "";
			}
		}

		public virtual string InstanceType
		{
			get {
				return GetFirstValueWithKeys("instancetype")?.ToString() ?? "";
			}
		}

		public virtual string OperatingSystem
		{
			get {
				return GetFirstValueWithKeys("operatingsystem")?.ToString() ?? "";
			}
		}

		public virtual string OperatingSystemServicePack
		{
			get {
				return GetFirstValueWithKeys("operatingsystemservicepack")?.ToString() ?? "";
			}
		}

		public virtual string OperatingSystemVersion
		{
			get {
				return GetFirstValueWithKeys("operatingsystemversion")?.ToString() ?? "";
			}
		}

		public virtual string ServicePrincipalName
		{
			get {
				return GetFirstValueWithKeys("serviceprincipalname")?.ToString() ?? "";
			}
		}

		public virtual string IsCriticalSystemObject
		{
			get {
				return GetFirstValueWithKeys("iscriticalsystemobject")?.ToString() ?? "";
			}
		}

		/// <summary>
		/// CSV Header: "UserAccountControlIsLockedOrDisabled,UserAccountControl,SAMAccountType,SAMAccountName,EmployeeNumber,EmployeeId,Name,DisplayName,GN,GivenName,SN(SurName),UserPrincipalName,Mail,EMail,MailNickname,TelephoneNumber,ActiveDirectoryPath,CN,CO,Company,PrimaryGroupId,Department,DepartmentNumber,Manager,C,DistinguishedName,DN,Title,OU,OtherMailBox,MemberOf,LastLogonUtc,PasswordLastSetUtc,WhenCreated,WhenChanged,USNChanged,ObjectGuid,ObjectSId,ObjectCategory,HomeDirectory,HomeMDB,CountryCode,Description,DnsHostName,InstanceType,OperatingSystem,OperatingSystemServicePack,OperatingSystemVersion,ServicePrincipalName,IsCriticalSystemObject,OrdinalIndex0,ManagerOrdinalIndex0,ManagerObjectSid,FilterExpression,CsvCreationTimeUtc"
		/// </summary>
		public static string CsvHeaderLine
		{
			// The column order here has to match the Append order in ToCsvLine; adding or moving a
			// field needs both places changed together.
			get
			{
				return "UserAccountControlIsLockedOrDisabled,UserAccountControl,SAMAccountType,SAMAccountName,EmployeeNumber,EmployeeId,Name,DisplayName,GN,GivenName,SN(SurName),UserPrincipalName,Mail,EMail,MailNickname,TelephoneNumber,ActiveDirectoryPath,CN,CO,Company,PrimaryGroupId,Department,DepartmentNumber,Manager,C,DistinguishedName,DN,Title,OU,OtherMailBox,MemberOf,LastLogonUtc,PasswordLastSetUtc,WhenCreated,WhenChanged,USNChanged,ObjectGuid,ObjectSId,ObjectCategory,HomeDirectory,HomeMDB,CountryCode,Description,DnsHostName,InstanceType,OperatingSystem,OperatingSystemServicePack,OperatingSystemVersion,ServicePrincipalName,IsCriticalSystemObject,OrdinalIndex0,ManagerOrdinalIndex0,ManagerObjectSid,FilterExpression,CsvCreationTimeUtc";
			}
		}

		/// <summary>
		/// Quoted fields double any embedded quote character, following CSV escaping. For
		/// multi-valued OU, OtherMailBox and MemberOf only the first value is written. Dates use
		/// the current culture's default DateTime formatting. The final column is the current UTC
		/// time in round-trip "o" format, so two calls on the same object give different lines.
		/// </summary>
		public virtual string ToCsvLine()
		{
			string mgrObjSidString = string.Empty;
			// Builds the manager SID in the same "0x"-plus-hex form as ObjectSecurityIdString; the
			// string stays empty unless the callback runs.
			ManagerObjectSid.FluentNullSafeEval((byte[] xx) => { mgrObjSidString = "0x" + BitConverter.ToString(xx).Replace("-", ""); });
			// The second column combines the raw flags as eight hex digits with the enum text: a
			// value of 512 gives "0x00000200 -- " followed by the flag name. A null
			// UserAccountControl is written as 0x00000000.
			var sb = new StringBuilder()
				.Append(UserAccountControlIsLockedOrDisabled).Append(",")
				.Append("\"0x").Append(((int)UserAccountControl.GetValueOrDefault()).ToString("x8")).Append(" -- ")
				.Append(UserAccountControl).Append("\",")
				.Append(SAMAccountType).Append(",")
				.Append(SAMAccountName).Append(",")
				.Append("\"").Append(EmployeeNumber.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(EmployeeId.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(Name?.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(DisplayName.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(GN.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(GivenName.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(SN.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(UserPrincipalName.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(Mail.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(EMail.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(MailNickname.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(TelephoneNumber.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(ActiveDirectoryPath.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(CN.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(CO.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(Company.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(PrimaryGroupId.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(Department.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(DepartmentNumber.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(Manager.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(C.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(DistinguishedName.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(DN.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(Title?.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(OU?.FirstOrDefault()?.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(OtherMailBox?.FirstOrDefault()?.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(MemberOf?.FirstOrDefault()?.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(LastLogonUtc).Append("\",")
				.Append("\"").Append(PasswordLastSetUtc).Append("\",")
				.Append("\"").Append(WhenCreated).Append("\",")
				.Append("\"").Append(WhenChanged).Append("\",")
				.Append(USNChanged).Append(",")
				.Append("\"").Append(ObjectGuid).Append("\",")
				.Append("\"").Append(ObjectSecurityIdString).Append("\",")
				.Append("\"").Append(ObjectCategory).Append("\",")
				.Append("\"").Append(HomeDirectory.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(HomeMDB.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(CountryCode.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(Description.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(DnsHostName.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(InstanceType.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(OperatingSystem.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(OperatingSystemServicePack.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(OperatingSystemVersion.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(ServicePrincipalName.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(IsCriticalSystemObject.Replace("\"", "\"\"")).Append("\",")
				.Append("\"").Append(OrdinalIndex0).Append("\",")
				.Append("\"").Append(ManagerOrdinalIndex0).Append("\",")
				.Append("\"").Append(mgrObjSidString).Append("\",")
				.Append("\"").Append(FilterExpression?.Replace("\"", "\"\"")).Append("\",")
				.Append(DateTime.UtcNow.ToString("o"));
			return sb.ToString();
		}

		/// <summary>
		/// A null or empty mapping falls back to ADLDSUtils.CreateLdapImportMappingsDictionary.
		/// Each mapping maps a target key to source keys tried in order, and the first non-null
		/// value wins. A stored DBNull is non-null, so an empty attribute still stops the search. A
		/// target with no matching source gets no entry.
		/// </summary>
		public virtual InvariantCultureIgnoreCaseDictionary MapToImportModel(Class.InvariantCultureIgnoreCaseDictionary<List<string>> ldapImportMappingsDictionary)
		{
			if (ldapImportMappingsDictionary == null || ldapImportMappingsDictionary.Count == 0) {
				ldapImportMappingsDictionary = ADLDSUtils.CreateLdapImportMappingsDictionary();
			}

			var expando = new InvariantCultureIgnoreCaseDictionary();
			foreach (var kvp in ldapImportMappingsDictionary) {
				var key = kvp.Key;
				var keys = kvp.Value;
				object value = null;
				foreach (var akey in keys) {
					value = GetFirstValueWithKeys(akey);
					if (value != null) {
						// Add is used here because each target key is written at most once in this
						// loop; later steps use the indexer to overwrite.
						expando.Add(key, value);
						break;
					}
				}
			}
			{
				// These fields are set after the mapping loop and replace any mapped value. The
				// SIDs become Base64 text (or null), UserAccountControl becomes its hex-and-name
				// string, and ObjectGuid becomes the parsed Guid.
				var bytes = ObjectSId;
				expando["ObjectSId"] = bytes != null ? Convert.ToBase64String(bytes) : null;
				bytes = ManagerObjectSid;
				expando["ManagerObjectSid"] = bytes != null ? Convert.ToBase64String(bytes) : null;
				// SAMAccountName is only added when the mapping did not already produce it, so a
				// mapped value is kept.
				if (!expando.ContainsKey("SAMAccountName") && SAMAccountName != null) { expando["SAMAccountName"] = SAMAccountName; }
				expando["UserAccountControl"] = new StringBuilder()
					.Append("0x").Append(((int)UserAccountControl.GetValueOrDefault()).ToString("x8"))
					.Append(" -- ")
					.Append(UserAccountControl).ToString();
				expando["ObjectGuid"] = ObjectGuid;

				// DistinguishedName is filled in only when the two-argument read finds no value
				// for it.
				if (expando["DistinguishedName", null] == null) {
					expando["DistinguishedName"] = DistinguishedName ?? DN ?? string.Empty;
				}
			}
			return expando;
		}
	}
}
