using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Pelmevia.Common.Class;
using static Pelmevia.Common.ExtensionMethods.StringBuilderExtensionMethods;

namespace Pelmevia.MobileAsset.Common
{
    /// <summary>
    /// The helpers here turn names or numbers into enum values. When the input cannot be parsed,
    /// they fall back to a default instead of throwing.
    /// </summary>
    public class WtAssetHelper
    {
        private static InvariantCultureIgnoreCaseDictionary<WtLanguage> _convertLanguageNameToEnumDictionary;

        /// <summary>
        ///  Convert a <paramref name="enumString"/> to an enum value of type <typeparamref name="T"/> (an enum or flags enum), if it is a valid string.<br/>Returns <paramref name="defaultIfFailed"/> if it is some other string such as null/empty/whitespace or a meaningless string.
        /// </summary>
        /// <typeparam name="T">an enum or flags enum</typeparam>
        /// <param name="enumString">if not null/empty, a valid enum/flags name or integer (decimal or hexadecimal prefixed with "0x"); Or some other string such as null/empty/whitespace or meaningless string</param>
        /// <param name="defaultIfFailed">return this value if we can't convert the string to a valid enum/flags</param>
        /// <returns><paramref name="defaultIfFailed"/> or the enum value of type <typeparamref name="T"/>, converted from <paramref name="enumString"/></returns>
        /// <remarks>The enum/flags name is case-insensitive, so you don't have to worry about its actual value will be "Delete", "delete", or "DELETE"</remarks>
        public static T ParseEnumValueString<T>(string enumString, T defaultIfFailed)
            where T : struct
        {
            T result;
            // Enum.TryParse also accepts numeric strings that match no declared member, and it
            // returns true for them. For example, "999" for WtFormId gives (WtFormId)999 and not
            // None.
            return Enum.TryParse(enumString, ignoreCase: true, result: out result) ? result : defaultIfFailed;
        }

        public static WtFormId ConvertFormNameToEnum(string sFormName)
        {
            // A null, empty or unknown form name gives WtFormId.Unknown.
            return ParseEnumValueString(sFormName, WtFormId.Unknown);
        }

        public static WtLanguage ConvertLanguageNameToEnum(string sLanguageName)
        {
            // The map is built lazily and without a lock. Two threads may build it at the same
            // time, but only one finished dictionary is ever published, and the ?? keeps the first
            // one that was stored.
            if( _convertLanguageNameToEnumDictionary == null ) {
                var languageDict = new InvariantCultureIgnoreCaseDictionary<WtLanguage>();
                languageDict.Add(WtLanguage.Invariant.ToString(), WtLanguage.Invariant);
                languageDict.Add(((int)WtLanguage.Invariant).ToString(), WtLanguage.Invariant);
                // This line is written by indexer and not by Add, so a description that matches a
                // key already present overwrites it instead of throwing.
                languageDict[GetEnumDescription(WtLanguage.Invariant)] = WtLanguage.Invariant;  // a driver may use incorrect language name/description "Invariant Culture"
                // Inside the loop, a later language whose name, number or description matches an
                // earlier key replaces that entry.
                foreach(WtLanguage language in Enum.GetValues(typeof(WtLanguage))) {
                    languageDict[language.ToString()] = language;
                    languageDict[((int)language).ToString()] = language;
                    // GetEnumDescription returns the member name when there is no [Description],
                    // so the ?? String.Empty fallback is never reached in practice.
                    languageDict[GetEnumDescription(language) ?? String.Empty] = language;  // a driver may use the language description
                }

                _convertLanguageNameToEnumDictionary = _convertLanguageNameToEnumDictionary ?? languageDict;
            }

            var result = WtLanguage.Invariant;
            // Null, empty, unknown names and WtLanguage.Unknown all map to Invariant. This method
            // never returns None.
            if ( !sLanguageName.IsNullOrEmpty() && _convertLanguageNameToEnumDictionary.TryGetValue(sLanguageName, out result) && result != WtLanguage.Unknown )
            {
                return result;
            }

            return WtLanguage.Invariant;
        }

        public static String GetEnumDescription(Enum value)
        {
            // GetField finds nothing for a value with no declared member, such as a combined flags
            // value. In that case field is null and the next line throws.
            FieldInfo field = value.GetType().GetField(value.ToString());

            // Only the first [Description] is used. With no attribute, the member name is
            // returned.
            DescriptionAttribute[] attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            if ((attributes != null) && (attributes.Length > 0))
                return attributes[0].Description;
            return value.ToString();
        }
    }
}
