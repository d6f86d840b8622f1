/*
 * Holds one parsed input row and turns it into a keyed output record. The cells are kept twice: in
 * a case-insensitive Dictionary keyed by column name, and in a Values list whose element 0 is
 * skipped, so cell N sits at index N. GetColumnPropertyMappingFromRawIniEntry parses a mapping
 * text into per-target lists of ColumnPropertyMapEntry.
 * MapToDataTransformModelUsingMappingDictionary then walks those lists against this row's
 * Dictionary and Values. The static helpers turn raw cell text into DateTime values, returning a
 * caller-supplied fallback when the text does not convert.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.Common.Class;

public class ReadRowResult
{
    /// <summary>
    /// One-based row number; IsValid needs it above zero.
    /// </summary>
    public int RowIndex1 { get; set; } = 0;
    public InvariantCultureIgnoreCaseDictionary Dictionary { get; set; } = null;
    /// <summary>
    /// Keys starting with "##" are always dropped, except a key equal to "##" itself, which is kept
    /// only when includePoundPoundPseudoColumn is true. Returns an empty array when Dictionary is
    /// null.
    /// </summary>
    public virtual string[] GetDictionaryKeys(bool includePoundPoundPseudoColumn)
    {
        var dict = Dictionary;
        if (dict == null) return new string[0];

        var arrKeys = includePoundPoundPseudoColumn
            ? dict.Keys.Where(xx => xx.IsEqualToAny(StringComparison.InvariantCultureIgnoreCase, "##")
                || !xx.StartsWith("##", StringComparison.InvariantCultureIgnoreCase)).ToArray()
            : dict.Keys.Where(xx => !xx.StartsWith("##", StringComparison.InvariantCultureIgnoreCase)).ToArray();

        return arrKeys;
    }

    /// <summary>
    /// Index 0 is a placeholder, so "##3" addresses Values[3]; GetValuesAsZeroBasedIndex removes
    /// that slot.
    /// </summary>
    public IList<object> Values { get; set; } = null;
    /// <summary>
    /// Returns null only for a null columnName; otherwise returns this so calls can be chained,
    /// even when nothing matched.
    /// </summary>
    public ReadRowResult ChangeValueFor(string? columnName, string? newVal)
    {
        if (columnName == null) return null;

        var d = Values;
        if (d != null)
        {
            // "##N" names a cell by number: "##2" writes Values[2]. Index 0, an N that does not
            // parse (-1), or an N past the end leave Values unchanged.
            if (columnName.Length >= 3 && columnName.StartsWith("##"))
            {
                var idx1 = columnName.Substring(2).TryParseValueOrNullable<int>().GetValueOrDefault(-1);
                if (idx1 >= 1 && idx1 < d.Count)
                {
                    d[idx1] = newVal;
                }
            }
        }

        var dict = Dictionary;
        if (dict != null)
        {
            // Only an existing key is updated; an unknown name never adds an entry.
            if (dict.ContainsKey(columnName)) dict[columnName] = newVal;
        }

        return this;
    }
    /// <summary>
    /// Returns a copy without the index-0 slot, so four Values give three elements. Returns null
    /// for null or empty Values; a single-element Values gives an empty array.
    /// </summary>
    public virtual IList<object> GetValuesAsZeroBasedIndex()
    {
        IList<object> obj = Values;
        object[] arr = obj as object[] ?? obj?.ToArray();
        if (arr == null) return null;

        int len = arr.Length;
        if (len <= 0) return null;

        var result = new object[len - 1];
        Array.Copy(arr, 1, result, 0, (len - 1));

        return result;
    }

    public bool IsValid
    {
        get
        {
            // A row needs a positive row number and both cell stores set before it can be mapped.
            bool b = RowIndex1 > 0
                   && Dictionary != null
                   && this.Values != null;

            return b;
        }
    }

    /// <summary>
    /// Returns default (null for these class types) for an invalid row. With no mapping, it copies
    /// the row's Dictionary as is. Otherwise it builds one output key per mapping target.
    /// </summary>
    public virtual TInvariantCultureIgnoreCaseDictionary MapToDataTransformModelUsingMappingDictionary<TInvariantCultureIgnoreCaseDictionary>(InvariantCultureIgnoreCaseDictionary<List<ColumnPropertyMapEntry>> mapping, bool forceFinalKeyToLowerCase)
        where TInvariantCultureIgnoreCaseDictionary : Dictionary<string, object>, new()
    {
        TInvariantCultureIgnoreCaseDictionary toTransformDict = default;

        if (!IsValid)
        {
            return default;
        }
        if (mapping == null || mapping.Count == 0)
        {
            toTransformDict = new TInvariantCultureIgnoreCaseDictionary();
            toTransformDict.AddKeyValuePairs(Dictionary, true);
        }
        else
        {
            var dict = Dictionary;

            toTransformDict = new TInvariantCultureIgnoreCaseDictionary();
            foreach (var kvp in mapping)
            {
                string mapToKey = kvp.Key;
                var mapFroms = kvp.Value;

                object valueToMap = null;
                object cannotBePoppedValue = null;
                // Entries are tried in list order. The first entry that yields a value other than
                // null, DBNull or an empty string wins, and the loop stops.
                foreach (var columnPropertyMapEntry in mapFroms)
                {
                    //csv fixed width pseudo column pound pound notation will overwrite and take priority
                    if (columnPropertyMapEntry.CsvColumnNumber1 >= 0)
                    {
                        // In this branch csvColumnRef is never negative, so the cell is read from
                        // Values by its one-based number.
                        int csvColumnRef = columnPropertyMapEntry.CsvColumnNumber1;
                        valueToMap = csvColumnRef < 0 ? dict[columnPropertyMapEntry.MapFrom, null] : Values.ElementAtEx(csvColumnRef, null);
                    }
                    else if (columnPropertyMapEntry.FieldMaxFixedLength > 0
                             && columnPropertyMapEntry.FieldStartPosition0 >= 0)
                    {
                        // Fixed-width entries read the dictionary under the target name MapTo, not
                        // MapFrom.
                        valueToMap = dict[columnPropertyMapEntry.MapTo, null];
                    }
                    else
                    {
                        valueToMap = dict[columnPropertyMapEntry.MapFrom, null];
                    }

                    // When the positional or fixed-width lookup gives nothing, the source column
                    // name is tried as a second chance.
                    if (valueToMap == null || valueToMap == DBNull.Value)
                    {
                        valueToMap = dict[columnPropertyMapEntry.MapFrom, null];
                    }

                    if (valueToMap == null || valueToMap == DBNull.Value)
                    {
                        continue;
                    }

                    if (valueToMap is string s)
                    {
                        if (s.Length == 0)
                        {
                            continue;
                        }
                    }

                    cannotBePoppedValue = valueToMap;
                    break;
                }

                // Each target key is written even when no entry produced a value, and in that case
                // it is stored as null.
                if (forceFinalKeyToLowerCase) mapToKey = mapToKey.ToLowerInvariant();

                (toTransformDict)[mapToKey] = valueToMap == DBNull.Value ? null : cannotBePoppedValue;
            }
        }

        return toTransformDict;
    }

    /// <summary>
    /// One source for a target column. The three numeric properties use -1 for "not set";
    /// GetColumnPropertyMappingFromRawIniEntry fills them from "##" source names.
    /// </summary>
    public class ColumnPropertyMapEntry
    {
        public string MapFrom { get; set; }
        public string MapTo { get; set; }

        public override string ToString() => MapTo;

        public int CsvColumnNumber1 { get; set; } = -1;

        public int FieldStartPosition0 { get; set; } = -1;

        public int FieldMaxFixedLength { get; set; } = -1;
    }
    /// <summary>
    /// Returns null when the text is null or empty, or when it yields no entries. Example:
    /// "{Name:##2,FullName}[Code=##5+3]" gives target Name with sources ##2, FullName and Name, and
    /// target Code with sources ##5+3 and Code.
    /// </summary>
    public virtual InvariantCultureIgnoreCaseDictionary<List<ColumnPropertyMapEntry>> GetColumnPropertyMappingFromRawIniEntry(string mappingTextLine)
    {
        InvariantCultureIgnoreCaseDictionary<List<string>> intermediateMapping = null;

        if (!mappingTextLine.IsNullOrEmpty())
        {
            intermediateMapping = new InvariantCultureIgnoreCaseDictionary<List<string>>();

            // Any bracket character separates entries, so "{a:b}[c:d]" and "<a:b><c:d>" give the
            // same two entries.
            var allMappingKeys = mappingTextLine.SplitAndRemoveEmptyEntries("{}[]<>".ToCharArray());
            foreach (var mappingEntry in allMappingKeys)
            {
                if (string.IsNullOrWhiteSpace(mappingEntry))
                {
                    continue;
                }

                // Within an entry, ':', '=', ';' and ',' all separate tokens. The first token is
                // the target and the rest are its sources.
                var individualCommaDelimited = mappingEntry.SplitAndRemoveEmptyEntries(new char[] { ':', '=', ';', ',' });
                if (individualCommaDelimited.Length == 0) continue;


                var mapToColumn = individualCommaDelimited[0];

                // Clearing the target token keeps it out of its own source list; the IsNullOrEmpty
                // filter below removes the null.
                individualCommaDelimited[0] = null; //make sure not added

                var existingList = intermediateMapping[mapToColumn, null];

                // A target named again in a later entry has its sources merged, without
                // case-insensitive duplicates.
                if (existingList == null)
                {
                    intermediateMapping[mapToColumn] = individualCommaDelimited.Where(x => !x.IsNullOrEmpty()).DistinctInvariantCultureIgnoreCaseToListEx();
                }
                else
                {
                    var sanitizedList = individualCommaDelimited.Where(x => !x.IsNullOrEmpty()).DistinctInvariantCultureIgnoreCaseToListEx();

                    intermediateMapping[mapToColumn] = existingList.Union(sanitizedList).DistinctInvariantCultureIgnoreCaseToListEx();
                }
            }
        }

        if (intermediateMapping != null && intermediateMapping.Count == 0) intermediateMapping = null;

        InvariantCultureIgnoreCaseDictionary<List<ColumnPropertyMapEntry>> allParsedMappings = null;
        if (intermediateMapping != null)
        {
            allParsedMappings = new InvariantCultureIgnoreCaseDictionary<List<ColumnPropertyMapEntry>>();

            foreach (var mapping in intermediateMapping)
            {
                string xxkey = mapping.Key;

                var obb = mapping.Value;
                // The target's own name is appended as a last source when absent, so a column
                // already carrying that name serves as the final candidate.
                if (!obb.Any(yy => xxkey.CompareToInvariantCultureNoCase(yy) == 0)) obb.Add(xxkey);

                allParsedMappings[xxkey] = obb.Select(
                        xxmapFrom => new
                        {
                            xxmapFrom, xxmap = new ColumnPropertyMapEntry
                            {
                                MapFrom = xxmapFrom,
                                MapTo = xxkey
                            }
                        })
                    .Select(a =>
                    {
                        return a.xxmap.FluentNullSafeEval(xentry =>
                        {
                            var c = xentry.MapFrom;
                            // A bare "##" is too short to be parsed and is left as a plain column
                            // name.
                            if (c is { Length: >= 3 }
                                && c.StartsWith("##", StringComparison.InvariantCultureIgnoreCase))
                            {
                                c = c.Substring(2);
                                var cspecial = c.SplitAndRemoveEmptyEntries('+');
                                if (cspecial.Length == 1)
                                {
                                    // "##7" sets CsvColumnNumber1 7. A number that does not parse
                                    // gives -1, and MapTo... then treats the entry as a plain
                                    // name.
                                    xentry.CsvColumnNumber1 = cspecial[0].TryParseValueOrNullable<int>().GetValueOrDefault(-1);
                                    xentry.FieldStartPosition0 = -1;
                                    xentry.FieldMaxFixedLength = 0;
                                }
                                else if (cspecial.Length >= 2)
                                {
                                    // "##5+3" means a one-based start of 5 and a length of 3,
                                    // stored as FieldStartPosition0 4 and FieldMaxFixedLength 3.
                                    xentry.CsvColumnNumber1 = -1;
                                    xentry.FieldStartPosition0 = cspecial[0].TryParseValueOrNullable<int>().GetValueOrDefault(0) - 1;
                                    xentry.FieldMaxFixedLength = cspecial[1].TryParseValueOrNullable<int>().GetValueOrDefault(0);
                                }
                            }
                        }
                        );
                    }
                )
                .ToList()//Deferred execution so just call .ToList()
                ;

            }
        }
        return allParsedMappings;
    }

    // ReSharper disable once InconsistentNaming
    public static DateTime? ParseOleAutomationDate(string rawTextValueFromXlsxCell, DateTime? fallbackValue = null)
    {
        // Text that does not parse as a double returns fallbackValue unchanged.
        var rt = fallbackValue;

        var dbl = rawTextValueFromXlsxCell.TryParseValueOrNullable<double>();
        if (dbl != null)
        {
            rt = DateTime.FromOADate(dbl.Value);
        }

        return rt;
    }

    /// <summary>
    /// Reads the text as whole seconds since the Unix epoch, or as milliseconds when
    /// assumeMillisecondsInstead is set. "86400" in seconds, or "86400000" in milliseconds, is one
    /// day after the epoch. The result comes from UtcDateTime, so it is UTC.
    /// </summary>
    public static DateTime? ParseUnixEpochSeconds(string rawTextValueFromXlsxCell, DateTime? fallbackValue = null, bool assumeMillisecondsInstead = false)
    {
        var rt = fallbackValue;

        var x = rawTextValueFromXlsxCell.TryParseValueOrNullable<long>();
        if (x != null)
        {
            // Values beyond the DateTimeOffset range, like a failed parse, return the fallback.
            DateTimeOffset dtOffset;
            try { dtOffset = assumeMillisecondsInstead ? DateTimeOffset.FromUnixTimeMilliseconds(x.Value) : DateTimeOffset.FromUnixTimeSeconds(x.Value); }
            catch (ArgumentOutOfRangeException) { return rt; }
            var dt = dtOffset.UtcDateTime; 
            // 1970 - 388 is 1582. Dates outside the 1582 to 2999 year range leave fallbackValue in
            // place.
            if (dt.Year.IsBetween(1970 - 388, 2999)) rt = dt;
        }

        return rt;
    }
}
