/*
 * Holds one parsed input row both as a positional value list and as a case-insensitive
 * name-to-value dictionary, and maps that row onto a target dictionary model.
 * GetColumnPropertyMappingFromRawIniEntry first parses a mapping text line into a list of source
 * entries for each property. MapToDataTransformModelUsingMappingDictionary then walks those lists,
 * taking the first non-empty value for each property. Column names of the form "##N" address
 * positions in Values. Static helpers turn raw cell text into dates from OLE Automation or Unix
 * epoch numbers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Pelmevia.Common;
using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.Common.Class
{
    public class ReadRowResult
    {
        /// <summary>
        /// One source for a target property: MapFrom is the source column name or "##" spec, and
        /// MapTo is the target property. The numeric fields stay -1 unless the spec parses, either
        /// as a CSV column number or as a zero-based start and length for a fixed-width field.
        /// </summary>
        public class ColumnPropertyMapEntry 
        {
            public String MapFrom { get; set; }
            public String MapTo { get; set; }
            public int CsvColumnNumber1 { get; set; } = -1;
            public Int32 FieldStartPosition0 { get; set; } = -1;
            public Int32 FieldMaxFixedLength { get; set; } = -1;
            public override string ToString()
            {
                return this.MapTo;
            }
        }
        /// <summary>
        /// One-based row number; IsValid requires it to be above zero.
        /// </summary>
        public int RowIndex1 { get; set; }

        public InvariantCultureIgnoreCaseDictionary Dictionary { get; set; }

        /// <summary>
        /// Positional values. ChangeValueFor writes only indexes 1 and up, and
        /// GetValuesAsZeroBasedIndex drops element 0, so position N here matches a "##N" column
        /// name.
        /// </summary>
        public IList<object> Values { get; set; }

        /// <summary>
        /// Sets newVal in both stores where the name resolves and returns this for chaining, or
        /// null when columnName is null. A name such as "##3" writes Values[3] only if Values has
        /// more than 3 items. A name that is not a key in Dictionary leaves it untouched rather
        /// than adding a key.
        /// </summary>
        public ReadRowResult ChangeValueFor(String columnName, String newVal)
        {
            if (columnName == null)
            {
                return null;
            }
            if (this.Values != null && columnName.Length >= 3 &&
                columnName.StartsWith("##"))
            {
                // A non-numeric suffix such as "##ab" becomes -1, which the range check below
                // rejects.
                Int32 vals = columnName.Substring(2).TryParseValueOrNullable<int>().GetValueOrDefault(-1);
                if ((vals >= 1) && (vals < Values.Count))
                {
                    Values[vals] = newVal;
                }
            }

            var valsx = Dictionary;
            if ((valsx != null) && (valsx.ContainsKey(columnName) == true))
            {
                valsx[columnName] = newVal;
            }

            return this;
        }

        public virtual IList<Object> GetValuesAsZeroBasedIndex()
        {
            var xx = Values;
            if (xx == null) return null;
            // Reuses the list when it already is an array; otherwise it copies it once.
            var list = (xx as object[]) ?? xx.ToArray();
            var ctCols = list?.Length ?? -1;
            // An empty list gives null, and a single-item list gives an empty array. For Values
            // {a, b, c} the result is {b, c}.
            if (ctCols <= 0) return null;
            var items = new Object[ctCols-1];
            Array.Copy(list, 1, items, 0, ctCols - 1);
            return items;
        }

        public bool IsValid
        { get { return ((this.RowIndex1 > 0) && (this.Dictionary != null) && (this.Values != null)); } }


        /// <summary>
        /// Returns the real column names and leaves out every "##"-prefixed pseudo-column. With the
        /// flag set, a key equal to exactly "##" is kept. A null Dictionary gives an empty array.
        /// </summary>
        public virtual String[] GetDictionaryKeys(bool includePoundPoundPseudoColumn)
        {
            var dict1 = this.Dictionary;
            if (dict1 == null) return new String[0];
            var vals = includePoundPoundPseudoColumn ? dict1.Keys.Where(xx => xx.IsEqualToAny(StringComparison.InvariantCultureIgnoreCase, new[] { "##" }) || !xx.StartsWith("##", StringComparison.InvariantCultureIgnoreCase)).ToArray() : dict1.Keys.Where(xx => !xx.StartsWith("##", StringComparison.InvariantCultureIgnoreCase)).ToArray();
            return vals;
        }

        /// <summary>
        /// Builds one output entry per mapping key. The entries for each key are tried in order,
        /// and the first value that is not null, DBNull or an empty string wins. If no value
        /// qualifies, the key is still added with a null value. An invalid row gives null, and an
        /// empty or null mapping gives a copy of Dictionary.
        /// </summary>
        public virtual TInvariantCultureIgnoreCaseDictionary MapToDataTransformModelUsingMappingDictionary
            <TInvariantCultureIgnoreCaseDictionary>(InvariantCultureIgnoreCaseDictionary<List<ColumnPropertyMapEntry>> mapping, bool forceFinalKeyToLowerCase
            )
            where TInvariantCultureIgnoreCaseDictionary : Dictionary<string,object>, new()
        {
            TInvariantCultureIgnoreCaseDictionary retModel = null;
            if (this.IsValid == false) return null;
            if ((mapping == null) || (mapping.Count == 0))
            {
                retModel = new TInvariantCultureIgnoreCaseDictionary();
                retModel.AddKeyValuePairs(this.Dictionary, true);
                return retModel;
            }

            InvariantCultureIgnoreCaseDictionary d2 = this.Dictionary;
            var model = new TInvariantCultureIgnoreCaseDictionary();
            foreach (var entry in mapping)
            {
                var v = entry.Key;

                Object val1 = null;
                Object vSomeNonnullNonemptyVal = null;
                var eax = entry.Value;
                foreach (ColumnPropertyMapEntry entryx in eax)
                {
                    // A "##N" entry reads Values by position, so it does not depend on the header
                    // names.
                    if (entryx.CsvColumnNumber1 >= 0)
                    {
                        var xxx = this.Values;
                        int csvCol = entryx.CsvColumnNumber1;
                        val1 = (csvCol < 0 ) ? d2[entryx.MapFrom, null] : xxx.ElementAtEx(csvCol);
                    }
                    else if ((entryx.FieldMaxFixedLength > 0) && (entryx.FieldStartPosition0 >= 0))
                    {
                        // fixed field width csv format line
                        val1 = d2[entryx.MapTo, null];
                    }
                    else
                    {
                        val1 = d2[entryx.MapFrom, null];
                    }
                    // When the positional or fixed-width read yields nothing, the MapFrom name is
                    // tried as a dictionary key. For a "##" entry, that looks up the "##..." text
                    // itself.
                    if ((val1 == null) || (val1 == DBNull.Value))
                    {
                        val1 = d2[entryx.MapFrom, null];
                    }
                    if ((val1 != null) && (DBNull.Value != val1))
                    {
                        var vhy = (val1 as String);
                        // Non-string values always count. Only a zero-length string is skipped,
                        // and then the next entry is tried.
                        if ((vhy == null) || (0 != vhy.Length))
                        {
                            vSomeNonnullNonemptyVal = val1;
                            break;
                        }
                    }
                }
                // Lower-casing affects only the output key, not the lookups above.
                if (forceFinalKeyToLowerCase)
                {
                    v = v.ToLowerInvariant();
                }
                model[v] = ((val1 == DBNull.Value) ? null : vSomeNonnullNonemptyVal);
            }
            retModel = model;
            return retModel;
        }

        /// <summary>
        /// Parses text like "{Name:FullName,##3}[Code=##4+12]" into a mapping per target property.
        /// Groups are split on braces, brackets and angle brackets. Inside a group, the text is
        /// split on colon, equals, semicolon or comma; the first token is the target and the rest
        /// are its sources. The example yields Name → FullName, ##3, Name and Code → ##4+12, Code.
        /// Returns null when no group has a token.
        /// </summary>
        public virtual InvariantCultureIgnoreCaseDictionary<List<ColumnPropertyMapEntry>> GetColumnPropertyMappingFromRawIniEntry(String mappingTextLine)
        {
            InvariantCultureIgnoreCaseDictionary<List<String>> mapping = null;
            InvariantCultureIgnoreCaseDictionary<List<ColumnPropertyMapEntry>> retMapping;

            if (!(mappingTextLine.IsNullOrEmpty()))
            {
                mapping = new InvariantCultureIgnoreCaseDictionary<List<String>>();
                String[] maps = mappingTextLine.SplitAndRemoveEmptyEntries('{', '}', '[', ']', '<', '>');
                foreach (String t1 in maps)
                {
                    if (String.IsNullOrWhiteSpace(t1)) continue;
                    String[] t2 = t1.SplitAndRemoveEmptyEntries(':', '=', ';', ',');
                    if (t2.Length == 0)
                    {
                        continue;
                    }
                    String propertyNameToMapTo = t2[0];
                    // Clearing the target token lets the filter below drop it, leaving only the
                    // sources.
                    t2[0] = null;
                    // A target that appears in two groups gets the union of both source lists,
                    // with duplicates that differ only in case removed.
                    List<string> alreadyExists = mapping[propertyNameToMapTo, null];
                    if (alreadyExists == null)
                    {
                        mapping[propertyNameToMapTo] = t2.Where(x => (x.IsNullOrEmpty() == false)).DistinctInvariantCultureIgnoreCaseToListEx();
                    }
                    else
                    {
                        var newArray = t2.Where(x => (x.IsNullOrEmpty() == false)).DistinctInvariantCultureIgnoreCaseToListEx();
                        mapping[propertyNameToMapTo] = alreadyExists.Union(newArray).DistinctInvariantCultureIgnoreCaseToListEx();
                    }
                }
            }

            if ((mapping != null) && (mapping.Count == 0))
            {
                mapping = null;
            }

            retMapping = null;
            if (mapping != null)
            {
                retMapping =
                new InvariantCultureIgnoreCaseDictionary<List<ColumnPropertyMapEntry>>();

                foreach (var oneEntry in mapping)
                {
                    var propertyName = oneEntry.Key;
                    var mapFroms = oneEntry.Value;
                    // The property's own name is appended as a last-resort source, so a column
                    // already named like the target still maps.
                    if (mapFroms.Any(xxx => (xxx.CompareToInvariantCultureNoCase(propertyName) == 0)) == false)
                    {
                        mapFroms.Add(propertyName);
                    }

                    List<ColumnPropertyMapEntry> aryNewEntries = mapFroms
                        .Select(xxmapFrom => new {xxmapFrom, map=new ColumnPropertyMapEntry { MapFrom = xxmapFrom, MapTo = propertyName }})
                        .Select(a=> a.map.FluentNullSafeEval(xentry =>
                        {
                            String fromWithPounds = xentry.MapFrom;
                            // A name needs at least one character after "##"; a bare "##" keeps
                            // all numeric fields at -1 and is looked up by name.
                            if ((fromWithPounds != null) && (fromWithPounds.Length >= 3) && (fromWithPounds.StartsWith("##", StringComparison.InvariantCultureIgnoreCase)))
                            {
                                fromWithPounds = fromWithPounds.Substring(2);
                                // can either be literally a single number for csv col num, or two numbers back to back "4+12" which would be
                                // fixed length positional format starting at position 4 with length 12
                                var splitVal = (fromWithPounds).SplitAndRemoveEmptyEntries('+');
                                if (splitVal.Length == 1)
                                {
                                    // "##3" gives CsvColumnNumber1 3, while "##x" gives -1, so
                                    // that entry falls back to a lookup by name.
                                    xentry.CsvColumnNumber1 = splitVal[0].TryParseValueOrNullable<Int32>().GetValueOrDefault(-1);
                                    xentry.FieldStartPosition0 = -1;
                                    xentry.FieldMaxFixedLength = 0;
                                }
                                else if (splitVal.Length >= 2)
                                {
                                    xentry.CsvColumnNumber1 = -1;
                                    // The start is given one-based, so "##4+12" becomes
                                    // FieldStartPosition0 3 and FieldMaxFixedLength 12. A missing
                                    // or non-numeric part becomes 0, which gives a start of -1 or
                                    // a length of 0, and the mapper treats neither as fixed-width.
                                    xentry.FieldStartPosition0 = (splitVal[0].TryParseValueOrNullable<Int32>().GetValueOrDefault(0) - 1);
                                    xentry.FieldMaxFixedLength = splitVal[1].TryParseValueOrNullable<Int32>().GetValueOrDefault(0);
                                }
                            }
                        })
                        )
                        .ToList();
                    retMapping[propertyName] = aryNewEntries;

                }
            }
            return retMapping;
        }

        /// <summary>
        /// Parses the text as a double and passes it to DateTime.FromOADate. The integer part
        /// counts days from the OLE Automation base date and the fraction is the time of day, so
        /// 1.5 is noon of the day after the base. Text that does not parse returns fallbackValue.
        /// </summary>
        public static DateTime? ParseOleAutomationDate(String rawTextValueFromXlsxCell, DateTime? fallbackValue=default)
        {
            DateTime? retVal = fallbackValue;

            var temp = rawTextValueFromXlsxCell.TryParseValueOrNullable<Double>();
            if (temp != null)
            {
                retVal = DateTime.FromOADate(temp.Value);
            }
            return retVal;
        }


        /// <summary>
        /// Reads the text as a whole number of seconds, or of milliseconds when the flag is set,
        /// since the Unix epoch, and returns it as a UTC DateTime. Unparseable text keeps
        /// fallbackValue. For example, "86400" gives one day after the epoch; with
        /// assumeMillisecondsInstead it gives 86.4 seconds after.
        /// </summary>
        public static DateTime? ParseUnixEpochSeconds(String rawTextValueFromXlsxCell, DateTime? fallbackValue = default, bool assumeMillisecondsInstead=false)
        {
            DateTime? retVal = fallbackValue;

            var rawSecondsSinceUnixEpoc = rawTextValueFromXlsxCell.TryParseValueOrNullable<Int64>();
            if (rawSecondsSinceUnixEpoc != null)
            {
                
                // Values beyond the range DateTimeOffset accepts keep the fallback.
                DateTimeOffset rtVal1;
                try
                {
                    rtVal1 = assumeMillisecondsInstead ? DateTimeOffset.FromUnixTimeMilliseconds(rawSecondsSinceUnixEpoc.Value)
                        : DateTimeOffset.FromUnixTimeSeconds(rawSecondsSinceUnixEpoc.Value);
                }
                catch (ArgumentOutOfRangeException)
                {
                    return retVal;
                }
                DateTime rtVal2 = rtVal1.UtcDateTime;
                // Dates outside the years 1582 to 2999 keep the fallback. For example,
                // "-20000000000" seconds lands roughly 634 years before the epoch and is rejected
                // here, not by DateTimeOffset.
                if (rtVal2.Year.IsBetween(1582,2999))
                {
                    retVal = rtVal2;
                }
            }
            return retVal;
        }
    }


}
