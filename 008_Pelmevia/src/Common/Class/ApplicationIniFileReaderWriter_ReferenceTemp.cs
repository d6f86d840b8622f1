using System;
using System.Linq;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;
using System.Configuration;
using System.IO;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;
using Pelmevia.Common.ExtensionMethods;
using static System.StringComparison;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Pelmevia.Common.Interface;
using static Pelmevia.Common.ExtensionMethods.ExceptionExtensionMethods;

namespace Pelmevia.Common.Class
{
    public class ApplicationIniFileReaderWriter
    {
        #region Constructors

        public ApplicationIniFileReaderWriter(string iniFileName = null, bool allowVariableExpansion = false)
        {
            AllowVariableExpansion = allowVariableExpansion;

            if (string.IsNullOrEmpty(iniFileName)) throw new ArgumentNullException("iniFileName");

            _iniFileInfo = iniFileName != null ? new FileInfo(iniFileName) : null;

            if (string.IsNullOrEmpty(this.Path))
                throw new ApplicationException("parameter iniFile cannot be null or have null value for FullName");
        }

        public ApplicationIniFileReaderWriter(FileInfo iniFile, bool allowVariableExpansion = false)
        {
            AllowVariableExpansion = allowVariableExpansion;

            if (iniFile == null)
            {
                var sName = CurrentAssemblyName + ".ini";
                iniFile = new FileInfo(sName);
            }

            _iniFileInfo = iniFile;
            if (string.IsNullOrEmpty(this.Path))
                throw new ApplicationException("parameter iniFile cannot be null or have null value for FullName");
        }

        #endregion Constructors
        #region Fields

        public const int BufferSize = 0x40000; //262144

        public const string IniCommonSectionName = "Common";

        public const bool IS_DEBUG_BUILD = 
#if DEBUG
        true;
#else
        false;
#endif

        private FileInfo _iniFileInfo = null;
        protected InvariantCultureIgnoreCaseDictionary<string> _dictBySectionAndKeyName = null;

        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        static extern long WritePrivateProfileString(string Section, string Key, string Value, string FilePath);

        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        static extern int GetPrivateProfileString(string Section, string Key, string Default, StringBuilder RetVal, int Size, string FilePath);

        #endregion Fields

        #region Properties

        public string Path { get { return _iniFileInfo?.FullName; } }

        public static string CurrentAssemblyName { get { return Assembly.GetExecutingAssembly().GetName().Name; } }

        public virtual bool AllowVariableExpansion { get; set; }

        #endregion Properties

        #region Methods

        public virtual DateTime? ReadDateTime(string key, string section = null)
        {
            DateTime result;
            var sVal = Read(key, section);
            if (DateTime.TryParse(sVal, out result)) return result; else return (null as DateTime?);
        }

        public virtual decimal? ReadDecimal(string key, string section = null)
        {
            decimal result;
            var sVal = Read(key, section);
            if (decimal.TryParse(sVal, out result)) return result; else return (null as decimal?);
        }

        public virtual TimeSpan? ReadTimespan(string key, string section = null)
        {
            TimeSpan result;
            var sVal = Read(key, section);
            if (TimeSpan.TryParse(sVal, out result)) return result; else return (null as TimeSpan?);
        }

        public virtual int? ReadInt(string key, string section = null)
        {
            int result;
            var sVal = Read(key, section);
            if (int.TryParse(sVal, out result)) return result; else return (null as int?);
        }

        public virtual InvariantCultureIgnoreCaseDictionary<string> ReadAllProfileSectionKeys(bool forceReload = false)
        { 
            if (forceReload) _dictBySectionAndKeyName = null;
            var sCurrentSection = "[]";
            var regEx = @"^\[([0-9A-Z_.\(\)-]+)\](\s*)$".ToRegex(true, RegexOptions.IgnoreCase | RegexOptions.Compiled);
            var dict = _dictBySectionAndKeyName;
            if (dict == null && _iniFileInfo != null && _iniFileInfo.Exists)
            {
                dict = new InvariantCultureIgnoreCaseDictionary<string>();
                var lines = _iniFileInfo.ReadAllLinesEx();
                foreach (var line in lines)
                {
                    var sLineTrimmed = line.TrimStartWhiteSpaceEx().FallbackIfNullEmptyWhitespacesStringEx();
                    var nLen = sLineTrimmed?.Length ?? 0;
                    if (nLen <= 0 || sLineTrimmed[0] == '#')
                    {
                        //Invalid/Empty Lines Or Comments
                        continue;
                    }
                    else if (nLen >= 3 && sLineTrimmed[0] == '[' && regEx.IsMatch(sLineTrimmed))
                    {
                        var nEndParenthesisPos = sLineTrimmed.IndexOf(']');
                        if (nEndParenthesisPos >= 2)
                        {
                            sCurrentSection = sLineTrimmed.Substring(1, nEndParenthesisPos - 1).EnsureStartsWith("[", "]");
                            dict[sCurrentSection] = "";
                        }
                        else
                        {
                            Debug.WriteLine(line);
                        }
                    }
                    else if (nLen >= 2)
                    {
                        var nEqualPos = sLineTrimmed.IndexOf('=');
                        var sKey = nEqualPos >= 1 ? sLineTrimmed.Substring(0, nEqualPos) : null;
                        if (sKey != null)
                        {
                            var sVal = sLineTrimmed.SubstringEx(nEqualPos + 1);
                            sKey = sCurrentSection + "." + sKey;
                            dict[sKey] = sVal;
                        }
                        else
                        {
                            Debug.WriteLine(line);
                        }
                    }
                    else
                    {
                        Debug.WriteLine(line);
                    }
                }

                //Atomic Update The Reference Variable
                _dictBySectionAndKeyName = dict;
            }
            return dict;
        }
        public virtual StringBuilder Read(string lineSeparators, int maxKeysToRead, string key, string section = null, bool fallbackToAppWebConfig = false)
        {
            ReadAllProfileSectionKeys();

            var dictBySectionAndKeyName = this.ReadAllProfileSectionKeys() ?? new InvariantCultureIgnoreCaseDictionary<string>();
            foreach(var kvp in dictBySectionAndKeyName)
            {
                Debug.WriteLine("\t" + kvp.Key + "=" + kvp.Value);
            }

            //This is How The Section.Key Key Value Pairs Are Actually Stored In ini Files
            var sSection = (section ?? IniCommonSectionName).EnsureStartsWith("[", "]") + ".";
            //Only Check For Overrides In Common Section If We Were Not Given The Common Section In The First Place!
            var sOverrideSection = IniCommonSectionName.EnsureStartsWith("[", "]") + ".";
            if (sOverrideSection.CompareToInvariantCultureNoCase(sSection) == 0) sOverrideSection = null;

            if (maxKeysToRead <= 0)
            {
                var sNonNumericBased = this.Read(key, section, fallbackToAppWebConfig);
                if (sNonNumericBased == null) return null;
                else if (sNonNumericBased.Length == 0) return new StringBuilder();
                else return new StringBuilder(sNonNumericBased);
            }
            else
            {
                var bFirstLinePending = !lineSeparators.IsNullOrEmpty();
                var result = new StringBuilder();

                var sVal = this.Read(key, section, fallbackToAppWebConfig);
                if (!sVal.IsNullOrEmpty())
                {
                    result.Append(sVal);
                    bFirstLinePending = false;
                }
                for (var n = 0; n <= maxKeysToRead; n += 1)
                {
                    sVal = ((this.Read(sSection + n.ToString(), section, fallbackToAppWebConfig) as string).FallbackIfNullEmptyWhitespacesStringEx()) ?? ((dictBySectionAndKeyName)[sSection + key + n.ToString(), null]) ?? ((dictBySectionAndKeyName)[sOverrideSection + key + n.ToString(), null]);
                    if (sVal == null && n <= 99)
                    {
                        var sFullKey = key + n.ToString("000");
                        sVal = ((dictBySectionAndKeyName)[sSection + sFullKey, null]) ?? ((dictBySectionAndKeyName)[sOverrideSection + sFullKey, null]);
                    }
                    if (sVal == null && n <= 9)
                    {
                        var sFullKeyA = key + n.ToString("000");
                        sVal = ((dictBySectionAndKeyName)[sSection + sFullKeyA, null]) ?? ((dictBySectionAndKeyName)[sOverrideSection + sFullKeyA, null]);
                        if (sVal == null)
                        {
                            var sFullKeyB = key + n.ToString("00");
                            sVal = ((dictBySectionAndKeyName)[sSection + sFullKeyB, null]) ?? ((dictBySectionAndKeyName)[sOverrideSection + sFullKeyB, null]);
                        }
                    }
                    if (!sVal.IsNullOrEmpty())
                    {
                        if (!bFirstLinePending) result.Append(lineSeparators);
                        result.Append(sVal);
                        bFirstLinePending = false;
                    }
                }

                return result;
            }
        }
        public virtual string Read(string key, string section = null, bool fallbackToAppWebConfig = false)
        {
            string val = va(key, section, fallbackToAppWebConfig);

            if (AllowVariableExpansion && !string.IsNullOrEmpty(val))
            {
                val = val.TrimWhiteSpaceEx();
                var nVarTokenLen = ("<Variable>" + "((<<" + "{{%%[").Length + 1 + "]%%[".Length + 1 + ("]%%>}}" + ">>" + "))" + "</Variable>").Length;
                if (val.Length >= nVarTokenLen
                    && val.StartsWith("<Variable>" + "((<<" + "{{%%[", OrdinalIgnoreCase)
                    && val.EndsWith("]%%>}}" + ">>" + "))" + "</Variable>", OrdinalIgnoreCase)
                   )
                {
                    var sVariableToSplit = val.Substring(("<Variable>" + "((<<" + "{{%%[").Length, val.Length - ("<Variable>" + "((<<" + "{{%%[").Length - ("]%%>}}" + ">>" + "))" + "</Variable>").Length).TrimStartWhiteSpaceEx();
                    var nIndexOf = sVariableToSplit.IndexOf("]%%[");
                    var sTokens = nIndexOf >= 1 ? sVariableToSplit.Split(new string[] { "]%%[" }, StringSplitOptions.RemoveEmptyEntries) : null;

                    if (sTokens != null && sTokens.Length == 2)
                    {
                        sTokens[0] = sTokens[0].TrimWhiteSpaceEx();
                        sTokens[1] = sTokens[1].TrimWhiteSpaceEx();
                        if (sTokens[0].Length > 0 && sTokens[1].Length > 0)
                        {
                            val = va(sTokens[1], sTokens[0], fallbackToAppWebConfig);

#if DEBUG
                            Debug.WriteLine("\t[" + section + "]" + "[" + key + "]::" + "Expansion" + "::" + sVariableToSplit + " ==> " + val);
#endif
                        }
                    }
                }
            }

            return val;
        }
        public virtual bool KeyExists(string key, string section = null)
        {
            return !string.IsNullOrEmpty(Read(key, section)); 
        }

        public virtual string this[string key, string section]
        {
            get
            {
                var result = this.Read(key, section, false);
                if (string.IsNullOrEmpty(result))
                {
                    result = this.Read(key, null, true);
                }
                if (result != null && result.Length == 0) result = null;
                return result;
            }
        }
        string va(string xxxxKey, string xxxxSection, bool fallbackToAppWebConfig)
        {
            string val = "";
            if (string.IsNullOrEmpty(xxxxSection)) xxxxSection = IniCommonSectionName;
            var sb = new StringBuilder(BufferSize);
            var nLen = GetPrivateProfileString(xxxxSection, // Section name
                                                 xxxxKey, // Key Name
                                                 "", // Default Value
                                                 sb, // Retrieved string
                                                 BufferSize,  // Retrieved string length
                                                 this.Path); // File Path
            if (nLen > 0) val = sb.ToString(0, nLen);
            else if (nLen == 0) val = string.Empty;
            else val = null;

            if (string.IsNullOrEmpty(val) && (xxxxSection != null && xxxxSection != IniCommonSectionName))
            {
                xxxxSection = IniCommonSectionName;

                nLen = GetPrivateProfileString(xxxxSection, // Section name
                                                         xxxxKey, // Key Name
                                                         "", // Default Value
                                                         sb, // Retrieved string
                                                         BufferSize,  // Retrieved string length
                                                         this.Path); // File Path
                if (nLen > 0) val = sb.ToString(0, nLen);
                else if (nLen == 0) val = string.Empty;
                else val = null;
            }

            if (fallbackToAppWebConfig && string.IsNullOrEmpty(val))
            {
                val = ConfigurationManager.AppSettings.GetValueWithDefaultFallback(xxxxKey, true);
            }

            return val;
        }
        #endregion Methods
    }
}
namespace Pelmevia.Common.Class
{
    public class BasicDataChainException<TPayloadData> : BasicDataChainException
    {
        #region Constructors

        public BasicDataChainException()
        {
            this.ExceptionData = new List<TPayloadData>();
        }

        public BasicDataChainException(string message) : base(message)
        {
            this.ExceptionData = new List<TPayloadData>();
        }

        public BasicDataChainException(string message, Exception innerException) : base(message, innerException)
        {
            this.ExceptionData = new List<TPayloadData>();
        }

        public BasicDataChainException(int errorCode) : base(errorCode)
        {
            this.ExceptionData = new List<TPayloadData>();
        }

        public BasicDataChainException(int errorCode, string message) : base(errorCode, message)
        {
            this.ExceptionData = new List<TPayloadData>();
        }

        public BasicDataChainException(int errorCode, string message, Exception innerException) : base(errorCode, message, innerException)
        {
            this.ExceptionData = new List<TPayloadData>();
        }
        public BasicDataChainException(int errorCode, string message, TPayloadData exceptionData, params TPayloadData[] additionalData) : base(errorCode, message)
        {
            this.ExceptionData = new List<TPayloadData>() { exceptionData };

            AddExceptionData(additionalData);
        }

        #endregion Constructors

        #region Properties

        public List<TPayloadData> ExceptionData { get; protected set; }

        #endregion Properties

        #region Methods
        public virtual BasicDataChainException<TPayloadData> AddExceptionData(params TPayloadData[] items)
        {
            var exceptionDataList = this.ExceptionData;
            if (items != null)
            {
                if (items.Length == 1 && items[0] is IEnumerable<TPayloadData>) exceptionDataList.AddRange(items[0] as IEnumerable<TPayloadData>);
                else if (items.Length > 0) exceptionDataList.AddRange(items);
            }
            return this;
        }
        #endregion Methods

    }
}
namespace Pelmevia.Common.Class
{
    public class ConcurrentExpiringTokenSet
    {
        #region Fields

        private static ConcurrentExpiringTokenSet it;

        internal ReaderWriterLockSlim m_readerWriterLockSlim = new ReaderWriterLockSlim();

        internal HashSet<string> m_setTokens = new HashSet<string>();

        internal SortedDictionary<DateTime, HashSet<string>> m_mapExpiration = new SortedDictionary<DateTime, HashSet<string>>();

        #endregion Fields

        #region Constructors

        public ConcurrentExpiringTokenSet()
        {
            it = this;
        }

        #endregion Constructors

        #region Methods
        public bool Contains(string sToken)
        {
            var bRetVal = false;
            var dtNow = DateTime.UtcNow;
            using (new ReadLockSlim(m_readerWriterLockSlim))
                bRetVal = HasExpired(dtNow);
            if (bRetVal)
                using (new WriteLockSlim(m_readerWriterLockSlim))
                    RemoveExpired(dtNow);

            using (new ReadLockSlim(m_readerWriterLockSlim))
                bRetVal = m_setTokens.Contains(sToken);

            return bRetVal;
        }

        public void Add(DateTime dt, string sToken)
        {
            var dtNow = DateTime.UtcNow;
            using (new WriteLockSlim(m_readerWriterLockSlim))
            {
                // Remove all expired tokens
                RemoveExpired(dtNow);

                if (dtNow < dt && !m_setTokens.Contains(sToken))
                {
                    m_setTokens.Add(sToken);
                    HashSet<string> setTokenExpireList;
                    if (false == m_mapExpiration.TryGetValue(dt, out setTokenExpireList))
                    {
                        // No tokens at this exact expiration time
                        setTokenExpireList = new HashSet<string>();
                        m_mapExpiration.Add(dt, setTokenExpireList);
                    }

                    setTokenExpireList.Add(sToken);
                }
            }
        }

        public static void Remove(DateTime dt)
        {
            it.RemoveInternal(dt);
        }

        void RemoveInternal(DateTime dt)
        {
            var dtNow = DateTime.UtcNow;
            using (new WriteLockSlim(m_readerWriterLockSlim))
            {
                HashSet<string> setTokenExpireList;
                if (m_mapExpiration.TryGetValue(dt, out setTokenExpireList))
                {
                    while (setTokenExpireList.Any())
                    {
                        var sToken = setTokenExpireList.First();
                        setTokenExpireList.Remove(sToken);
                        m_setTokens.Remove(sToken);
                    }
                    m_mapExpiration.Remove(dt);
                }
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        bool HasExpired(DateTime dtNow)
        {
            return (m_mapExpiration.Count > 0 && m_mapExpiration.First().Key <= dtNow);
        }

        void RemoveExpired(DateTime dtNow)
        {
            while (m_mapExpiration.Count > 0 && m_mapExpiration.First().Key <= dtNow)
            {
                var kvp = m_mapExpiration.First();
                m_mapExpiration.Remove(kvp.Key);
                foreach (string sExpiredToken in kvp.Value)
                    m_setTokens.Remove(sExpiredToken);
            }
        }
        #endregion Methods

    }
}
