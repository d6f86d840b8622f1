using System;
using System.IO;
using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.Common.Class
{
    public class ApplicationIniFile : ApplicationIniFileReaderWriter
    {
        #region constructors and internal members

        public const string PelmeviaUtilitiesIniFile = "PelmeviaUtilities.txt";

        public static readonly ApplicationIniFile Default = new ApplicationIniFile(iniFileName: default(string));

        /// <summary>
        /// A null, empty or whitespace file name falls back to PelmeviaUtilities.txt, which is the
        /// file Default reads.
        /// </summary>
        public ApplicationIniFile(string iniFileName = null)
            : base(iniFileName.FallbackIfNullEmptyWhitespacesStringEx(PelmeviaUtilitiesIniFile))
        { }

        public ApplicationIniFile(FileInfo iniFile) : base(iniFile) { }

        public virtual string LoadProfileAZString(char profileAtoZ, string keyNameSuffix, string section = null)
        {
            // A blank section falls back to ActiveDirectoryLDSImport. For example, profile 'B'
            // with suffix "Host" reads the key ProfileBHost.
            section = section.FallbackIfNullEmptyWhitespacesStringEx() ?? "ActiveDirectoryLDSImport";
            string key = $@"Profile{profileAtoZ}{keyNameSuffix}";
            return Read(key, section);
        }
        #endregion

        public virtual int? PublicApiTimeoutSeconds
        {
            get
            {
                // The first key with a non-null value wins, even when that value cannot be parsed.
                var value = this["PublicApiTimeoutSecond"]
                    ?? this["PublicApiTimeoutSeconds"]
                    ?? this["PublicApiTimeout"];

                // A plain integer such as "45" is tried first. A TimeSpan form is the fallback, so
                // "00:01:30" gives 90. The -1 and -2 values only mark a failed parse.
                var seconds = value.TryParseValueOrNullable<int>() ?? -1;
                seconds = seconds > 0 ? seconds : (int?)value.TryParseValueOrNullable<TimeSpan>()?.TotalSeconds ?? -2;

                // A zero, negative or unparseable value returns null instead of a timeout.
                return seconds > 0 ? seconds : (int?)default;
            }
        }

        public virtual string PublicApiToken
        {
            get
            {
                var value = this["PublicApiToken"];
                return value;
            }
        }
    }
}
