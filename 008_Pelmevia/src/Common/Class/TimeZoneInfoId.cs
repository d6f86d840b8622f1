/*
 * Wraps a time zone identifier string and converts DateTime values between UTC and that zone,
 * either one value at a time or by walking lists, dictionaries and the public read-write
 * properties of user-defined objects. The static GetTimeZoneInfo resolves the string to a
 * TimeZoneInfo. Longer strings are tried as system ids, serialized zones and zone names. Short
 * strings, and long ones that miss, are tried as abbreviations or descriptions from the
 * Abbreviations table, and offset prefixes and word scores pick a Windows zone near the caller's
 * UTC offset. Resolved zones go into a static cache guarded by a reader-writer lock, and dates
 * within an hour of either DateTime extreme snap to that extreme instead of being converted.
 */
using System;
using System.Collections;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Data;
using System.Diagnostics;
using Pelmevia.Common.ExtensionMethods;
using System.Collections.Generic;
using System.Reflection;

namespace Pelmevia.Common.Class
{
    [Serializable]
    [DataContract]
    public class TimeZoneInfoId
    {
        /// <summary>
        /// Any string GetTimeZoneInfo can resolve is accepted here, including abbreviations,
        /// descriptions from Abbreviations and serialized zone strings; null or empty means no zone
        /// and turns every conversion into a no-op.
        /// </summary>
        private string _id; // either an iso tz id or a windows-compliant microsoft tz id

        /// <summary>
        /// Guards m_mapTimeZoneInfo: GetTimeZoneInfo reads it under the read side and runs the
        /// whole miss path under the write side, so concurrent misses are resolved one at a time.
        /// </summary>
        internal static ReaderWriterLockSlim m_readerWriterTimeZoneLockSlim = new ReaderWriterLockSlim();
        /// <summary>
        /// Static cache from the string a caller passed (id, name, serialized zone or unambiguous
        /// abbreviation) to the resolved zone, shared by all instances; no code in this class
        /// removes entries.
        /// </summary>
        internal static InvariantCultureIgnoreCaseDictionary<TimeZoneInfo> m_mapTimeZoneInfo = new InvariantCultureIgnoreCaseDictionary<TimeZoneInfo>();

        /// <summary>
        /// Upper bound of the low band: DateTime.MinValue.Ticks is 0, so this equals one hour of
        /// ticks, 36,000,000,000; values at or below it snap to DateTime.MinValue in
        /// CompensateForInnaccurateSerialiserDateTimeTransport.
        /// </summary>
        internal static long OneDayAfterDateMinTicks = (new TimeSpan(1, 0, 0)/*that is, one hour after DateTime.MinValue, in order to compensate for discrepancies between the actual tickcount and the way that discrepancy is rounded-off differently in different PCs*/).Ticks + DateTime.MinValue.Ticks;
        /// <summary>
        /// Lower bound of the high band: 3,155,378,975,999,999,999 minus 36,000,000,000, that is
        /// 3,155,378,939,999,999,999; values at or above it snap to DateTime.MaxValue.
        /// </summary>
        internal static long OneDayBeforeDateMaxTicks = DateTime.MaxValue.Ticks - (new TimeSpan(1, 0, 0)/*that is, one hour before DateTime.MaxValue, in order to compensate for discrepancies between the actual tickcount and the way that discrepancy is rounded-off differently in different PCs*/).Ticks;
            
        /// <summary>
        /// One row of the lookup table; all three fields are readonly and set once by the
        /// constructor.
        /// </summary>
        public class Abbreviation
        {
            /// <summary>
            /// offset holds the start of a Windows display name, usually without its closing
            /// bracket, so '(UTC-05' matches '(UTC-05:00) ...'; the GMT and UTC rows hold longer
            /// forms.
            /// </summary>
            public readonly string abbreviation, description, offset;

            public Abbreviation(string sAbbreviation, string sDescription, string sOffset)
            {
                abbreviation = sAbbreviation;
                description = sDescription;
                offset = sOffset;
            }
        }

        /// <summary>
        /// Matched by abbreviation, or failing that by description, in GetTimeZoneFromAbbreviation,
        /// with offset used as a DisplayName prefix. Abbreviations such as ACT, AST, BST, CST and
        /// IST appear more than once, and GetTimeZoneInfo does not cache results for those. The
        /// array is a public static field, so entries changed at runtime affect all later lookups.
        /// </summary>
        public static Abbreviation[] Abbreviations = 
        {
            new Abbreviation("ACDT", "Australian Central Daylight Saving Time", "(UTC+09:30"),
            new Abbreviation("ACST", "Australian Central Standard Time", "(UTC+09:30"),
            new Abbreviation("ACT", "Acre Time","(UTC-05"),
            new Abbreviation("ACT", "ASEAN Common Time", "(UTC+08:00"),
            new Abbreviation("ACWST", "Australian Central Western Standard Time", "(UTC+08:45"),
            new Abbreviation("ADT", "Atlantic Daylight Time", "(UTC-04"),
            new Abbreviation("AEDT", "Australian Eastern Daylight Saving Time", "(UTC+10"),
            new Abbreviation("AEST", "Australian Eastern Standard Time", "(UTC+10"),
            new Abbreviation("AET", "Australian Eastern Time", "(UTC+10"),
            new Abbreviation("AFT", "Afghanistan Time", "(UTC+04:30"),
            new Abbreviation("AKDT", "Alaska Daylight Time", "(UTC-09"),
            new Abbreviation("AKST", "Alaska Standard Time", "(UTC-09"),
            new Abbreviation("ALMT", "Alma - Ata Time", "(UTC+06"),
            new Abbreviation("AMST", "Amazon Summer Time", "(UTC-04"),
            new Abbreviation("AMT", "Amazon Time", "(UTC-04"),
            new Abbreviation("AMT", "Armenia Time", "(UTC+04"),
            new Abbreviation("ANAT", "Anadyr Time", "(UTC+12"),
            new Abbreviation("AQTT", "Aqtobe Time", "(UTC+05"),
            new Abbreviation("ART", "Argentina Time", "(UTC-03"),
            new Abbreviation("AST", "Arabia Standard Time", "(UTC+03"),
            new Abbreviation("AST", "Atlantic Standard Time", "(UTC-04"),
            new Abbreviation("AWST", "Australian Western Standard Time", "(UTC+08"),
            new Abbreviation("AZOST", "Azores Summer Time", "(UTC-01"),
            new Abbreviation("AZOT", "Azores Standard Time", "(UTC-01"),
            new Abbreviation("AZT", "Azerbaijan Time", "(UTC+04"),
            new Abbreviation("BNT", "Brunei Time", "(UTC+08"),
            new Abbreviation("BIOT", "British Indian Ocean Time", "(UTC+06"),
            new Abbreviation("BIT", "Baker Island Time", "(UTC-12"),
            new Abbreviation("BOT", "Bolivia Time", "(UTC-04"),
            new Abbreviation("BRST", "Brasilia Summer Time", "(UTC-03"),
            new Abbreviation("BRT", "Brasilia Time", "(UTC-03"),
            new Abbreviation("BST", "Bangladesh Standard Time", "(UTC+06"),
            new Abbreviation("BST", "Bougainville Standard Time", "(UTC+11"),
            new Abbreviation("BST", "British Summer Time", "(UTC+00"),
            new Abbreviation("BTT", "Bhutan Time", "(UTC+06"),
            new Abbreviation("CAT", "Central Africa Time", "(UTC+02"),
            new Abbreviation("CCT", "Cocos Islands Time", "(UTC+06:30"),
            new Abbreviation("CDT", "Central Daylight Time", "(UTC-06"),
            new Abbreviation("CDT", "Cuba Daylight Time", "(UTC-05"),
            new Abbreviation("CEST", "Central European Summer Time", "(UTC+02"),
            new Abbreviation("CET", "Central European Time", "(UTC+01"),
            new Abbreviation("CHADT", "Chatham Daylight Time", "(UTC+12:45"),
            new Abbreviation("CHAST", "Chatham Standard Time", "(UTC+12:45"),
            new Abbreviation("CHOT", "Choibalsan Standard Time", "(UTC+08"),
            new Abbreviation("CHOST", "Choibalsan Summer Time", "(UTC+09"),
            new Abbreviation("CHST", "Chamorro Standard Time", "(UTC+10"),
            new Abbreviation("CHUT", "Chuuk Time", "(UTC+10"),
            new Abbreviation("CIST", "Clipperton Island Standard Time", "(UTC-08"),
            new Abbreviation("CKT", "Cook Island Time", "(UTC-10"),
            new Abbreviation("CLST", "Chile Summer Time", "(UTC-04"),
            new Abbreviation("CLT", "Chile Standard Time", "(UTC-04"),
            new Abbreviation("COST", "Colombia Summer Time", "(UTC-05"),
            new Abbreviation("COT", "Colombia Time", "(UTC-05"),
            new Abbreviation("CST", "Central Standard Time", "(UTC-06"),
            new Abbreviation("CST", "China Standard Time", "(UTC+08"),
            new Abbreviation("CST", "Cuba Standard Time", "(UTC-05"),
            new Abbreviation("CT", "Central Time", "(UTC-06"),
            new Abbreviation("CVT", "Cape Verde Time", "(UTC-01"),
            new Abbreviation("CWST", "Central Western Standard Time", "(UTC+08:45"),
            new Abbreviation("CXT", "Christmas Island Time", "(UTC+07"),
            new Abbreviation("DAVT", "Davis Time", "(UTC+07"),
            new Abbreviation("DDUT", "Dumont d'Urville Time", "(UTC+10"),
            new Abbreviation("DFT", "AIX - specific equivalent of Central European Time", "(UTC+01"),
            new Abbreviation("EASST", "Easter Island Summer Time", "(UTC-06"),
            new Abbreviation("EAST", "Easter Island Standard Time", "(UTC-06"),
            new Abbreviation("EAT", "East Africa Time", "(UTC+03"),
            new Abbreviation("ECT", "Eastern Caribbean Time", "(UTC-04"),
            new Abbreviation("ECT", "Ecuador Time", "(UTC-05"),
            new Abbreviation("EDT", "Eastern Daylight Time", "(UTC-05"),
            new Abbreviation("EEST", "Eastern European Summer Time", "(UTC+02"),
            new Abbreviation("EET", "Eastern European Time", "(UTC+02"),
            new Abbreviation("EGST", "Eastern Greenland Summer Time", "(UTC-01"),
            new Abbreviation("EGT", "Eastern Greenland Time", "(UTC-01"),
            new Abbreviation("EST", "Eastern Standard Time", "(UTC-05"),
            new Abbreviation("ET", "Eastern Time", "(UTC-05"),
            new Abbreviation("FET", "Further - eastern European Time", "(UTC+03"),
            new Abbreviation("FJT", "Fiji Time", "(UTC+12"),
            new Abbreviation("FKST", "Falkland Islands Summer Time", "(UTC-04"),
            new Abbreviation("FKT", "Falkland Islands Time", "(UTC-04"),
            new Abbreviation("FNT", "Fernando de Noronha Time", "(UTC-02"),
            new Abbreviation("GALT", "Galápagos Time", "(UTC-06"),
            new Abbreviation("GAMT", "Gambier Islands Time", "(UTC-09"),
            new Abbreviation("GET", "Georgia Standard Time", "(UTC+04"),
            new Abbreviation("GFT", "French Guiana Time", "(UTC-03"),
            new Abbreviation("GILT", "Gilbert Island Time", "(UTC+12"),
            new Abbreviation("GIT", "Gambier Island Time", "(UTC-09"),
            new Abbreviation("GMT", "Greenwich Mean Time", "(UTC+00:00)"),
            new Abbreviation("GST", "South Georgia and the South Sandwich Islands Time", "(UTC-02"),
            new Abbreviation("GST", "Gulf Standard Time", "(UTC+04"),
            new Abbreviation("GYT", "Guyana Time", "(UTC-04"),
            new Abbreviation("HDT", "Hawaii–Aleutian Daylight Time", "(UTC-10"),
            new Abbreviation("HAEC", "Heure Avancée", "(UTC+02"),
            new Abbreviation("HST", "Hawaii–Aleutian Standard Time", "(UTC-10"),
            new Abbreviation("HKT", "Hong Kong Time", "(UTC+08"),
            new Abbreviation("HMT", "Heard and McDonald Islands Time", "(UTC+05"),
            new Abbreviation("HOVST", "Hovd Summer Time", "(UTC+07"),
            new Abbreviation("HOVT", "Hovd Time", "(UTC+07"),
            new Abbreviation("ICT", "Indochina Time", "(UTC+07"),
            new Abbreviation("IDLW", "International Date Line West time zone", "(UTC-12"),
            new Abbreviation("IDT", "Israel Daylight Time", "(UTC+02"),
            new Abbreviation("IOT", "Indian Ocean Time", "(UTC+03"),
            new Abbreviation("IRDT", "Iran Daylight Time", "(UTC+03:30"),
            new Abbreviation("IRKT", "Irkutsk Time", "(UTC+08"),
            new Abbreviation("IRST", "Iran Standard Time", "(UTC+03:30"),
            new Abbreviation("IST", "India Standard Time", "(UTC+05:30"),
            new Abbreviation("IST", "Irish Standard Time", "(UTC+01"),
            new Abbreviation("IST", "Israel Standard Time", "(UTC+02"),
            new Abbreviation("JST", "Japan Standard Time", "(UTC+09"),
            new Abbreviation("KALT", "Kaliningrad Time", "(UTC+02"),
            new Abbreviation("KGT", "Kyrgyzstan Time", "(UTC+06"),
            new Abbreviation("KOST", "Kosrae Time", "(UTC+11"),
            new Abbreviation("KRAT", "Krasnoyarsk Time", "(UTC+07"),
            new Abbreviation("KST", "Korea Standard Time", "(UTC+09"),
            new Abbreviation("LHST", "Lord Howe Standard Time", "(UTC+10:30"),
            new Abbreviation("LHST", "Lord Howe Summer Time", "(UTC+10:30"),
            new Abbreviation("LINT", "Line Islands Time", "(UTC+14"),
            new Abbreviation("MAGT", "Magadan Time", "(UTC+12"),
            new Abbreviation("MART", "Marquesas Islands Time", "(UTC-09:30"),
            new Abbreviation("MAWT", "Mawson Station Time", "(UTC+05"),
            new Abbreviation("MDT", "Mountain Daylight Time", "(UTC-07"),
            new Abbreviation("MET", "Middle European Time", "(UTC+01"),
            new Abbreviation("MEST", "Middle European Summer Time", "(UTC+01"),
            new Abbreviation("MHT", "Marshall Islands Time", "(UTC+12"),
            new Abbreviation("MIST", "Macquarie Island Station Time", "(UTC+11"),
            new Abbreviation("MIT", "Marquesas Islands Time", "(UTC-09:30"),
            new Abbreviation("MMT", "Myanmar Standard Time", "(UTC+06:30"),
            new Abbreviation("MSK", "Moscow Time", "(UTC+03"),
            new Abbreviation("MST", "Malaysia Standard Time", "(UTC+08"),
            new Abbreviation("MST", "Mountain Standard Time", "(UTC-07"),
            new Abbreviation("MUT", "Mauritius Time", "(UTC+04"),
            new Abbreviation("MVT", "Maldives Time", "(UTC+05"),
            new Abbreviation("MYT", "Malaysia Time", "(UTC+08"),
            new Abbreviation("NCT", "New Caledonia Time", "(UTC+11"),
            new Abbreviation("NDT", "Newfoundland Daylight Time", "(UTC-03:30"),
            new Abbreviation("NFT", "Norfolk Island Time", "(UTC+11"),
            new Abbreviation("NOVT", "Novosibirsk Time", "(UTC+07"),
            new Abbreviation("NPT", "Nepal Time", "(UTC+05:45"),
            new Abbreviation("NST", "Newfoundland Standard Time", "(UTC-03:30"),
            new Abbreviation("NT", "Newfoundland Time", "(UTC-03:30"),
            new Abbreviation("NUT", "Niue Time", "(UTC-11"),
            new Abbreviation("NZDT", "New Zealand Daylight Time", "(UTC+12"),
            new Abbreviation("NZST", "New Zealand Standard Time", "(UTC+12"),
            new Abbreviation("OMST", "Omsk Time", "(UTC+06"),
            new Abbreviation("ORAT", "Oral Time", "(UTC+05"),
            new Abbreviation("PDT", "Pacific Daylight Time", "(UTC-08"),
            new Abbreviation("PET", "Peru Time", "(UTC-05"),
            new Abbreviation("PETT", "Kamchatka Time", "(UTC+12"),
            new Abbreviation("PGT", "Papua New Guinea Time", "(UTC+10"),
            new Abbreviation("PHOT", "Phoenix Island Time", "(UTC+13"),
            new Abbreviation("PHT", "Philippine Time", "(UTC+08"),
            new Abbreviation("PHST", "Philippine Standard Time", "(UTC+08"),
            new Abbreviation("PKT", "Pakistan Standard Time", "(UTC+05"),
            new Abbreviation("PMDT", "Saint Pierre and Miquelon Daylight Time", "(UTC-03"),
            new Abbreviation("PMST", "Saint Pierre and Miquelon Standard Time", "(UTC-03"),
            new Abbreviation("PONT", "Pohnpei Standard Time", "(UTC+11"),
            new Abbreviation("PST", "Pacific Standard Time", "(UTC-08"),
            new Abbreviation("PWT", "Palau Time", "(UTC+09"),
            new Abbreviation("PYST", "Paraguay Summer Time", "(UTC-04"),
            new Abbreviation("PYT", "Paraguay Time", "(UTC-04"),
            new Abbreviation("RET", "Réunion Time", "(UTC+04"),
            new Abbreviation("ROTT", "Rothera Research Station Time", "(UTC-03"),
            new Abbreviation("SAKT", "Sakhalin Island Time", "(UTC+11"),
            new Abbreviation("SAMT", "Samara Time", "(UTC+04"),
            new Abbreviation("SAST", "South African Standard Time", "(UTC+02"),
            new Abbreviation("SBT", "Solomon Islands Time", "(UTC+11"),
            new Abbreviation("SCT", "Seychelles Time", "(UTC+04"),
            new Abbreviation("SDT", "Samoa Daylight Time", "(UTC-11"),
            new Abbreviation("SGT", "Singapore Time", "(UTC+08"),
            new Abbreviation("SLST", "Sri Lanka Standard Time", "(UTC+05:30"),
            new Abbreviation("SRET", "Srednekolymsk Time", "(UTC+11"),
            new Abbreviation("SRT", "Suriname Time", "(UTC-03:00"),
            new Abbreviation("SST", "Samoa Standard Time", "(UTC-11"),
            new Abbreviation("SST", "Singapore Standard Time", "(UTC+08"),
            new Abbreviation("SYOT", "Showa Station Time", "(UTC+03"),
            new Abbreviation("TAHT", "Tahiti Time", "(UTC-10"),
            new Abbreviation("THA", "Thailand Standard Time", "(UTC+07"),
            new Abbreviation("TFT", "French Southern and Antarctic Time", "(UTC+05"),
            new Abbreviation("TJT", "Tajikistan Time", "(UTC+05"),
            new Abbreviation("TKT", "Tokelau Time", "(UTC+13"),
            new Abbreviation("TLT", "Timor Leste Time", "(UTC+09"),
            new Abbreviation("TMT", "Turkmenistan Time", "(UTC+05"),
            new Abbreviation("TRT", "Turkey Time", "(UTC+03"),
            new Abbreviation("TOT", "Tonga Time", "(UTC+13"),
            new Abbreviation("TVT", "Tuvalu Time", "(UTC+12"),
            new Abbreviation("ULAST", "Ulaanbaatar Summer Time", "(UTC+08"),
            new Abbreviation("ULAT", "Ulaanbaatar Standard Time", "(UTC+08"),
            new Abbreviation("UTC", "Coordinated Universal Time", "(UTC)"),
            new Abbreviation("UYST", "Uruguay Summer Time", "(UTC-03"),
            new Abbreviation("UYT", "Uruguay Standard Time", "(UTC-03"),
            new Abbreviation("UZT", "Uzbekistan Time", "(UTC+05"),
            new Abbreviation("VET", "Venezuelan Standard Time", "(UTC-04"),
            new Abbreviation("VLAT", "Vladivostok Time", "(UTC+10"),
            new Abbreviation("VOLT", "Volgograd Time", "(UTC+03"),
            new Abbreviation("VOST", "Vostok Station Time", "(UTC+06"),
            new Abbreviation("VUT", "Vanuatu Time", "(UTC+11"),
            new Abbreviation("WAKT", "Wake Island Time", "(UTC+12"),
            new Abbreviation("WAST", "West Africa Summer Time", "(UTC+01"),
            new Abbreviation("WAT", "West Africa Time", "(UTC+01"),
            new Abbreviation("WEST", "Western European Summer Time", "(UTC+01"),
            new Abbreviation("WET", "Western European Time", "(UTC+00"),
            new Abbreviation("WIB", "Western Indonesian Time", "(UTC+07"),
            new Abbreviation("WIT", "Eastern Indonesian Time", "(UTC+09"),
            new Abbreviation("WITA", "Central Indonesia Time", "(UTC+08"),
            new Abbreviation("WGST", "West Greenland Summer Time", "(UTC-03"),
            new Abbreviation("WGT", "West Greenland Time", "(UTC-03"),
            new Abbreviation("WST", "Western Standard Time", "(UTC+08"),
            new Abbreviation("YAKT", "Yakutsk Time", "(UTC+09"),
            new Abbreviation("YEKT", "Yekaterinburg Time", "(UTC+05")
        };
        public TimeZoneInfoId(string sId)
        {
            // Debug.Assert is compiled out of release builds together with its argument, so there
            // the id is stored unchecked and the cache is not warmed; in debug builds an
            // unresolvable non-empty id raises an assertion but is still stored.
            if (!string.IsNullOrEmpty(sId)) Debug.Assert(GetTimeZoneInfo( sId ) != null);
            _id = sId;
        }
        public static implicit operator TimeZoneInfoId(string sId)
        {
            // An empty or null string converts to a null reference rather than to an instance with
            // an empty id, so callers test the reference, or use IsNull.
            if (string.IsNullOrEmpty(sId)) return null;
            return new TimeZoneInfoId(sId);
        }

        /// <summary>
        /// Returns the first system timezone, ordered as per Windows, whose current UTC offset matches the given timespan to within one minute.
        /// Timezones whose ids are listed in staticTimeZonesList are searched first; when none of them matches, all system timezones are searched.
        /// </summary>
        /// <param name="timespan"></param>
        /// <param name="staticTimeZonesList"></param>
        /// <returns></returns>
        public static TimeZoneInfoId GetFromOffset(TimeSpan timespan, List<string> staticTimeZonesList = null)
        {
            TimeZoneInfoId timeZoneInfoId = null;
            string id = null;
            // Taken once so both passes compare every zone at the same instant; GetUtcOffset
            // includes daylight saving at that instant, so the zone picked for a given timespan
            // can change when daylight saving starts or ends.
            var now = DateTime.UtcNow;
            TimeZoneInfo timezone = null;
            // With a preferred list its zones win even when a zone earlier in the system order
            // also matches; List.Contains compares ids exactly, case included.
            if (staticTimeZonesList != null)
            {
                /*GetUtcOffset will roll from standard to daylight according to whether it's currently daylight savings in respect of zones that roll backwards and forwards according (normal processing).*/
                timezone = TimeZoneInfo.GetSystemTimeZones().FirstOrDefault(tz => staticTimeZonesList.Contains(tz.Id) && WtHelper.IsAlmostEqual(tz.GetUtcOffset(now), timespan, new TimeSpan(0, 1, 0)));
                if (timezone != null) id = timezone.Id;
            }
            // Reached with no list or when no listed zone matched; the first match in system zone
            // order is taken, and the method returns null when nothing lies within the tolerance.
            if (id == null)
            {
                /*GetUtcOffset will roll from standard to daylight according to whether it's currently daylight savings in respect of zones that roll backwards and forwards according (normal processing).*/
                timezone = TimeZoneInfo.GetSystemTimeZones().FirstOrDefault(tz => WtHelper.IsAlmostEqual(tz.GetUtcOffset(now), timespan, new TimeSpan(0, 1, 0)));
                if (timezone != null) id = timezone.Id;
            }
            if (id != null) timeZoneInfoId = new TimeZoneInfoId(id);
            return timeZoneInfoId;
        }

        /// <summary>
        /// Only this property carries DataMember, so data contract serialization carries the id
        /// through the setter, which stores the value as given, empty strings included.
        /// </summary>
        [DataMember]
        public string Id
        {
            get
            {
                // Folds an empty id to null, so callers see one 'no zone' value for both null and
                // empty.
                if (this == null || string.IsNullOrEmpty(_id)) return null;
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Static so it can be called on a null reference; a null instance and an instance with an
        /// empty id both count as no zone.
        /// </summary>
        public static Boolean IsNull(TimeZoneInfoId it)
        {
            return it == null || string.IsNullOrEmpty(it._id);
        }

        /// <summary>
        /// T is unconstrained, so the call binds to the object overload of LocalUTCConversion,
        /// which tests the runtime type; a DateTime argument is boxed, converted and unboxed by the
        /// cast. Values already marked Utc are skipped, so a second pass does not shift them again.
        /// </summary>
        public T LocalToUTC<T>(T ob)
        {
            return (T)LocalUTCConversion( ob, LocalToUTCInternal );
        }
		/// <summary>
		/// Each converted value is marked Kind Local, and UTCToLocalInternal skips Local values, so
		/// running this twice over the same graph leaves it as after the first pass.
		/// </summary>
		public T UTCToLocal<T>(T ob)
        {
            return (T)LocalUTCConversion( ob, UTCToLocalInternal );
        }

        /// <summary>
        /// Applies the delegate directly; the delegate decides from Kind whether anything changes.
        /// </summary>
        internal DateTime LocalUTCConversion(DateTime ob, LocalUTCDelegate d, HashSet<object> objectsChecked = null)
        {
            ob = d(this, ob);
            return ob;
        }
        /// <summary>
        /// A null nullable comes back as null; otherwise the delegate result is wrapped back into a
        /// nullable.
        /// </summary>
        internal DateTime? LocalUTCConversion(DateTime? ob, LocalUTCDelegate d, HashSet<object> objectsChecked = null)
        {
            var obt = ob;
            if (obt != null && obt.HasValue)
                ob = d(this, obt.Value);
            return ob;
        }
        /// <summary>
        /// ConvertAll builds a new list, so the returned list must be used; each element goes
        /// through the object overload, so objects inside are still walked and updated in place.
        /// </summary>
        internal List<T> LocalUTCConversion<T>(List<T> list, LocalUTCDelegate d, HashSet<object> objectsChecked = null)
        {
            if (list != null)
            {
                list = list.ConvertAll(iItem => (T)LocalUTCConversion((object)iItem, d, objectsChecked));
            }
            return list;
        }
        /// <summary>
        /// Builds a new dictionary with the same keys; only the values pass through the converter.
        /// </summary>
        internal Dictionary<object, object> LocalUTCConversion(Dictionary<object, object> map, LocalUTCDelegate d, HashSet<object> objectsChecked = null)
        {
            if (map != null)
                map = map.ToDictionary(p => p.Key, p => LocalUTCConversion(p.Value, d, objectsChecked));
            return map;
        }

        /// <summary>
        /// Same as the dictionary overload above, but the converted pairs are wrapped in a new
        /// InvariantCultureIgnoreCaseDictionary, so the caller gets a new instance.
        /// </summary>
        internal InvariantCultureIgnoreCaseDictionary LocalUTCConversion(InvariantCultureIgnoreCaseDictionary map, LocalUTCDelegate d, HashSet<object> objectsChecked = null)
        {
            if( map != null )
                map = new InvariantCultureIgnoreCaseDictionary(map.ToDictionary(p => p.Key, p => LocalUTCConversion(p.Value, d, objectsChecked)));
            return map;
        }
        /// <summary>
        /// Central dispatcher used by the generic entry points and by every collection and property
        /// recursion. Null returns as is, DateTime values go through the delegate, lists and
        /// dictionaries are handed to extension helpers and the original reference is returned.
        /// Other reference types outside System. and Microsoft. namespaces have their public
        /// read-write properties converted recursively, while structs other than DateTime come back
        /// untouched.
        /// </summary>
        internal object LocalUTCConversion(object ob, LocalUTCDelegate d, HashSet<object> objectsChecked = null)
        {
            if (ob == null)
                return ob;
            // A boxed DateTime matches this test, because a boxed nullable is either null or a
            // plain boxed DateTime, and the null case already returned above.
            if( ob is DateTime? )
            {
                var sd = (DateTime?)ob;
                if (sd != null && sd.HasValue)
                    ob = d(this, (DateTime)sd);
                return ob;
            } else if( ob is DateTime )
            {
                ob = d(this, (DateTime)ob);
                return ob;
            }
            else
            {
                // Arrays also implement IList. When the helper returns null the value falls
                // through to the dictionary and property checks; otherwise the original reference,
                // not res, is returned, so changes reach the caller only through the list itself.
                if( ob is IList )
                {
                    var res = ((IList)ob).ApplyForAllElementsOfList((idx00, val) =>
                    {
                        return LocalUTCConversion(val, d, objectsChecked);
                    });
                    if (res != null) return ob; // handled as a collection
                }

                // Tested before the non-generic IDictionary because a Dictionary<string, object>
                // implements both; the helper is given only a value converter, so keys are not
                // converted.
                if (ob is IDictionary<string, object>)
                {
                    var res = ((IDictionary<string, object>)ob).RecalculateDictionaryValuesForEachKeyEx(val =>
                    {
                        return LocalUTCConversion(val, d, objectsChecked);
                    });
                    if (res != null) return ob; // handled as a collection
                }

                // Catches other dictionaries, such as a Hashtable or a Dictionary<int, DateTime>;
                // as above, only values pass through the converter.
                if( ob is IDictionary )
                {
                    var res = ((IDictionary)ob).RecalculateDictionaryValuesForEachKey(val =>
                    {
                        return LocalUTCConversion(val, d, objectsChecked);
                    });
                    if (res != null) return ob; // handled as a collection
                }

                var obType = ob.GetType();
                var sNameSpace = obType.Namespace;
                // The prefixes include a trailing dot, and a type with no namespace qualifies;
                // types in System. or Microsoft. namespaces are left alone so framework objects
                // are not walked by reflection.
                if (obType.IsClass && (sNameSpace == null || (!sNameSpace.StartsWith("System.") && !sNameSpace.StartsWith("Microsoft."))))
                {
                    // The visited set is created at the first user object reached and passed down
                    // through its properties, so a reference cycle or an object shared by two
                    // properties is walked once; elements of a top-level collection walked without
                    // a set each start their own.
                    if (objectsChecked == null) objectsChecked = new HashSet<object>();
                    if (objectsChecked.Contains(ob)) return ob;
                    objectsChecked.Add(ob);
                    var bindingFlags2 = BindingFlags.Instance | BindingFlags.Public;
                    // Only public instance properties that are readable, writable and not indexers
                    // are walked; fields, read-only properties and non-public members keep their
                    // values, and each matching setter is called even when the value did not
                    // change.
                    foreach (var p in ob.GetType().GetProperties(bindingFlags2).Where(p => p.GetIndexParameters().Length == 0 && p.CanRead && p.CanWrite))
                    {
                        // The value is read, converted recursively with the shared set and written
                        // back, so a DateTime property receives its converted copy.
                        p.SetValue(ob, LocalUTCConversion(p.GetValue(ob, null), d, objectsChecked));
                    }
                }
            }

            return ob;
        }

        /// <summary>
        /// dtn.Value binds to the non-generic LocalToUTC(DateTime); null stays null, and a value
        /// already marked Utc comes back unchanged.
        /// </summary>
        public DateTime? ConvertClientEnteredTimeToUtc(DateTime? dateTimeFromWebBrowserUserInput)
        {
            var dtn = dateTimeFromWebBrowserUserInput;
            if( dtn != null )
                dtn = LocalToUTC(dtn.Value);
            return dtn;
        }
        /// <summary>
        /// Gatekeeper for both directions. Returns false when there is no id, or when dtLocal lay
        /// within an hour of either DateTime extreme, in which case dtLocal has already been
        /// replaced by MinValue or MaxValue marked Utc and the caller returns that. Otherwise
        /// tzInfo is set from the cached lookup and may be null when the id cannot be resolved.
        /// </summary>
        internal Boolean CanConvertUsing( ref DateTime dtLocal, ref TimeZoneInfo tzInfo )
        {
            if (this == null || string.IsNullOrEmpty(_id)) return false;
            if( CompensateForInnaccurateSerialiserDateTimeTransport( ref dtLocal, DateTimeKind.Utc ) )
                return false;
            // A null result here makes the following TimeZoneInfo conversion throw, which the
            // caller catches, reports through Debug.Assert and answers with the input unconverted.
            tzInfo = GetTimeZoneInfo( _id );
            return true;
        }
        /// <summary>
        /// Worked case: for a zone at UTC-06:00 with no daylight saving in effect, an Unspecified
        /// 10:00 becomes 16:00 marked Utc. Inputs already marked Utc return untouched without
        /// consulting the zone.
        /// </summary>
        public DateTime LocalToUTC(DateTime dtLocal)
        {
            var tzInfo = TimeZoneInfo.Utc;
            try
            {
                // The kind is cleared to Unspecified first because TimeZoneInfo.ConvertTimeToUtc
                // throws when a Local value is paired with a source zone other than the machine's
                // local zone; the result is then relabelled Utc.
                if (DateTimeKind.Utc != dtLocal.Kind && CanConvertUsing(ref dtLocal, ref tzInfo))
                    dtLocal = DateTime.SpecifyKind(TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(dtLocal, DateTimeKind.Unspecified), tzInfo), DateTimeKind.Utc);

            }
            catch (Exception)
            {
                // Any conversion failure ends here, such as a local time in a daylight-saving gap,
                // which ConvertTimeToUtc rejects, or an unresolved zone; debug builds stop on the
                // assertion and release builds return the input as it was.
                Debug.Assert(false);
            }
            return dtLocal;
        }
        /// <summary>
        /// Worked case: for a zone at UTC+05:30, a Utc or Unspecified 00:00 becomes 05:30 marked
        /// Local, where Local means this zone rather than the machine's. A value near either
        /// extreme comes back as MinValue or MaxValue marked Utc, because CanConvertUsing passes
        /// DateTimeKind.Utc to the compensation step.
        /// </summary>
        public DateTime UTCToLocal(DateTime dtUTC)
        {
            var tzInfo = TimeZoneInfo.Utc;
            try
            {
                // Values marked Local are treated as already converted and skipped; clearing the
                // kind to Unspecified lets ConvertTimeFromUtc read the ticks as UTC.
                if (DateTimeKind.Local != dtUTC.Kind && CanConvertUsing(ref dtUTC, ref tzInfo))
                    dtUTC = DateTime.SpecifyKind(TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(dtUTC, DateTimeKind.Unspecified), tzInfo), DateTimeKind.Local);
            }
            catch (Exception)
            {
                Debug.Assert(false);
            }
            return dtUTC;
        }
        /// <summary>
        /// Returns true and rewrites dt when its ticks lie within one hour of either end of the
        /// DateTime range. Example: 20,000,000,000 ticks, about 33 minutes after MinValue, is not
        /// above 36,000,000,000, so dt becomes DateTime.MinValue with the requested kind.
        /// </summary>
        internal static Boolean CompensateForInnaccurateSerialiserDateTimeTransport(ref DateTime dt, DateTimeKind kind)
        {
            Boolean bWasCompensated;
            // The assignment inside each condition records which branch fired; when neither does,
            // the second assignment leaves bWasCompensated false.
            if (bWasCompensated = dt.Ticks <= OneDayAfterDateMinTicks)
                dt = DateTime.SpecifyKind(DateTime.MinValue, kind); // this compensates for clock differences between client and server and also takes care of Newtonsoft giving a random local time instead of DateTime.MinValue
            else if (bWasCompensated = dt.Ticks >= OneDayBeforeDateMaxTicks)
                dt = DateTime.SpecifyKind(DateTime.MaxValue, kind); // this compensates for clock differences between client and server and also takes care of Newtonsoft giving a random local time instead of DateTime.MaxValue
            return bWasCompensated;
        }
        /// <summary>
        /// Shared signature of LocalToUTCInternal, UTCToLocalInternal and CoerseDateTimeUTC, so the
        /// graph walker can apply any of them to each DateTime it finds.
        /// </summary>
        internal delegate DateTime LocalUTCDelegate(TimeZoneInfoId timezoneInfoId, DateTime dtLocal);
        /// <summary>
        /// Static adapter that lets the walker call the instance conversion; a Utc value returns at
        /// once.
        /// </summary>
        internal static DateTime LocalToUTCInternal(TimeZoneInfoId timezoneInfoId, DateTime dtLocal)
        {
            if (DateTimeKind.Utc == dtLocal.Kind)
                return dtLocal;
            return timezoneInfoId.LocalToUTC(dtLocal);
        }
        /// <summary>
        /// Static adapter for the reverse direction; a Local value returns at once.
        /// </summary>
        internal static DateTime UTCToLocalInternal(TimeZoneInfoId timezoneInfoId, DateTime dtUTC)
        {
            if (DateTimeKind.Local == dtUTC.Kind)
                return dtUTC;
            return timezoneInfoId.UTCToLocal(dtUTC);
        }
        /// <summary>
        /// Relabels without moving the clock: an Unspecified or Local 10:00 becomes 10:00 Utc, and
        /// the zone argument is ignored.
        /// </summary>
        internal static DateTime CoerseDateTimeUTC(TimeZoneInfoId timezoneInfoId, DateTime dtUTC)
        {
            if (DateTimeKind.Utc == dtUTC.Kind)
                return dtUTC;
            return DateTime.SpecifyKind(dtUTC, DateTimeKind.Utc);
        }

        /// <summary>
        /// Check-then-recheck cache: a read lock serves the common hit, and the write lock checks
        /// again because another thread may have resolved the same string between the two locks.
        /// iUserOffsetInMinutes only steers the choice among candidates; with the default -360,
        /// 'CST' prefers a UTC-06 zone over the Cuba and China rows.
        /// </summary>
        public static TimeZoneInfo GetTimeZoneInfo(string timezoneString, int iUserOffsetInMinutes = -360 /*default to US Central Standard Time*/)
        {
            // Null or empty input returns null without touching the cache.
            if (string.IsNullOrEmpty(timezoneString))
                return null;
            TimeZoneInfo tzDesired = null;
            using (new ReadLockSlim(m_readerWriterTimeZoneLockSlim))
            {
                if (!m_mapTimeZoneInfo.TryGetValue(timezoneString, out tzDesired))
					tzDesired = null;
            }
            // Cache hits return here after only the read scope.
            if (tzDesired != null)
                return tzDesired;
            // use a write lock
            using (new WriteLockSlim(m_readerWriterTimeZoneLockSlim))
            {
                if (!m_mapTimeZoneInfo.TryGetValue(timezoneString, out tzDesired))
                {
					// Strings of six characters or fewer skip the id, serialized-string and name
					// search and go straight to the table, so 'CST' or 'ULAST' are looked up only
					// as abbreviations, while 'Nepal Time' is first tried as a system id or name.
					if( timezoneString.Length > 6 )
                        tzDesired = TryLookupTimeZone(timezoneString, iUserOffsetInMinutes);
                    if (tzDesired == null)
                    {
                        // Yields candidate system zone ids, nearest the user offset first; an
                        // empty list leaves tzDesired null. A description such as 'Nepal Time'
                        // also works here, matching the '(UTC+05:45' row when no abbreviation
                        // equals the string.
                        var sTimezoneStringPotentialTargetsByAbbreviationMatch = GetTimeZoneFromAbbreviation(timezoneString, iUserOffsetInMinutes);
						foreach( var sTimezoneStringPotentialTargetsByAbbreviation in sTimezoneStringPotentialTargetsByAbbreviationMatch )
						{
							// Candidates are ids taken from the system zone list, tried in order;
							// the first that resolves wins.
							tzDesired = TryLookupTimeZone(sTimezoneStringPotentialTargetsByAbbreviation, iUserOffsetInMinutes);
							if( tzDesired != null )
							{
								break;
							}
						}
                    }
                    // A failed lookup stores nothing, so an unresolvable string repeats the full
                    // search under the write lock on every call; the key is the string as passed
                    // in, so an abbreviation and the zone's own id are cached separately.
                    if (tzDesired != null)
                    {
						// cache the match found in order to improve performance on future requests
						var iCount = Abbreviations.Count(a => string.Equals(a.abbreviation, timezoneString, StringComparison.InvariantCultureIgnoreCase));
						// The count ignores case, as the cache keys do, so an abbreviation listed
						// two or more times (for example "CST" or "cst") is left uncached. Such
						// abbreviations are resolved again on each call, so a different user
						// offset can pick a different zone.
						if( 2 > iCount ) // don't cache ambiguous abbreviations
							m_mapTimeZoneInfo[timezoneString] = tzDesired;
                    }
                }
            }
            // Null when no stage found a zone.
            return tzDesired;
        }

		/// <summary>
		/// Called from GetTimeZoneInfo with the write lock held, so its cache read takes no lock of
		/// its own. Stages run in order until one yields a zone: cache, system id, serialized zone
		/// string, then a scan of names; exceptions from the first two stages are swallowed so a
		/// miss moves on.
		/// </summary>
		private static TimeZoneInfo TryLookupTimeZone(string timezoneString, int iUserOffsetInMinutes)
		{
			TimeZoneInfo tzDesired = null;
			try
			{
				// FindSystemTimeZoneById throws TimeZoneNotFoundException for unknown ids, which
				// the empty catch turns into a miss.
				if (!m_mapTimeZoneInfo.TryGetValue(timezoneString, out tzDesired))
					tzDesired = TimeZoneInfo.FindSystemTimeZoneById(timezoneString);
			}
			catch( Exception )
			{
			}
			if (tzDesired == null)
			{
				// FromSerializedString throws for anything not in the format written by
				// TimeZoneInfo.ToSerializedString, so ordinary names fall through to the scan
				// below.
				try
				{
					// 'Pacific Standard Time[02/04/2014 02:00:00] offset =-2520  adjustmentrule String>= 3.40:00:00@02/04/2014 00:00:00[12/08/2014 00:00:00] offset =-2520 dst v' 
					tzDesired = TimeZoneInfo.FromSerializedString(timezoneString);
				}
				catch (Exception)
				{
				}
			}
			if (tzDesired == null)
			{
				// Sorting by Difference puts zones nearest the user offset first, so when several
				// zones share a name, the nearest one is returned.
				var listAvailable = new List<TimeZoneInfo>(TimeZoneInfo.GetSystemTimeZones());
				listAvailable.Sort((x, y) => Difference(x, iUserOffsetInMinutes) - Difference(y, iUserOffsetInMinutes));
				// The four name kinds are tried one after another, so an Id match anywhere beats a
				// StandardName match, and so on down to DaylightName.
				tzDesired = listAvailable.FirstOrDefault(t => String.Equals(timezoneString, t.Id, StringComparison.InvariantCultureIgnoreCase));
				if( tzDesired == null )
					tzDesired = listAvailable.FirstOrDefault(t => String.Equals(timezoneString, t.StandardName, StringComparison.InvariantCultureIgnoreCase));
				if (tzDesired == null)
					tzDesired = listAvailable.FirstOrDefault(t => String.Equals(timezoneString, t.DisplayName, StringComparison.InvariantCultureIgnoreCase));
				if (tzDesired == null)
					tzDesired = listAvailable.FirstOrDefault(t => String.Equals(timezoneString, t.DaylightName, StringComparison.InvariantCultureIgnoreCase));
			}
			return tzDesired;
		}

        /// <summary>
        /// Distance in minutes between a zone's base offset and the user's offset, wrapped around
        /// the 24-hour clock and lowered by one for display names containing 'US', which breaks
        /// ties in their favour. Examples: base -300 against user -360 gives 60, or 59 for a 'US'
        /// zone; base +720 against user -720 gives 1440, which wraps to 0.
        /// </summary>
        public static int Difference(TimeZoneInfo info, int iUserOffsetInMinutes)
        {
            // BaseUtcOffset ignores daylight saving, so the distance is the same all year.
            var iDiff = Math.Abs((int)info.BaseUtcOffset.TotalMinutes - iUserOffsetInMinutes);
            // Beyond 12 hours the shorter way round the clock is used: 960 minutes (base +600,
            // user -360) becomes 480.
            if (iDiff > (12 * 60))
                iDiff = (24 * 60) - iDiff;
            if (!string.IsNullOrEmpty(info?.DisplayName))
                if (info.DisplayName.Contains("US")) iDiff--;
            return iDiff;
        }
        
		/// <summary>
		/// Instance shortcut to the static resolver with the default user offset of -360 minutes,
		/// so ambiguous abbreviations lean toward UTC-06.
		/// </summary>
		public TimeZoneInfo GetTimeZoneInfo()
        {
			if( this == null || string.IsNullOrEmpty(_id) ) return null;
            return GetTimeZoneInfo(_id);
        }

		/// <summary>
		/// Collects the table rows whose abbreviation equals the input ignoring case or, when none
		/// do, whose description does, maps each to its best-scoring system zone and orders those
		/// zones by Difference. Worked case for 'CST' at the default -360: the UTC-06 candidate
		/// scores 0 or -1, the UTC-05 Cuba candidate about 60, and the UTC+08 China candidate
		/// |480+360| = 840, wrapped to 600, giving the order Central, Cuba, China.
		/// </summary>
		private static List<string> GetTimeZoneFromAbbreviation(string abbreviation, int iUserOffsetInMinutes)
		{
			var listPotentials = new List<TimeZoneInfo>();
			var tzAbbreviations = Abbreviations.Where(a => string.Equals(a.abbreviation, abbreviation, StringComparison.InvariantCultureIgnoreCase));
			if( !tzAbbreviations.Any() )
				tzAbbreviations = Abbreviations.Where(a => string.Equals(a.description, abbreviation, StringComparison.InvariantCultureIgnoreCase));
			// OrderByDescending is stable, so among zones with equal WordsMatch scores the one
			// earlier in the system list is kept.
			foreach( var tzAbbreviation in tzAbbreviations )
			{
				// match every word in windows tz string to tz description string in order to compile the closest match
				var tzBest = TimeZoneInfo.GetSystemTimeZones().Where(tz => tz.DisplayName.StartsWith(tzAbbreviation.offset)).OrderByDescending(tz => WordsMatch(tz, tzAbbreviation)).FirstOrDefault();
				listPotentials.Add( tzBest );
			}
			if( !listPotentials.Any() )
				return new List<string>();
			// Lower Difference first, so the zone closest to the user's offset is tried first by
			// the caller.
			listPotentials.Sort((x, y) => Difference(x, iUserOffsetInMinutes) - Difference(y, iUserOffsetInMinutes));
			return listPotentials.Select(z => z.Id).ToList();
		}
        /// <summary>
        /// Scores how well a Windows zone's names fit a table description. Windows words come from
        /// StandardName, DisplayName and DaylightName after expanding 'E.', 'W.' and 'Cen.' and
        /// treating 'Daylight' as 'Summer', plus two first-letter acronyms. Each pair where one
        /// word starts with the other adds the weight. Example: 'Japan Standard Time' becomes
        /// Tokyo, Standard, Time; against a zone without '(US' whose words match only tokyo,
        /// standard and time, once each, the score is 3 × 3 = 9.
        /// </summary>
        private static int WordsMatch(TimeZoneInfo tz, Abbreviation a)
        {
            var iMatches = 0;
            // Zones with '(US' in the display name earn 4 per matched pair instead of 3, so with
            // equal match counts they outscore the rest.
            var cWeightFaktor = tz.DisplayName.Contains("(US") ? 4 : 3;
            // match every word in windows tz string to tz description string in order to compile the closest match
            var wordsSt1 = tz.StandardName.Replace("E.", "East").Replace("W.", "West").Replace("Cen.", "Central", StringComparison.InvariantCultureIgnoreCase).Replace("Daylight", "Summer", StringComparison.InvariantCultureIgnoreCase).Split(new char[] {' '}, StringSplitOptions.RemoveEmptyEntries);
            // The 'E.' and 'W.' replacements are case-sensitive, while 'Cen.' and 'Daylight'
            // ignore case.
            var wordsStd = tz.DisplayName.Replace("E.", "East").Replace("W.", "West").Replace("Cen.", "Central", StringComparison.InvariantCultureIgnoreCase).Replace("Daylight", "Summer", StringComparison.InvariantCultureIgnoreCase).Split(new char[] {' '}, StringSplitOptions.RemoveEmptyEntries);
            var wordsDst = tz.DaylightName.Replace("E.", "East").Replace("W.", "West").Replace("Cen.", "Central", StringComparison.InvariantCultureIgnoreCase).Replace("Daylight", "Summer", StringComparison.InvariantCultureIgnoreCase).Split(new char[] {' '}, StringSplitOptions.RemoveEmptyEntries);
            // RemoveEmptyEntries leaves no empty word, so s[0] always exists; a standard name
            // 'Eastern Standard Time' yields the acronym 'EST', which after lower-casing joins the
            // word set.
            var wordsAcronyms = new string[]
            { string.Join( "", wordsSt1.Select(s => s[0])), string.Join( "", wordsDst.Select(s => s[0])) };
            // Union drops exact duplicates and Distinct after ToLower drops those differing only
            // by case, so each Windows word is counted once per description word.
            var wordsWinTz = (wordsStd.Union(wordsDst).Union(wordsAcronyms).Union(wordsSt1)).Select(s => s.ToLower()).Distinct().ToArray();
            // The substitutions turn table wording into words found in Windows zone names;
            // 'British Summer Time' becomes London, Summer, Time.
            var wordsAbbreviation = a.description.Replace("Daylight", "Summer", StringComparison.InvariantCultureIgnoreCase)
                .Replace("Amazon", "Brazil", StringComparison.InvariantCultureIgnoreCase)
                .Replace("Acre", "Rio Branco", StringComparison.InvariantCultureIgnoreCase)
                .Replace("British", "London", StringComparison.InvariantCultureIgnoreCase)
                .Replace("Irish", "Dublin", StringComparison.InvariantCultureIgnoreCase)
                .Replace("Japan", "Tokyo", StringComparison.InvariantCultureIgnoreCase)
                .Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Prefix matching runs in either direction and ignores case, so a short Windows word,
            // such as an acronym, counts for every description word it begins.
            foreach (var s3 in wordsAbbreviation)
            {
                foreach( var s2 in wordsWinTz )
                    if (s3.StartsWith(s2, StringComparison.InvariantCultureIgnoreCase) || s2.StartsWith(s3, StringComparison.InvariantCultureIgnoreCase)) iMatches += cWeightFaktor;
            }
            // The total is matched pairs times the weight, so 0 means no word overlap.
            return iMatches;
        }
	}
}
