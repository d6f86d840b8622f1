using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.Text;
using global::Pelmevia.Common.ExtensionMethods;
using global::Pelmevia.Common.Logging;

namespace Pelmevia.Common.Class
{
    public class ApplicationIniFile : ApplicationIniFileReaderWriter
    {
        /// <summary>
        /// Built with a null name, so the base receives the fallback "PelmeviaUtilities.txt".
        /// </summary>
        public static readonly ApplicationIniFile Default = new ApplicationIniFile((string)null);


        public const string PelmeviaUtilitiesIniFile = "PelmeviaUtilities.txt";

        public ApplicationIniFile(string iniFileName = null) : base(iniFileName.FallbackIfNullEmptyWhitespacesStringEx(PelmeviaUtilitiesIniFile))
        {
        }

        public ApplicationIniFile(System.IO.FileInfo iniFile) : base(iniFile)
        {
        }


        public virtual string LoadProfileAZString(char profileAtoZ, string keyNameSuffix, string section = null)
        {
            // Reads "[Profile{A...Z}KeyName]" keys inside PelmeviaUtilities.txt file, by default within the [ActiveDirectoryLDSImport] section
            section = section.FallbackIfNullEmptyWhitespacesStringEx(null) ?? "ActiveDirectoryLDSImport";
            // With profile 'B' and suffix "Server" the key read is "ProfileBServer".
            string searchKeyName = string.Format(@"Profile{0}{1}", profileAtoZ, keyNameSuffix);
            string retVal = this.Read(searchKeyName, section);
            return retVal;
        }

        public virtual int? PublicApiTimeoutSeconds
        {
            get
            {
                // Three spellings are tried in order; the first key that yields a non-null value
                // wins, even if it later fails to parse.
                var strVal = this["PublicApiTimeoutSecond"]
                            ?? this["PublicApiTimeoutSeconds"]
                            ?? this["PublicApiTimeout"]
                            ;

                // A plain "90" gives 90; it would parse as a TimeSpan of ninety days, which is why
                // it is tried as an int first and falls back to a TimeSpan form such as "00:01:30"
                // (90) only when that gives no positive whole-second count.
                int timeoutSeconds = strVal.TryParseValueOrNullable<int>() ?? -1;
                if (timeoutSeconds <= 0)
                    timeoutSeconds = (int?)strVal.TryParseValueOrNullable<TimeSpan>()?.TotalSeconds ?? -2;
                // Zero, negative or unparseable values all become null, meaning no configured
                // timeout.
                return timeoutSeconds <= 0 ? (int?)null : timeoutSeconds;
            }
        }

        public virtual string PublicApiToken
        {
            get
            {
                return this["PublicApiToken"];
            }
        }
    }
}
