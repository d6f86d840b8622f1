/*
 * Converts DateTime values between UTC and the wall-clock time of a named time zone, for a single
 * value or for whole object graphs. The graph walk goes through lists, dictionaries and the public
 * read/write properties of classes outside the System. and Microsoft. namespaces, replacing each
 * DateTime it finds. Zone names become TimeZoneInfo objects through GetTimeZoneInfo, which keeps a
 * static cache guarded by a reader/writer lock. On a miss it tries system ids, serialized zone
 * strings and zone names, then the Abbreviations table, ranking candidates by closeness to a
 * caller-supplied UTC offset in minutes. Converted values are tagged with a DateTimeKind so a
 * second conversion in the same direction is skipped, and values within an hour of
 * DateTime.MinValue or MaxValue are pinned rather than shifted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using Pelmevia.Common.ExtensionMethods;
using System.Collections.Concurrent;

namespace Pelmevia.Common.Class
{
    /// <summary>
    /// Only the Id property is a DataMember, so _id travels through serialization by way of the Id
    /// getter and setter.
    /// </summary>
    [DataContract]
    [Serializable]
    public class TimeZoneInfoId
    {
        /// <summary>
        /// The raw zone name: a system id, a display, standard or daylight name, a serialized zone
        /// string or an abbreviation. It is resolved only when a conversion runs.
        /// </summary>
        private string _id;

        public TimeZoneInfoId(string sId)
        {
            _id = sId;
        }

        /// <summary>
        /// Native Naming of Time Zones is in all possible levels. Please use one of the supported types or you risk hard to debug errors.
        ///		OS Type: [WOW6432Node SOFTWARE\Microsoft\Windows NT\CurrentVersion\Time Zones]
        ///		JavaScript: string zone = tzInfo.getTimezoneOffset()
        ///		TimeZoneInfo Type: TimeZoneInfo timezConverted = TimeZoneInfo.FindSystemTimeZoneById(value.ID);
        ///		Abbreviations: https://en.wikipedia.org/wiki/List_of_time_zone_abbreviations
        /// </summary>
        /// <param name="sId"></param>
        /// <returns></returns>
        public static implicit operator TimeZoneInfoId(string sId)
        {
            // A null or empty string converts to a null reference, not to an instance with an
            // empty id. Assigning "" therefore leaves the variable null, and callers must test it
            // before calling instance members.
            return string.IsNullOrEmpty(sId) ? null : new TimeZoneInfoId(sId);
        }

        /// <summary>
        /// trust 3rd party tables: always Downtown City Name.
        /// </summary>
        /// <param name="timespan"></param>
        /// <param name="staticTimeZonesList"></param>
        /// <returns></returns>
        public static TimeZoneInfoId GetFromOffset(TimeSpan timespan, List<string> staticTimeZonesList = null)
        {
            // The offset is checked against each zone's offset at the current UTC instant, so
            // daylight saving in force at call time decides the match. A zone at +01:00 that is on
            // summer time reports +02:00 and matches a two-hour timespan instead.
            TimeZoneInfoId tzId = null;
            string id = null;

            TimeZoneInfo tzi = null;
            DateTime now = DateTime.UtcNow;
            // Zones named in staticTimeZonesList are tried first. The search falls back to all
            // system zones only when the list is null or none of its zones matches. In both passes
            // the first match in GetSystemTimeZones order wins, using a one-minute tolerance
            // passed to WtHelper.IsAlmostEqual.
            if (staticTimeZonesList != null)
            {
                tzi = TimeZoneInfo.GetSystemTimeZones().FirstOrDefault((timezone) => staticTimeZonesList.Contains(timezone.Id) && WtHelper.IsAlmostEqual(timezone.GetUtcOffset(now), timespan, new TimeSpan(0, 1, 0)));
            }
            if (tzi != null)
            {
                id = tzi.Id;
            }
            else
            {
                tzi = TimeZoneInfo.GetSystemTimeZones().FirstOrDefault((timezone) => WtHelper.IsAlmostEqual(timezone.GetUtcOffset(now), timespan, new TimeSpan(0, 1, 0)));
                if (tzi != null)
                    id = tzi.Id;
            }
            // When no system zone has a matching offset, null is returned rather than an instance
            // with an empty id.
            if (id != null)
                tzId = new TimeZoneInfoId(id);

            return tzId;
        }

        [DataMember]
        public string Id
        {
            get
            {
                // Both a null and an empty _id read back as null, so callers only need a null test
                // on Id. The setter stores whatever it is given, including an empty string.
                return this != null && !string.IsNullOrEmpty(_id) ? _id : null;
            }
            set
            {
                _id = value;
            }
        }

    /// <summary>
    /// Static so it can be called on a null reference. It treats a null instance and an empty id
    /// the same way, matching what the Id getter reports.
    /// </summary>
    public static bool IsNull(TimeZoneInfoId it)
    {
        return it == null || string.IsNullOrEmpty(it._id);
    }

    /// <summary>
    /// The value is boxed before the call, so the object overload of LocalUTCConversion is chosen
    /// whatever T is. The cast back to T is valid because the object overload returns the same
    /// instance, or for DateTime a value of the same type.
    /// </summary>
    public T LocalToUTC<T>(T ob)
    {
        return (T)LocalUTCConversion((object)ob, LocalToUTCInternal);
    }

    /// <summary>
    /// Mirror of LocalToUTC&lt;T&gt;: the same graph walk, with UTCToLocalInternal as the per-value
    /// conversion.
    /// </summary>
    public T UTCToLocal<T>(T ob)
    {
        return (T)LocalUTCConversion((object)ob, UTCToLocalInternal);
    }

    /// <summary>
    /// Reached only when a caller's argument is statically typed DateTime. The generic entry points
    /// always box and take the object overload instead.
    /// </summary>
    internal DateTime LocalUTCConversion(DateTime ob, LocalUTCDelegate d, HashSet<object> objectsChecked = null)
    {
        ob = d(this, ob);

        return ob;
    }

    internal DateTime? LocalUTCConversion(DateTime? ob, LocalUTCDelegate d, HashSet<object> objectsChecked = null)
    {
        var local = ob;
        // A null value is returned unchanged; only a present value goes through the delegate.
        if (local != null && local.HasValue)
            ob = d(this, local.Value);

        return ob;
    }

    /// <summary>
    /// ConvertAll builds a new list, so the caller's list is left as it was and the converted copy
    /// is returned. Each item is boxed to use the object overload.
    /// </summary>
    internal List<T> LocalUTCConversion<T>(List<T> list, LocalUTCDelegate d, HashSet<object> objectsChecked = null)
    {
        if (list != null)
            list = list.ConvertAll((iItem) => (T)LocalUTCConversion((object)iItem, d, objectsChecked));

        return list;
    }

    /// <summary>
    /// ToDictionary builds a new dictionary with the default key comparer, so any custom comparer
    /// on the input is not carried over. Keys are copied as they are, and only values are
    /// converted.
    /// </summary>
    internal Dictionary<object, object> LocalUTCConversion(Dictionary<object, object> map, LocalUTCDelegate d, HashSet<object> objectsChecked = null)
    {
        if (map != null)
            map = map.ToDictionary((p) => p.Key, (p) => LocalUTCConversion(p.Value, d, objectsChecked));

        return map;
    }

    /// <summary>
    /// The values are converted into an intermediate dictionary, which then builds a new
    /// InvariantCultureIgnoreCaseDictionary. The map passed in is not modified.
    /// </summary>
    internal InvariantCultureIgnoreCaseDictionary LocalUTCConversion(InvariantCultureIgnoreCaseDictionary map, LocalUTCDelegate d, HashSet<object> objectsChecked = null)
    {
        if (map != null)
            map = new InvariantCultureIgnoreCaseDictionary(map.ToDictionary((p) => p.Key, (p) => LocalUTCConversion(p.Value, d, objectsChecked)));

        return map;
    }

    /// <summary>
    /// Dispatches on the runtime type. A DateTime is converted directly. Otherwise the list and
    /// dictionary helpers are tried, and a reflection walk over properties runs only when all three
    /// of those calls return null. Each helper is handed ob through an 'as' cast, so a type that
    /// does not match gives it a null receiver.
    /// </summary>
    internal object LocalUTCConversion(object ob, LocalUTCDelegate d, HashSet<object> objectsChecked = null)
    {
        if (ob != null)
        {
            // A boxed DateTime also satisfies 'is DateTime?', because a nullable value is boxed as
            // its underlying value or as null. Plain DateTime values are therefore handled here.
            if (ob is DateTime?)
            {
                var date = ob as DateTime?;
                if (date.HasValue)
                    ob = d(this, date.Value);
            }
            else if (ob is DateTime)
            {
                ob = d(this, (DateTime)ob);
            }
            else if (
                (ob as IList).ApplyForAllElementsOfList((idx00, val) => LocalUTCConversion(val, d, objectsChecked)) == null
                && (ob as IDictionary<string, object>).RecalculateDictionaryValuesForEachKeyEx<string, object>((val) => LocalUTCConversion(val, d, objectsChecked)) == null
                && (ob as IDictionary).RecalculateDictionaryValuesForEachKey((val) => LocalUTCConversion(val, d, objectsChecked)) == null
            )
            {
                Type docType = ob.GetType();
                string docNamespace = docType.Namespace ?? string.Empty;
                // Only reference types qualify, so structs other than DateTime pass through
                // unchanged. For example, a class in a namespace such as Pelmevia.Common.Class is
                // walked, while one in System.Collections.Generic is not.
                bool docIsFundamental = docType.IsClass && !docNamespace.StartsWith("System.") && !docNamespace.StartsWith("Microsoft.");

                if (docIsFundamental)
                {
                    // The set is created lazily and passed down the recursion, so every object
                    // reached below this point shares it. Each instance is visited once, and an
                    // object graph that loops back on itself ends instead of recursing forever.
                    // Membership uses the instances' own Equals and GetHashCode.
                    if (objectsChecked == null)
                        objectsChecked = new HashSet<object>();
                    if (objectsChecked.Contains(ob))
                    {
                        return ob;
                    }
                    else
                    {
                        objectsChecked.Add(ob);
                    }

                    BindingFlags propertyFinderFlags = BindingFlags.Instance | BindingFlags.Public;
                    // Indexers and properties lacking a getter or setter are skipped, since the
                    // value must be both read and written back.
                    var docProperties = ob.GetType().GetProperties(propertyFinderFlags).Where(p => p.GetIndexParameters().Length == 0 && p.CanRead && p.CanWrite);
                    foreach (var docPropertyInfo in docProperties)
                    {
                        // Every qualifying property is written back even when its value did not
                        // change, so setter side effects run for each one. An exception from any
                        // getter or setter is not caught here.
                        docPropertyInfo.SetValue(ob, LocalUTCConversion(docPropertyInfo.GetValue(ob, null), d, objectsChecked), null);
                    }
                }
            }
        }

        return ob;
    }

    /// <summary>
    /// The argument is a DateTime, so overload resolution prefers the non-generic
    /// LocalToUTC(DateTime) over the generic one. The value is treated as wall time in this zone.
    /// </summary>
    public DateTime? ConvertClientEnteredTimeToUtc(DateTime? dateTimeFromWebBrowserUserInput)
    {
        var local = dateTimeFromWebBrowserUserInput;

        if (local != null && local.HasValue)
            dateTimeFromWebBrowserUserInput = LocalToUTC(local.Value);

        return dateTimeFromWebBrowserUserInput;
    }

    /// <summary>
    /// Returns false, meaning no conversion, when there is no id or when the date is pinned to a
    /// boundary. In the pinned case dtLocal is still rewritten through the ref parameter, so the
    /// caller returns DateTime.MinValue or MaxValue with Kind Utc.
    /// </summary>
    internal bool CanConvertUsing(ref DateTime dtLocal, ref TimeZoneInfo tzInfo)
    {
        if (this == null || string.IsNullOrEmpty(_id))
            return false;

        if (CompensateForInnaccurateSerialiserDateTimeTransport(ref dtLocal, DateTimeKind.Utc))
            return false;

        // If the id cannot be resolved, tzInfo becomes null. The conversion call that follows then
        // throws ArgumentNullException, the caller's catch block takes it, and the input comes
        // back unchanged.
        tzInfo = GetTimeZoneInfo(_id);
        return true;
    }

    /// <summary>
    /// Values already marked Utc are returned as they are. Local and Unspecified values are both
    /// read as wall time in this zone, not in the machine's zone.
    /// </summary>
    public DateTime LocalToUTC(DateTime dtLocal)
    {
        TimeZoneInfo tzInfo = TimeZoneInfo.Utc;
        try
        {
            // The Kind is reset to Unspecified first because ConvertTimeToUtc throws for a
            // Local-kind value when the source zone is not the machine's local zone. Example:
            // 09:00 in a +09:00 zone becomes 00:00 with Kind Utc. A wall time that falls inside a
            // daylight-saving gap throws, and the input is returned unchanged.
            if (DateTimeKind.Utc != dtLocal.Kind && CanConvertUsing(ref dtLocal, ref tzInfo))
                dtLocal = DateTime.SpecifyKind(TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(dtLocal, DateTimeKind.Unspecified), tzInfo), DateTimeKind.Utc);
        }
        catch (Exception ex)
        {
        }

        return dtLocal;
    }

    /// <summary>
    /// A Local-tagged value is taken as already converted and is returned untouched.
    /// </summary>
    public DateTime UTCToLocal(DateTime dtUTC)
    {
        TimeZoneInfo tzInfo = TimeZoneInfo.Utc;
        try
        {
            // The result carries Kind Local even though it is this zone's wall time, not the
            // server's. That tag stops a second UTCToLocal from shifting it again, and it is what
            // LocalToUTC later reads back as wall time in this zone. Example: 00:00 Utc in a
            // +09:00 zone becomes 09:00 with Kind Local.
            if (DateTimeKind.Local != dtUTC.Kind && CanConvertUsing(ref dtUTC, ref tzInfo))
                dtUTC = DateTime.SpecifyKind(TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(dtUTC, DateTimeKind.Unspecified), tzInfo), DateTimeKind.Local);
        }
        catch (Exception ex)
        {
        }

        return dtUTC;
    }

    /// <summary>
    /// The per-value step that the LocalUTCConversion overloads apply to each DateTime. It receives
    /// the instance whose zone is used for the conversion.
    /// </summary>
    internal delegate DateTime LocalUTCDelegate(TimeZoneInfoId timezoneInfoId, DateTime dtLocal);

    /// <summary>
    /// TimeSpan(1, 0, 0) is one hour, 36,000,000,000 ticks. With DateTime.MinValue.Ticks equal to
    /// 0, any value at or before the first hour of the minimum date counts as the minimum.
    /// </summary>
    internal static long OneDayAfterDateMinTicks = DateTime.MinValue.Ticks + new TimeSpan(1, 0, 0).Ticks;
    /// <summary>
    /// DateTime.MaxValue.Ticks is 3,155,378,975,999,999,999. Subtracting one hour gives
    /// 3,155,378,939,999,999,999, and values at or above it count as the maximum.
    /// </summary>
    internal static long OneDayBeforeDateMaxTicks = DateTime.MaxValue.Ticks - new TimeSpan(1, 0, 0).Ticks;

    /// <summary>
    /// We compensate for the loss of kind of DateTime object that occurs during serialize-deserialize operation.
    /// Service does not know anything about date info contains scope object, and assignes Kind=Unspecified. If the value is
    /// [Datamember]-specified DateTime.MinValue, [Datamember] DateTime.MaxValue or is out of reasonable range of a day we assign it back.
    /// This is an unrelated compenstation operation as client does deSerialize DateTime.Kind as part of the json but does this much better
    /// when transport provides Kind info and sets DateTime.MaxValue or DateTime.MinValue.
    /// This is for exchanging values between tenants/ servers through facilities that provide WcfAttribute(Contract) = e.g Enterprise Resource Planning engine
    /// and BO/Object/Scope classes, data is stored as UTC in Database
    /// </summary>
    /// <param name="dt"></param>
    /// <param name="kind"></param>
    /// <returns></returns>
    internal static bool CompensateForInnaccurateSerialiserDateTimeTransport(ref DateTime dt, DateTimeKind kind)
    {
        // The comparisons are inclusive, so a value exactly on either threshold is pinned. Any
        // value between the thresholds is left untouched, and the method returns false.
        bool bIgnored = false;

        // The assignment inside the condition records which boundary matched. Pinning also forces
        // the requested Kind, so a sentinel value keeps its meaning after transport.
        if (bIgnored = dt.Ticks <= OneDayAfterDateMinTicks)
            dt = DateTime.SpecifyKind(DateTime.MinValue, kind);
        else if (bIgnored = dt.Ticks >= OneDayBeforeDateMaxTicks)
            dt = DateTime.SpecifyKind(DateTime.MaxValue, kind);

        return bIgnored;
    }

    /// <summary>
    /// Serves as the LocalUTCDelegate for the LocalToUTC direction of the graph walk.
    /// </summary>
    internal static DateTime LocalToUTCInternal(TimeZoneInfoId timezoneInfoId, DateTime dtLocal)
    {
        // do not convert if we are dealing with constructors
        if (DateTimeKind.Utc == dtLocal.Kind)
            return dtLocal;

        return timezoneInfoId.LocalToUTC(dtLocal);
    }

    /// <summary>
    /// Serves as the LocalUTCDelegate for the UTCToLocal direction of the graph walk.
    /// </summary>
    internal static DateTime UTCToLocalInternal(TimeZoneInfoId timezoneInfoId, DateTime dtUTC)
    {
        // do not convert if we are dealing with constructors
        if (DateTimeKind.Local == dtUTC.Kind)
            return dtUTC;

        return timezoneInfoId.UTCToLocal(dtUTC);
    }

    /// <summary>
    /// Matches the LocalUTCDelegate signature but does not shift the clock time.
    /// </summary>
    internal static DateTime CoerseDateTimeUTC(TimeZoneInfoId timezoneInfoId, DateTime dtUTC)
    {
        // do not convert if we are dealing with constructors
        if (DateTimeKind.Utc == dtUTC.Kind)
            return dtUTC;

        // Only the Kind label changes. For example, 10:00 Unspecified becomes 10:00 Utc, with no
        // zone lookup.
        return DateTime.SpecifyKind(dtUTC, DateTimeKind.Utc);
    }

    /// <summary>
    /// One row of the abbreviation table used to resolve short zone names into system zones.
    /// </summary>
    public class Abbreviation
    {
        public readonly string abbreviation;
        public readonly string description;
        /// <summary>
        /// This text is used as a prefix of system zone display names, not parsed as a number.
        /// "(UTC+09" therefore matches both "(UTC+09:00)" and "(UTC+09:30)" display names, and
        /// WordsMatch chooses between them.
        /// </summary>
        public readonly string offset;

        public Abbreviation(string sAbbreviation, string sDescription, string sOffset)
        {
            this.abbreviation = sAbbreviation;
            this.description = sDescription;
            this.offset = sOffset;
        }
    }

    /// <summary>
    /// Several abbreviations appear more than once, such as CST and IST with three rows each.
    /// GetTimeZoneInfo relies on that count to decide whether a resolved abbreviation may be
    /// cached. Lookups compare the abbreviation and the description without regard to case.
    /// </summary>
    public static Abbreviation[] Abbreviations = new Abbreviation[]{
            new Abbreviation("ACDT","Australian Central Daylight Saving Time","(UTC+09:30"),
            new Abbreviation("ACST","Australian Central Standard Time","(UTC+09:30"),
            new Abbreviation("ACT","Acre Time","(UTC-05"),
            new Abbreviation("ACT","ASEAN Common Time","(UTC+08:00"),
            new Abbreviation("ACWST","Australian Central Western Standard Time","(UTC+08:45"),
            new Abbreviation("ADT","Atlantic Daylight Time","(UTC-04"),
            new Abbreviation("AEDT","Australian Eastern Daylight Saving Time","(UTC+10"),
            new Abbreviation("AEST","Australian Eastern Standard Time","(UTC+10"),
            new Abbreviation("AET","Australian Eastern Time","(UTC+10"),
            new Abbreviation("AFT","Afghanistan Time","(UTC+04:30"),
            new Abbreviation("AKDT","Alaska Daylight Time","(UTC-09"),
            new Abbreviation("AKST","Alaska Standard Time","(UTC-09"),
            new Abbreviation("ALMT","Alma - Ata Time","(UTC+06"),
            new Abbreviation("AMST","Amazon Summer Time","(UTC-04"),
            new Abbreviation("AMT","Amazon Time","(UTC-04"),
            new Abbreviation("AMT","Armenia Time","(UTC+04"),
            new Abbreviation("ANAT","Anadyr Time","(UTC+12"),
            new Abbreviation("AQTT","Aqtobe Time","(UTC+05"),
            new Abbreviation("ART","Argentina Time","(UTC-03"),
            new Abbreviation("AST","Arabia Standard Time","(UTC+03"),
            new Abbreviation("AST","Atlantic Standard Time","(UTC-04"),
            new Abbreviation("AWST","Australian Western Standard Time","(UTC+08"),
            new Abbreviation("AZOST","Azores Summer Time","(UTC-01"),
            new Abbreviation("AZOT","Azores Standard Time","(UTC-01"),
            new Abbreviation("AZT","Azerbaijan Time","(UTC+04"),
            new Abbreviation("BNT","Brunei Time","(UTC+08"),
            new Abbreviation("BIOT","British Indian Ocean Time","(UTC+06"),
            new Abbreviation("BIT","Baker Island Time","(UTC-12"),
            new Abbreviation("BOT","Bolivia Time","(UTC-04"),
            new Abbreviation("BRST","Brasilia Summer Time","(UTC-03"),
            new Abbreviation("BRT","Brasilia Time","(UTC-03"),
            new Abbreviation("BST","Bangladesh Standard Time","(UTC+06"),
            new Abbreviation("BST","Bougainville Standard Time","(UTC+11"),
            new Abbreviation("BST","British Summer Time","(UTC+00"),
            new Abbreviation("BTT","Bhutan Time","(UTC+06"),
            new Abbreviation("CAT","Central Africa Time","(UTC+02"),
            new Abbreviation("CCT","Cocos Islands Time","(UTC+06:30"),
            new Abbreviation("CDT","Central Daylight Time","(UTC-06"),
            new Abbreviation("CDT","Cuba Daylight Time","(UTC-05"),
            new Abbreviation("CEST","Central European Summer Time","(UTC+02"),
            new Abbreviation("CET","Central European Time","(UTC+01"),
            new Abbreviation("CHADT","Chatham Daylight Time","(UTC+12:45"),
            new Abbreviation("CHAST","Chatham Standard Time","(UTC+12:45"),
            new Abbreviation("CHOT","Choibalsan Standard Time","(UTC+08"),
            new Abbreviation("CHOST","Choibalsan Summer Time","(UTC+09"),
            new Abbreviation("CHST","Chamorro Standard Time","(UTC+10"),
            new Abbreviation("CHUT","Chuuk Time","(UTC+10"),
            new Abbreviation("CIST","Clipperton Island Standard Time","(UTC-08"),
            new Abbreviation("CKT","Cook Island Time","(UTC-10"),
            new Abbreviation("CLST","Chile Summer Time","(UTC-04"),
            new Abbreviation("CLT","Chile Standard Time","(UTC-04"),
            new Abbreviation("COST","Colombia Summer Time","(UTC-05"),
            new Abbreviation("COT","Colombia Time","(UTC-05"),
            new Abbreviation("CST","Central Standard Time","(UTC-06"),
            new Abbreviation("CST","China Standard Time","(UTC+08"),
            new Abbreviation("CST","Cuba Standard Time","(UTC-05"),
            new Abbreviation("CT","Central Time","(UTC-06"),
            new Abbreviation("CVT","Cape Verde Time","(UTC-01"),
            new Abbreviation("CWST","Central Western Standard Time","(UTC+08:45"),
            new Abbreviation("CXT","Christmas Island Time","(UTC+07"),
            new Abbreviation("DAVT","Davis Time","(UTC+07"),
            new Abbreviation("DDUT","Dumont d'Urville Time","(UTC+10"),
            new Abbreviation("DFT","AIX - specific equivalent of Central European Time","(UTC+01"),
            new Abbreviation("EASST","Easter Island Summer Time","(UTC-06"),
            new Abbreviation("EAST","Easter Island Standard Time","(UTC-06"),
            new Abbreviation("EAT","East Africa Time","(UTC+03"),
            new Abbreviation("ECT","Eastern Caribbean Time","(UTC-04"),
            new Abbreviation("ECT","Ecuador Time","(UTC-05"),
            new Abbreviation("EDT","Eastern Daylight Time","(UTC-05"),
            new Abbreviation("EEST","Eastern European Summer Time","(UTC+02"),
            new Abbreviation("EET","Eastern European Time","(UTC+02"),
            new Abbreviation("EGST","Eastern Greenland Summer Time","(UTC-01"),
            new Abbreviation("EGT","Eastern Greenland Time","(UTC-01"),
            new Abbreviation("EST","Eastern Standard Time","(UTC-05"),
            new Abbreviation("ET","Eastern Time","(UTC-05"),
            new Abbreviation("FET","Further - eastern European Time","(UTC+03"),
            new Abbreviation("FJT","Fiji Time","(UTC+12"),
            new Abbreviation("FKST","Falkland Islands Summer Time","(UTC-04"),
            new Abbreviation("FKT","Falkland Islands Time","(UTC-04"),
            new Abbreviation("FNT","Fernando de Noronha Time","(UTC-02"),
            new Abbreviation("GALT","Galápagos Time","(UTC-06"),
            new Abbreviation("GAMT","Gambier Islands Time","(UTC-09"),
            new Abbreviation("GET","Georgia Standard Time","(UTC+04"),
            new Abbreviation("GFT","French Guiana Time","(UTC-03"),
            new Abbreviation("GILT","Gilbert Island Time","(UTC+12"),
            new Abbreviation("GIT","Gambier Island Time","(UTC-09"),
            new Abbreviation("GMT","Greenwich Mean Time","(UTC+00:00)"),
            new Abbreviation("GST","South Georgia and the South Sandwich Islands Time","(UTC-02"),
            new Abbreviation("GST","Gulf Standard Time","(UTC+04"),
            new Abbreviation("GYT","Guyana Time","(UTC-04"),
            new Abbreviation("HDT","Hawaii–Aleutian Daylight Time","(UTC-10"),
            new Abbreviation("HAEC","Heure Avancée","(UTC+02"),
            new Abbreviation("HST","Hawaii–Aleutian Standard Time","(UTC-10"),
            new Abbreviation("HKT","Hong Kong Time","(UTC+08"),
            new Abbreviation("HMT","Heard and McDonald Islands Time","(UTC+05"),
            new Abbreviation("HOVST","Hovd Summer Time","(UTC+07"),
            new Abbreviation("HOVT","Hovd Time","(UTC+07"),
            new Abbreviation("ICT","Indochina Time","(UTC+07"),
            new Abbreviation("IDLW","International Date Line West time zone","(UTC-12"),
            new Abbreviation("IDT","Israel Daylight Time","(UTC+02"),
            new Abbreviation("IOT","Indian Ocean Time","(UTC+03"),
            new Abbreviation("IRDT","Iran Daylight Time","(UTC+03:30"),
            new Abbreviation("IRKT","Irkutsk Time","(UTC+08"),
            new Abbreviation("IRST","Iran Standard Time","(UTC+03:30"),
            new Abbreviation("IST","India Standard Time","(UTC+05:30"),
            new Abbreviation("IST","Irish Standard Time","(UTC+01"),
            new Abbreviation("IST","Israel Standard Time","(UTC+02"),
            new Abbreviation("JST","Japan Standard Time","(UTC+09"),
            new Abbreviation("KALT","Kaliningrad Time","(UTC+02"),
            new Abbreviation("KGT","Kyrgyzstan Time","(UTC+06"),
            new Abbreviation("KOST","Kosrae Time","(UTC+11"),
            new Abbreviation("KRAT","Krasnoyarsk Time","(UTC+07"),
            new Abbreviation("KST","Korea Standard Time","(UTC+09"),
            new Abbreviation("LHST","Lord Howe Standard Time","(UTC+10:30"),
            new Abbreviation("LHST","Lord Howe Summer Time","(UTC+10:30"),
            new Abbreviation("LINT","Line Islands Time","(UTC+14"),
            new Abbreviation("MAGT","Magadan Time","(UTC+12"),
            new Abbreviation("MART","Marquesas Islands Time","(UTC-09:30"),
            new Abbreviation("MAWT","Mawson Station Time","(UTC+05"),
            new Abbreviation("MDT","Mountain Daylight Time","(UTC-07"),
            new Abbreviation("MET","Middle European Time","(UTC+01"),
            new Abbreviation("MEST","Middle European Summer Time","(UTC+01"),
            new Abbreviation("MHT","Marshall Islands Time","(UTC+12"),
            new Abbreviation("MIST","Macquarie Island Station Time","(UTC+11"),
            new Abbreviation("MIT","Marquesas Islands Time","(UTC-09:30"),
            new Abbreviation("MMT","Myanmar Standard Time","(UTC+06:30"),
            new Abbreviation("MSK","Moscow Time","(UTC+03"),
            new Abbreviation("MST","Malaysia Standard Time","(UTC+08"),
            new Abbreviation("MST","Mountain Standard Time","(UTC-07"),
            new Abbreviation("MUT","Mauritius Time","(UTC+04"),
            new Abbreviation("MVT","Maldives Time","(UTC+05"),
            new Abbreviation("MYT","Malaysia Time","(UTC+08"),
            new Abbreviation("NCT","New Caledonia Time","(UTC+11"),
            new Abbreviation("NDT","Newfoundland Daylight Time","(UTC-03:30"),
            new Abbreviation("NFT","Norfolk Island Time","(UTC+11"),
            new Abbreviation("NOVT","Novosibirsk Time","(UTC+07"),
            new Abbreviation("NPT","Nepal Time","(UTC+05:45"),
            new Abbreviation("NST","Newfoundland Standard Time","(UTC-03:30"),
            new Abbreviation("NT","Newfoundland Time","(UTC-03:30"),
            new Abbreviation("NUT","Niue Time","(UTC-11"),
            new Abbreviation("NZDT","New Zealand Daylight Time","(UTC+12"),
            new Abbreviation("NZST","New Zealand Standard Time","(UTC+12"),
            new Abbreviation("OMST","Omsk Time","(UTC+06"),
            new Abbreviation("ORAT","Oral Time","(UTC+05"),
            new Abbreviation("PDT","Pacific Daylight Time","(UTC-08"),
            new Abbreviation("PET","Peru Time","(UTC-05"),
            new Abbreviation("PETT","Kamchatka Time","(UTC+12"),
            new Abbreviation("PGT","Papua New Guinea Time","(UTC+10"),
            new Abbreviation("PHOT","Phoenix Island Time","(UTC+13"),
            new Abbreviation("PHT","Philippine Time","(UTC+08"),
            new Abbreviation("PHST","Philippine Standard Time","(UTC+08"),
            new Abbreviation("PKT","Pakistan Standard Time","(UTC+05"),
            new Abbreviation("PMDT","Saint Pierre and Miquelon Daylight Time","(UTC-03"),
            new Abbreviation("PMST","Saint Pierre and Miquelon Standard Time","(UTC-03"),
            new Abbreviation("PONT","Pohnpei Standard Time","(UTC+11"),
            new Abbreviation("PST","Pacific Standard Time","(UTC-08"),
            new Abbreviation("PWT","Palau Time","(UTC+09"),
            new Abbreviation("PYST","Paraguay Summer Time","(UTC-04"),
            new Abbreviation("PYT","Paraguay Time","(UTC-04"),
            new Abbreviation("RET","Réunion Time","(UTC+04"),
            new Abbreviation("ROTT","Rothera Research Station Time","(UTC-03"),
            new Abbreviation("SAKT","Sakhalin Island Time","(UTC+11"),
            new Abbreviation("SAMT","Samara Time","(UTC+04"),
            new Abbreviation("SAST","South African Standard Time","(UTC+02"),
            new Abbreviation("SBT","Solomon Islands Time","(UTC+11"),
            new Abbreviation("SCT","Seychelles Time","(UTC+04"),
            new Abbreviation("SDT","Samoa Daylight Time","(UTC-11"),
            new Abbreviation("SGT","Singapore Time","(UTC+08"),
            new Abbreviation("SLST","Sri Lanka Standard Time","(UTC+05:30"),
            new Abbreviation("SRET","Srednekolymsk Time","(UTC+11"),
            new Abbreviation("SRT","Suriname Time","(UTC-03:00"),
            new Abbreviation("SST","Samoa Standard Time","(UTC-11"),
            new Abbreviation("SST","Singapore Standard Time","(UTC+08"),
            new Abbreviation("SYOT","Showa Station Time","(UTC+03"),
            new Abbreviation("TAHT","Tahiti Time","(UTC-10"),
            new Abbreviation("THA","Thailand Standard Time","(UTC+07"),
            new Abbreviation("TFT","French Southern and Antarctic Time","(UTC+05"),
            new Abbreviation("TJT","Tajikistan Time","(UTC+05"),
            new Abbreviation("TKT","Tokelau Time","(UTC+13"),
            new Abbreviation("TLT","Timor Leste Time","(UTC+09"),
            new Abbreviation("TMT","Turkmenistan Time","(UTC+05"),
            new Abbreviation("TRT","Turkey Time","(UTC+03"),
            new Abbreviation("TOT","Tonga Time","(UTC+13"),
            new Abbreviation("TVT","Tuvalu Time","(UTC+12"),
            new Abbreviation("ULAST","Ulaanbaatar Summer Time","(UTC+08"),
            new Abbreviation("ULAT","Ulaanbaatar Standard Time","(UTC+08"),
            new Abbreviation("UTC","Coordinated Universal Time","(UTC)"),
            new Abbreviation("UYST","Uruguay Summer Time","(UTC-03"),
            new Abbreviation("UYT","Uruguay Standard Time","(UTC-03"),
            new Abbreviation("UZT","Uzbekistan Time","(UTC+05"),
            new Abbreviation("VET","Venezuelan Standard Time","(UTC-04"),
            new Abbreviation("VLAT","Vladivostok Time","(UTC+10"),
            new Abbreviation("VOLT","Volgograd Time","(UTC+03"),
            new Abbreviation("VOST","Vostok Station Time","(UTC+06"),
            new Abbreviation("VUT","Vanuatu Time","(UTC+11"),
            new Abbreviation("WAKT","Wake Island Time","(UTC+12"),
            new Abbreviation("WAST","West Africa Summer Time","(UTC+01"),
            new Abbreviation("WAT","West Africa Time","(UTC+01"),
            new Abbreviation("WEST","Western European Summer Time","(UTC+01"),
            new Abbreviation("WET","Western European Time","(UTC+00"),
            new Abbreviation("WIB","Western Indonesian Time","(UTC+07"),
            new Abbreviation("WIT","Eastern Indonesian Time","(UTC+09"),
            new Abbreviation("WITA","Central Indonesia Time","(UTC+08"),
            new Abbreviation("WGST","West Greenland Summer Time","(UTC-03"),
            new Abbreviation("WGT","West Greenland Time","(UTC-03"),
            new Abbreviation("WST","Western Standard Time","(UTC+08"),
            new Abbreviation("YAKT","Yakutsk Time","(UTC+09"),
            new Abbreviation("YEKT","Yekaterinburg Time","(UTC+05"),
        };

    /// <summary>
    /// Guards m_mapTimeZoneInfo across threads. Reads take it shared, while misses and cache
    /// inserts take it exclusively.
    /// </summary>
    internal static ReaderWriterLockSlim m_readerWriterTimeZoneLockSlim = new ReaderWriterLockSlim();
    /// <summary>
    /// Maps the name exactly as the caller passed it, compared without regard to case, to the
    /// resolved zone. Names that fail to resolve are never stored, so each such call searches
    /// again.
    /// </summary>
    internal static InvariantCultureIgnoreCaseDictionary<TimeZoneInfo> m_mapTimeZoneInfo = new InvariantCultureIgnoreCaseDictionary<TimeZoneInfo>();

    /// <summary>
    /// Native Naming of Time Zones is in all possible levels. Please use one of the supported types or you risk hard to debug errors;
    /// OS Type: [WOW6432Node SOFTWARE\Microsoft\Windows NT\CurrentVersion\Time Zones]
    /// JavaScript: string zone = tzInfo.getTimezoneOffset()
    /// TimeZoneInfo Type: TimeZoneInfo timezConverted = TimeZoneInfo.FindSystemTimeZoneById(value.ID)
    /// </summary>
    /// <param name="timezoneString"></param>
    /// <param name="iUserOffsetInMinutes">note this correction does not exacly work /versions Windows</param>
    /// <returns></returns>
    public static TimeZoneInfo GetTimeZoneInfo(string timezoneString, int iUserOffsetInMinutes = -360)
    {
        // The default iUserOffsetInMinutes of -360 means six hours behind UTC. It only affects the
        // ranking when a name is ambiguous.
        if (string.IsNullOrEmpty(timezoneString))
            return null;

        TimeZoneInfo tzInfo = null;

        // we cache our time zones
        using (var timeZoneReadLock = new ReadLockSlim(m_readerWriterTimeZoneLockSlim))
        {
            // Fast path: a cached name is answered under the shared lock without touching the
            // system zone list.
            if (!m_mapTimeZoneInfo.TryGetValue(timezoneString, out tzInfo))
                tzInfo = null;
        }

        if (tzInfo == null)
        {
            var utcnow = DateTime.UtcNow;
            using (var timeZoneWriteLock = new WriteLockSlim(m_readerWriterTimeZoneLockSlim))
            {
                // Checked again under the exclusive lock because another thread may have filled
                // the entry between releasing the read lock and taking the write lock.
                if (!m_mapTimeZoneInfo.TryGetValue(timezoneString, out tzInfo))
                {
                    // Names of six characters or fewer skip the direct lookup and go straight to
                    // the abbreviation table. For example, "JST" resolves through its table row,
                    // while "Tokyo Standard Time" is tried as a system id first.
                    if (timezoneString.Length > 6)
                    {
                        tzInfo = TryLookupTimeZone(timezoneString, iUserOffsetInMinutes);
                    }

                    if (tzInfo == null)
                    {
                        // The candidate ids come back sorted by closeness to iUserOffsetInMinutes,
                        // and the first one that resolves wins. With -360 and "CST", the UTC-06
                        // row ranks ahead of Cuba at UTC-05 (gap 60) and China at UTC+08 (gap
                        // 600).
                        foreach (var abv in GetTimeZoneFromAbbreviation(timezoneString, iUserOffsetInMinutes))
                        {
                            tzInfo = TryLookupTimeZone(abv, iUserOffsetInMinutes);
                            if (tzInfo != null)
                                break;
                        }
                    }

                    if (tzInfo != null)
                    {
                        // An abbreviation listed more than once, such as CST, is not cached,
                        // because the zone chosen depends on iUserOffsetInMinutes. A unique one,
                        // such as JST, is cached. This count ignores case, as the cache keys do.
                        int foundAbv = Abbreviations.Count((a) => string.Equals(a.abbreviation, timezoneString, StringComparison.InvariantCultureIgnoreCase));
                        if (2 > foundAbv)
                            m_mapTimeZoneInfo[timezoneString] = tzInfo;
                    }
                }
            }
        }

        return tzInfo;
    }

    /// <summary>
    /// Runs while GetTimeZoneInfo holds the write lock, so its read of the cache does not race with
    /// inserts. Each stage returns null rather than throwing.
    /// </summary>
    private static TimeZoneInfo TryLookupTimeZone(string timezoneString, int iUserOffsetInMinutes)
    {
        TimeZoneInfo tzInfo = null;

        try
        {
            if (!m_mapTimeZoneInfo.TryGetValue(timezoneString, out tzInfo))
            {
                // This throws for an unknown id; the catch turns the failure into null and the
                // next stage is tried.
                tzInfo = TimeZoneInfo.FindSystemTimeZoneById(timezoneString);
            }
        }
        catch (Exception ex)
        {
            tzInfo = null;
        }

        if (tzInfo == null)
        {
            try
            {
                // Handles a string produced by TimeZoneInfo.ToSerializedString. Any other text
                // throws, and the catch turns that into null.
                tzInfo = TimeZoneInfo.FromSerializedString(timezoneString);
            }
            catch (Exception ex)
            {
                tzInfo = null;
            }
        }

        if (tzInfo == null)
        {
            List<TimeZoneInfo> list = new List<TimeZoneInfo>(TimeZoneInfo.GetSystemTimeZones());

            // Sorting by Difference first means that when several zones share a name, the one
            // nearest the caller's offset is found first by the FirstOrDefault searches below.
            list.Sort((x, y) => Difference(x, iUserOffsetInMinutes) - Difference(y, iUserOffsetInMinutes));

            // The matches are tried in a fixed priority: id, then standard name, then display
            // name, then daylight name, each compared without regard to case.
            tzInfo = list.FirstOrDefault((t) => string.Equals(timezoneString, t.Id, StringComparison.InvariantCultureIgnoreCase));
            if (tzInfo == null)
                tzInfo = list.FirstOrDefault((t) => string.Equals(timezoneString, t.StandardName, StringComparison.InvariantCultureIgnoreCase));
            if (tzInfo == null)
                tzInfo = list.FirstOrDefault((t) => string.Equals(timezoneString, t.DisplayName, StringComparison.InvariantCultureIgnoreCase));
            if (tzInfo == null)
                tzInfo = list.FirstOrDefault((t) => string.Equals(timezoneString, t.DaylightName, StringComparison.InvariantCultureIgnoreCase));
        }

        return tzInfo;
    }

    /// <summary>
    /// Gives a sort key: the minute gap between a zone's base offset and the caller's offset. The
    /// gap wraps around the 24-hour clock and ignores daylight saving.
    /// </summary>
    public static int Difference(TimeZoneInfo info, int iUserOffsetInMinutes)
    {
        int diffMinutes = Math.Abs((int)info.BaseUtcOffset.TotalMinutes - iUserOffsetInMinutes);
        // The shorter way round is used. For example, a +12:00 zone (720) against an offset of
        // -660 gives |720 + 660| = 1380, which becomes 1440 - 1380 = 60.
        if (diffMinutes > 12 * 60)
            diffMinutes = 24 * 60 - diffMinutes;
        // Subtracting one minute breaks ties toward zones whose display name contains "US".
        // Against -360, a -06:00 zone containing "US" scores -1 and sorts ahead of another -06:00
        // zone at 0.
        if (!string.IsNullOrEmpty(info?.DisplayName) && info.DisplayName.Contains("US"))
            diffMinutes--;

        return diffMinutes;
    }

    /// <summary>
    /// Resolves this instance's id with the default offset of -360 minutes, and so uses and fills
    /// the shared cache.
    /// </summary>
    public TimeZoneInfo GetTimeZoneInfo()
    {
        if (this == null || string.IsNullOrEmpty(_id))
            return null;

        return GetTimeZoneInfo(_id);
    }

    private static List<string> GetTimeZoneFromAbbreviation(string abbreviation, int iUserOffsetInMinutes)
    {
        // Collects one best system zone per matching table row. Those zones are then ordered by
        // closeness to the caller's offset, and their ids are returned.
        List<TimeZoneInfo> list = new List<TimeZoneInfo>();

        // lookup by abbreviation first. There are more then a few to pick matching against the display name
        IEnumerable<Abbreviation> query = Abbreviations.Where((a) => string.Equals(a.abbreviation, abbreviation, StringComparison.InvariantCultureIgnoreCase));
        // Descriptions are searched only when no abbreviation matched, so "Japan Standard Time"
        // can resolve even though it is not an abbreviation.
        if (!query.Any())
        {
            query = Abbreviations.Where((a) => string.Equals(a.description, abbreviation, StringComparison.InvariantCultureIgnoreCase));
        }
        foreach (var abv in query)
        {
            // Only zones whose display name begins with the row's offset text are considered, and
            // the zone with the highest WordsMatch score is kept. For example, the JST row
            // "(UTC+09" admits "(UTC+09:00)" and "(UTC+09:30)" zones, and the word scores decide
            // between them.
            var timeZone = TimeZoneInfo.GetSystemTimeZones().Where((tz) => tz.DisplayName.StartsWith(abv.offset)).OrderByDescending((tz) => WordsMatch(tz, abv)).FirstOrDefault();
            list.Add(timeZone);
        }

        if (!list.Any())
            return new List<string>();

        // Difference is used as a sort key, as in TryLookupTimeZone, so the first id returned is
        // the closest to the caller's offset.
        list.Sort((x, y) => Difference(x, iUserOffsetInMinutes) - Difference(y, iUserOffsetInMinutes));

        return list.Select(z => z.Id).ToList();
    }

    /// <summary>
    /// Scores how well a zone's names fit a table row's description, by counting words where one is
    /// a prefix of the other. The score is used only to rank zones that already share the row's
    /// offset prefix.
    /// </summary>
    private static int WordsMatch(TimeZoneInfo tz, Abbreviation a)
    {
        int iMatches = 0;
        // Every match is worth 4 for zones whose display name contains "(US" and 3 otherwise, so
        // US zones win ties.
        int iWeight = tz.DisplayName.Contains("(US") ? 4 : 3;
        // "E.", "W." and "Cen." are expanded and "Daylight" becomes "Summer", so zone names and
        // descriptions use the same vocabulary. For example, "Central Daylight Time" is compared
        // as "Central Summer Time" on both sides.
        string[] words = tz.StandardName.Replace("E.", "East").Replace("W.", "West").Replace("Cen.", "Central", StringComparison.InvariantCultureIgnoreCase).Replace("Daylight", "Summer", StringComparison.InvariantCultureIgnoreCase).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        string[] words2 = tz.DisplayName.Replace("E.", "East").Replace("W.", "West").Replace("Cen.", "Central", StringComparison.InvariantCultureIgnoreCase).Replace("Daylight", "Summer", StringComparison.InvariantCultureIgnoreCase).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        string[] words3 = tz.DaylightName.Replace("E.", "East").Replace("W.", "West").Replace("Cen.", "Central", StringComparison.InvariantCultureIgnoreCase).Replace("Daylight", "Summer", StringComparison.InvariantCultureIgnoreCase).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        // Initials are formed from the first letter of each word, so "Tokyo Standard Time" yields
        // "TST". RemoveEmptyEntries guarantees each word has a first letter.
        string[] initials = new string[] { string.Join("", words.Select(s => s[0])), string.Join("", words3.Select(s => s[0])) };
        // Lowercased and deduplicated, so a word that appears in several of the zone's names
        // counts only once per description word.
        string[] others = words.Union(words2).Union(words3).Union(initials).Select(s => s.ToLower()).Distinct().ToArray();

        // Region words in the descriptions are swapped for the city words that appear in zone
        // names. For example, "Japan Standard Time" becomes "Tokyo Standard Time", and "Irish"
        // becomes "Dublin".
        string[] adescription = a.description
            .Replace("Daylight", "Summer", StringComparison.InvariantCultureIgnoreCase)
            .Replace("Amazon", "Brazil", StringComparison.InvariantCultureIgnoreCase)
            .Replace("Acre", "Rio Branco", StringComparison.InvariantCultureIgnoreCase)
            .Replace("British", "London", StringComparison.InvariantCultureIgnoreCase)
            .Replace("Irish", "Dublin", StringComparison.InvariantCultureIgnoreCase)
            .Replace("Japan", "Tokyo", StringComparison.InvariantCultureIgnoreCase)
            .Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

        foreach (string a1 in adescription)
        {
            foreach (string o in others)
            {
                // A match in either direction counts, so "cen" and "central" match. For the
                // rewritten "Tokyo Standard Time", the words tokyo, standard and time each match a
                // word of that zone's standard name and each add the weight, for at least 9.
                if (a1.StartsWith(o, StringComparison.InvariantCultureIgnoreCase) || o.StartsWith(a1, StringComparison.InvariantCultureIgnoreCase))
                {
                    iMatches += iWeight;
                }
            }
        }

        return iMatches;
    }
}
}
