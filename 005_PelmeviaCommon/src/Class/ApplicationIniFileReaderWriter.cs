using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Configuration;
using System.Reflection;

using System.Runtime.InteropServices;
using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Reads and Writes INI files using Win32 interop. Albeit windows centric, this is a
    ///     fast and powerful option.
    /// 
    /// Note: for ease, options are provided to shortcut INI and App.Config Settings when looking
    ///         for values. One of the design patterns we will use going forward is that, when
    ///         appropriate, config settings will ship with the binaries. This sacrificies a bit of
    ///         run time security (since the config lives within a consumer controlled binary),
    ///         but it increases usability and integration by providing defaults out-of-the-box.
    /// </summary>
    public class ApplicationIniFileReaderWriter
    {
        //Declare constant
        public const int BufferSize = 0x40000;

        /// <summary>
        /// Used when no section is given, and as the fallback section for every read.
        /// </summary>
        public const string IniCommonSectionName = "Common";

        // gets path to indicated ini file
        public string Path
        {
            get
            {
                return _iniFileInfo?.FullName;
            }
        }

        // for .ini files, often the current assembly file name is used (without its .exe or .dll extension),
        //      followed by extension .ini, as the ini file. This currentAssembly property makes it easier to work with that
        //      name directly, without littering code with reflection code to extract it
        public static string CurrentAssemblyName
        {
            get
            {
                // GetExecutingAssembly is the assembly that contains this class, not the
                // application's entry assembly, so the default INI name follows this library.
                return Assembly.GetExecutingAssembly().GetName().Name;
            }
        }

        // is variable expansion allowed for keys being read in this reader?
        public virtual bool AllowVariableExpansion { get; set; }

        public const bool IS_DEBUG_BUILD = false;

        /// <summary>
        /// Declare Win API functions
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        static extern long WritePrivateProfileString(string Section, string Key, string Value, string FilePath);

        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        static extern int GetPrivateProfileString(string Section, string Key, string Default, StringBuilder RetVal, int Size, string FilePath);

        /// <summary>
        /// Constructor: uses the indicated ini file and initializes the class
        /// </summary>
        /// <param name="iniFileName">physical or relative path to the ini file we will use</param>
        /// <param name="allowVariableExpansion">specify true to allow variables to be expanded by this instance</param>
        public ApplicationIniFileReaderWriter(string iniFileName = null, bool allowVariableExpansion = false)
        {
            this.AllowVariableExpansion = allowVariableExpansion;

            // An empty name also throws ArgumentNullException.
            if (String.IsNullOrEmpty(iniFileName))
            {
                throw new ArgumentNullException("iniFileName");
            }

            this._iniFileInfo = iniFileName == null ? null : new FileInfo(iniFileName);
            if (String.IsNullOrEmpty(this.Path))
            {
                throw new ApplicationException("parameter iniFile cannot be null or have null value for FullName");
            }
        }

        /// <summary>
        /// Constructor: uses the indicated ini file, initializes the class, and optionally allows variables
        /// </summary>
        /// <param name="iniFile">the ini file we will use; defaults to the current assembly name with extension .ini</param>
        /// <param name="allowVariableExpansion">specify true to allow variables to be expanded by this instance</param>
        public ApplicationIniFileReaderWriter(FileInfo iniFile, bool allowVariableExpansion = false)
        {
            this.AllowVariableExpansion = allowVariableExpansion;

            // A null file falls back to "<assembly name>.ini", which FileInfo resolves against the
            // process current directory.
            if (iniFile == null)
            {
                var iniFileName = ApplicationIniFileReaderWriter.CurrentAssemblyName + ".ini";
                iniFile = new FileInfo(iniFileName);
            }

            this._iniFileInfo = iniFile;
            if (String.IsNullOrEmpty(this.Path))
            {
                throw new ApplicationException("parameter iniFile cannot be null or have null value for FullName");
            }
        }

        /// <summary>
        /// Reads the indicated value as a DateTime value. If the value cannot be read, or the value is not valid,
        ///     null is returned.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="section"></param>
        /// <returns></returns>
        public virtual DateTime? ReadDateTime(string key, string section = null)
        {
            DateTime winningValue;
            // The typed readers never fall back to app settings and parse with the current
            // culture. For example, whether "1,5" is a valid decimal depends on that culture.
            string key_value = Read(key, section, false);
            if (DateTime.TryParse(key_value, out winningValue))
            {
                return winningValue;
            }
            return null;
        }

        /// <summary>
        /// Reads the indicated value as a decimal value. If the value cannot be read, or the value is not valid,
        ///     null is returned.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="section"></param>
        /// <returns></returns>
        public virtual decimal? ReadDecimal(string key, string section = null)
        {
            decimal winningValue;
            string key_value = Read(key, section, false);
            if (decimal.TryParse(key_value, out winningValue))
            {
                return winningValue;
            }
            return null;
        }

        /// <summary>
        /// Reads the indicated value as a timespan value. If the value cannot be read, or the value is not valid,
        ///     null is returned.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="section"></param>
        /// <returns></returns>
        public virtual TimeSpan? ReadTimespan(string key, string section = null)
        {
            TimeSpan winningValue;
            string key_value = Read(key, section, false);
            if (TimeSpan.TryParse(key_value, out winningValue))
            {
                return winningValue;
            }
            return null;
        }

        /// <summary>
        /// Reads the indicated value as an integer value. If the value cannot be read, or the value is not valid,
        ///     null is returned.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="section"></param>
        /// <returns></returns>
        public virtual int? ReadInt(string key, string section = null)
        {
            int winningValue;
            string key_value = Read(key, section, false);
            if (Int32.TryParse(key_value, out winningValue))
            {
                return winningValue;
            }
            return null;
        }

        /// <summary>
        /// reads all profile sections and all keys
        /// </summary>
        /// <param name="forceReload"></param>
        /// <returns></returns>
        public virtual InvariantCultureIgnoreCaseDictionary<string> ReadAllProfileSectionKeys(bool forceReload = false)
        {
            //section currently being read
            string currentSection = "[]";
            if (forceReload)
            {
                this._dictBySectionAndKeyName = null;
            }

            //only read the ini file if nothing is cached yet and the file exists
            var regexFilter = @"^\[([0-9A-Z_.\(\)-]+)\](\s*)$".ToRegex(true, RegexOptions.Compiled | RegexOptions.IgnoreCase);
            // The parsed dictionary is reused until forceReload clears it. A missing file returns
            // null and caches nothing, so the file is checked again on the next call.
            var result = this._dictBySectionAndKeyName;
            if (result == null && this._iniFileInfo != null && this._iniFileInfo.Exists)
            {
                result = new InvariantCultureIgnoreCaseDictionary<string>();

                //do the read
                var lines = this._iniFileInfo.ReadAllLinesEx();
                foreach (var line in lines)
                {
                    // Leading whitespace is removed first, so an indented "#" line is still
                    // treated as a comment.
                    var validLine = line.TrimStartWhiteSpaceEx().FallbackIfNullEmptyWhitespacesStringEx();

                    var lineLength = validLine?.Length ?? 0;
                    if (lineLength <= 0 || validLine[0] == '#') //skip comments and whitespace
                    {
                        continue;
                    }

                    // A section header must fit the regex: letters, digits, _ . ( ) - inside
                    // brackets, with trailing whitespace allowed. Any other line starting with "["
                    // falls through to key parsing.
                    if (lineLength >= 3 && validLine[0] == '[' && regexFilter.IsMatch(validLine))
                    {
                        var endSectionMarker = validLine.IndexOf(']');
                        if (endSectionMarker >= 2)
                        {
                            // Stored names look like "[Section].Key", and keys before any header
                            // go under "[]". Each header also adds its bracketed name with an
                            // empty value.
                            currentSection = validLine.Substring(1, endSectionMarker - 1)
                                    .EnsureStartsWith("[", "]", StringComparison.InvariantCultureIgnoreCase);
                            result[currentSection] = "";
                        }
                    }
                    else if (lineLength >= 2)
                    {
                        var keyValueDelimiterIndex = validLine.IndexOf('=');
                        // A line without "=", or one starting with "=", has no key and is ignored.
                        // A repeated key in the same section keeps the last value.
                        string keyName = keyValueDelimiterIndex >= 1 ? validLine.Substring(0, keyValueDelimiterIndex) : null;
                        if (keyName != null)
                        {
                            //our magic INI read approach intentionally preserves leading and trailing
                            //  whitespaces for keys
                            string keyValue = validLine.SubstringEx(keyValueDelimiterIndex + 1, Int32.MaxValue / 2);

                            keyName = currentSection + "." + keyName;
                            result[keyName] = keyValue;
                        }
                    }
                }

                //cache results if needed
                this._dictBySectionAndKeyName = result;
            }

            return result;
        }

        /// <summary>
        /// Reads an indicated key from the applications ini file, up to size specified. if the key cannot be read, blank string "" is returned.
        /// </summary>
        /// <param name="maxKeysToRead">optional parameter, specify 0 or less to only read just the referenced key, 
        ///                             or specify 
        ///                             1 or more to look for key, key000, key001, etc (three digits) to read (and append) as many key entries as there are</param>
        /// <param name="lineSeparators"></param>
        /// <param name="key"></param>
        /// <param name="section">defaults to "Common"</param>
        /// <param name="fallbackToAppWebConfig">falls back To app/web config if value isn't found in INI</param>
        /// <returns></returns>
        public virtual StringBuilder Read(string lineSeparators
                                , int maxKeysToRead
                                , string key
                                , string section = null
                                , bool fallbackToAppWebConfig = false)
        {
            //preload reader
            this.ReadAllProfileSectionKeys(false);

            //preload reader - ensure init completed for this section/key value pair
            InvariantCultureIgnoreCaseDictionary<string> allKeys = this.ReadAllProfileSectionKeys(false) ?? new InvariantCultureIgnoreCaseDictionary<string>();

            //preprocess requested key/section as "Section.Key" so we don't have to constantly recompute this
            string targetSectionKeyName = (section ?? ApplicationIniFileReaderWriter.IniCommonSectionName)
                                            .EnsureStartsWith("[", "]", StringComparison.InvariantCultureIgnoreCase)
                                            + ".";
            string targetCommonSectionKeyName = ApplicationIniFileReaderWriter.IniCommonSectionName
                                            .EnsureStartsWith("[", "]", StringComparison.InvariantCultureIgnoreCase)
                                            + ".";

            //if sections are same, no need for multiple checks
            if (targetCommonSectionKeyName.CompareToInvariantCultureNoCase(targetSectionKeyName) == 0)
            {
                targetCommonSectionKeyName = null;
            }

            // With 0 or less, a single value is wrapped in a new StringBuilder, and a null single
            // read stays null.
            if (maxKeysToRead <= 0) //just read one value
            {
                var kv1 = this.Read(key, section, fallbackToAppWebConfig);
                return kv1 == null ? null : (kv1.Length == 0 ? new StringBuilder() : new StringBuilder(kv1));
            }
            else //loop through at least as many values as are found
            {
                bool needDelimiterOnFirstRead = false;
                StringBuilder sbResult = new StringBuilder();

                //get value if key indicated directly matches
                var keyValue = this.Read(key, section, fallbackToAppWebConfig);
                // The unsuffixed key, if it has a value, always comes first in the result.
                if (!keyValue.IsNullOrEmpty())
                {
                    sbResult.Append(keyValue);
                    needDelimiterOnFirstRead = !lineSeparators.IsNullOrEmpty();
                }

                //search for other keyname pairs that contain the suffix indicated
                for (int offset = 0; offset <= maxKeysToRead; ++offset)
                {
                    var keyAddendum = offset.ToString();

                    //check all possibilities, in faster to slower order
                    keyValue = (this.Read(targetSectionKeyName + keyAddendum, section, fallbackToAppWebConfig))
                                .FallbackIfNullEmptyWhitespacesStringEx()
                                ??
                               allKeys[
                                    targetSectionKeyName + key + keyAddendum
                                    , null]
                                ??      //invariant culture ignore case dictionary eliminates need to call ToLower()
                               allKeys[
                                    targetCommonSectionKeyName + key + keyAddendum
                                    , null];

                    if (keyValue == null && offset <= 99)
                    {
                        var suffixForThreeDigitKeys = key + offset.ToString("000");
                        keyValue = allKeys[targetSectionKeyName + suffixForThreeDigitKeys, null]
                                    ??      //invariant culture ignore case dictionary eliminates need to call ToLower()
                                    allKeys[targetCommonSectionKeyName + suffixForThreeDigitKeys, null];
                    }

                    if (keyValue == null && offset <= 9)
                    {
                        var suffixForThreeDigitKeys = key + offset.ToString("000");
                        keyValue = allKeys[targetSectionKeyName + suffixForThreeDigitKeys, null]
                                    ??      //invariant culture ignore case dictionary eliminates need to call ToLower()
                                    allKeys[targetCommonSectionKeyName + suffixForThreeDigitKeys, null];

                        if (keyValue == null) //try two digit
                        {
                            suffixForThreeDigitKeys = key + offset.ToString("00");
                            keyValue = allKeys[targetSectionKeyName + suffixForThreeDigitKeys, null]
                                        ??      //invariant culture ignore case dictionary eliminates need to call ToLower()
                                        allKeys[targetCommonSectionKeyName + suffixForThreeDigitKeys, null];
                        }
                    }

                    //if we found something, process it
                    if (!keyValue.IsNullOrEmpty())
                    {
                        if (needDelimiterOnFirstRead)
                        {
                            sbResult.Append(lineSeparators);
                        }
                        sbResult.Append(keyValue);
                        needDelimiterOnFirstRead = !lineSeparators.IsNullOrEmpty();
                    }
                }

                //return results
                return sbResult;
            }
        }

        /// <summary>
        /// Reads an indicated key from the applications ini file, up to size specified. if the key cannot be read, blank string "" is returned.
        /// </summary>
        /// <param name="key"></param>
        /// <param name="section">defaults to "Common"</param>
        /// <param name="fallbackToAppWebConfig">falls back To app/web config if value isn't found in INI</param>
        /// <returns></returns>
        public virtual string Read(string key, string section = null, bool fallbackToAppWebConfig = false)
        {
            // This local helper lets the expansion pass repeat the same lookup order. It tries the
            // requested section, then Common when nothing non-empty was found, then app settings
            // when fallbackToAppWebConfig is set. A null or empty section means Common.
            string nativeWinHelpRead(string xxxxKey, string xxxxSection)
            {
                string result = "";
                if (string.IsNullOrEmpty(xxxxSection))
                {
                    xxxxSection = "Common";
                }

                var buffy = new StringBuilder(ApplicationIniFileReaderWriter.BufferSize);
                // The value is always an absolute path because FileInfo resolves names at
                // construction. That matters because the Win32 profile API looks in the Windows
                // directory when given a bare file name. The empty default makes a missing key and
                // a key with an empty value both return zero characters, so both end as an empty
                // string.
                int bytesRead = GetPrivateProfileString(xxxxSection, xxxxKey, "", buffy, BufferSize, this.Path);
                if (bytesRead > 0)
                {
                    result = buffy.ToString(0, bytesRead);
                }
                else if (bytesRead == 0)
                {
                    result = string.Empty;
                }
                else
                {
                    result = null;
                }

                // The section comparison is ordinal and case-sensitive, so a section passed as
                // "common" is read a second time under "Common".
                if (string.IsNullOrEmpty(result) && xxxxSection != null && xxxxSection != ApplicationIniFileReaderWriter.IniCommonSectionName)
                {
                    bytesRead = GetPrivateProfileString(ApplicationIniFileReaderWriter.IniCommonSectionName, xxxxKey, "", buffy, BufferSize, this.Path);
                    if (bytesRead > 0)
                    {
                        result = buffy.ToString(0, bytesRead);
                    }
                    else if (bytesRead == 0)
                    {
                        result = string.Empty;
                    }
                    else
                    {
                        result = null;
                    }
                }

                // App settings are looked up only by the bare key name, and only after both INI
                // reads gave nothing non-empty.
                if (fallbackToAppWebConfig && string.IsNullOrEmpty(result))
                {
                    result = System.Configuration.ConfigurationManager.AppSettings.GetValueWithDefaultFallback(xxxxKey, true, null, false);
                }

                return result;
            }

            // first pass
            var kv1 = nativeWinHelpRead(key, section);

            // second pass: variable expansion - SecureConfigurations the variable value can point to another ini file/key pair
            if (this.AllowVariableExpansion && !String.IsNullOrEmpty(kv1))
            {
                // Trimming happens before the reference check. With expansion on, plain values
                // therefore also lose surrounding whitespace.
                kv1 = kv1.TrimWhiteSpaceEx();

                //check whether the value is a variable reference
                var constantOverlapOffset = ("<Variable>((<<{{%%[".Length + 1 + "]%%[".Length + 1 + "]%%>}}>>))</Variable>".Length);
                // A value expands only when wrapped as
                // <Variable>((<<{{%%[Section]%%[Key]%%>}}>>))</Variable>, with prefix and suffix
                // matched ignoring case. The length check keeps the Substring below from going
                // negative when prefix and suffix would overlap.
                if ((kv1.Length >= constantOverlapOffset) && (kv1.StartsWith("<Variable>((<<{{%%[", StringComparison.OrdinalIgnoreCase) && kv1.EndsWith("]%%>}}>>))</Variable>", StringComparison.OrdinalIgnoreCase)))
                {
                    // Strips the 19-character prefix and the 21-character suffix, leaving
                    // "Section]%%[Key".
                    var coreValue = kv1.Substring("<Variable>((<<{{%%[".Length, kv1.Length - ("<Variable>((<<{{%%[".Length + "]%%>}}>>))</Variable>".Length))
                                        .TrimStartWhiteSpaceEx();

                    var delimIndex = coreValue.IndexOf("]%%[");
                    // A separator at index 0 would mean an empty section, so no split is done.
                    // Because empty parts are dropped, anything other than two non-empty parts
                    // leaves the value unexpanded.
                    var varValues = delimIndex < 1 ? null : coreValue.Split(new[] { "]%%[" }, StringSplitOptions.RemoveEmptyEntries);

                    // do we just have 2 parts to work with?
                    if (varValues != null && varValues.Length == 2)
                    {
                        varValues[0] = varValues[0].TrimWhiteSpaceEx();
                        varValues[1] = varValues[1].TrimWhiteSpaceEx();

                        //first part is section, second is key - need to reverse to match what our method params expect
                        if (varValues[0].Length > 0 && varValues[1].Length > 0)
                        {
                            // SECOND READ: do we have a new one?
                            kv1 = nativeWinHelpRead(varValues[1], varValues[0]);
                        }
                    }
                }
            }

            return kv1;
        }

        /// <summary>
        /// checks if a key already exists (e.g. you don't want to write the key - updates are not wanted in this path)
        /// </summary>
        /// <param name="key"></param>
        /// <param name="section"></param>
        /// <returns></returns>
        public virtual Boolean KeyExists(string key, string section = null)
        {
            // Only INI values count here, and a key with an empty value is reported as missing.
            return !string.IsNullOrEmpty(this.Read(key, section, fallbackToAppWebConfig: false));
        }

        /// <summary>
        /// Allows indexer access to values from the indicated section.
        ///     Will fallback to the common section and then to the APP or WEB config files if the value is not found
        /// </summary>
        /// <param name="key"></param>
        /// <param name="section"></param>
        /// <returns></returns>
        public virtual string this[string key, string section = null]
        {
            get
            {
                var result = this.Read(key, section);

                // An empty result is retried through Common and app settings. A value that is
                // still empty comes back as null, so callers never see "".
                if (string.IsNullOrEmpty(result))   //try fallback to common section key location and app/web config
                {
                    result = this.Read(key, null, true);
                }

                if (result != null && result.Length == 0)
                {
                    result = null;
                }

                return result;
            }
        }

        private FileInfo _iniFileInfo;
        protected InvariantCultureIgnoreCaseDictionary<string> _dictBySectionAndKeyName;
    }

}
