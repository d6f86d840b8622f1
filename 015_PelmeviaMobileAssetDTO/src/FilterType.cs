/*
 * Interprets the free-text filter operators sent by a grid and turns Kendo DynamicLinq filters
 * into these filter objects. FilterModel recognises an operator by matching it, ignoring case,
 * against lists of aliases and patterns. From the operator and value it can produce a SQL
 * relational operator and an escaped LIKE pattern, or choose one of several caller-supplied LINQ
 * predicates. GetSuggestedSqlRelationalOperator may rewrite Operator to a canonical form, so
 * anything that classifies the operator after it is called sees the rewritten text. The implicit
 * conversions copy Field, Operator and Value, and TopLevelFilterType flattens nested Kendo groups
 * into one list.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using Pelmevia.MobileAsset.Model;
using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;
using Newtonsoft.Json;
using Pelmevia.MobileAsset.DTO.Grids;
#endregion
namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// A filter with one field, operator and value, plus helpers that read the free-text operator
    /// and map it to SQL or LINQ.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)] // for 'out bound' serialization.
    public class FilterModel : FilterFlatModel
    {
        // instantiator
        public FilterModel () { }

        /// <summary>
        /// Alias lists for the comparison operators. GetSuggestedSqlRelationalOperator matches them
        /// against the whole operator, ignoring case, and maps every alias in a list to one
        /// canonical symbol.
        /// </summary>
        public static  readonly string[] OPERATOR_GREATER_THAN = new string[] { ">", ">>", "GT", "GreaterThan", "GreaterThen", "Greater Than", "Greater Then", "isGreaterThan" };
        public static readonly string[] OPERATOR_LESS_THAN = new string[] { "<", "<", "lt", "lessThan", "LessThen", "LESS Than", "Less Then", "isLessThan" };

        public static readonly string[] OPERATOR_GREATER_THAN_OR_EQUAL_TO = new string[] { ">=", ">>=", "=>", "GTEQ", "GreaterThanOrEqual", "isGreaterThanOrEqual", "GreaterThanOrEquals", "isGreaterThanOrEquals", "GreaterThanOrEqual", "isGreaterThanOrEqualTo", "GreaterThanOrEqualsTo", "isGreaterThanOrEqualsTo" };
        public static readonly string[] OPERATOR_LESS_THAN_OR_EQUALS_TO = new string[] { "<=", "<<=", "=<", "LTEQ", "LessThanOrEqual", "isLessThanOrEqual", "LessThanOrEquals", "isLessThanOrEquals", "LessThanOrEqual", "isLessThanOrEqualTo", "LessThanOrEqualsTo", "isLessThanOrEqualsTo" };

        /// <summary>
        /// True for an exact equality alias, or for an operator containing an "in" or "contain"
        /// style substring but not "Not" in any case. For example, "IsIn" gives true, while
        /// "DoesNotContain" and a null operator give false.
        /// </summary>
        public bool IsThisAnEqualityOrContainedSetFilterOperator() {
            string op = this.Operator;
            bool usage_presumedTrue = false;
            if (op != null) {
                usage_presumedTrue = IsThisAnEqualityOperator();
                //https://technet.microsoft.com/en-us/library/ms177650(v=sql.105).aspx
                usage_presumedTrue |= op.ContainsAnySubstringEx(System.StringComparison.OrdinalIgnoreCase, "isin", "is in", "is.in", "is equal", "isequal", "contain") && !op.ContainsAnySubstringEx(System.StringComparison.OrdinalIgnoreCase, "Not");
            }
            return (usage_presumedTrue);
        } // end IsThisAnEqualityOrContainedSetFilterOperator()

        /// <summary>
        /// Returns an empty list when Value is null or not enumerable, and skips null elements. A
        /// string value is itself enumerable, so "abc" yields "a", "b", "c".
        /// </summary>
        public virtual List<string> GetFilterValueAsStringList() {
            List<string> filterValueList = new List<string>();
            System.Collections.IEnumerable hopefullyIsEnum = this.Value as System.Collections.IEnumerable;
            if (hopefullyIsEnum != null) {
                foreach (var vv in hopefullyIsEnum) {
                    if (vv != null) filterValueList.Add(vv.ToString()); // as needed.
                } // end foreach
            } // end if
            return (filterValueList);
        } // end GetFilterValueAsStringList()


        /// <summary>
        /// Starts at -1 until a caller sets an index.
        /// </summary>
        public int ListIndex0 { get; set; } = -1; // zero-based for now.

        /// <summary>
        /// Applies the caller predicate that matches the operator and returns the matching primary
        /// keys, plus a flag. When the flag is false, the keys are the positive matches of a
        /// negated operator, and the caller must treat them as the set to exclude.
        /// </summary>
        public virtual ValueTuple<IQueryable<TPrimaryKeyId>, bool> ApplyWhereClauseToResolveForeignKeyLinqQuery<T, TPrimaryKeyId>
            (IQueryable<T> query
            , Expression<Func<T, TPrimaryKeyId>> primaryKeySelector
            , Expression<Func<T, bool>> whereEqualTo
            , Expression<Func<T, bool>> whereStringStartsWith
            , Expression<Func<T, bool>> whereStringEndsWith
            , Expression<Func<T, bool>> whereStringContains
            , Expression<Func<T, bool>> whereStringFieldIsEmpty
            , bool shouldReturnNullIfBadRelationalOperator = true
            )
            where T : class
            where TPrimaryKeyId :  struct /* not compatible with Nullable<TPrimaryKeyId> as of C# 7.3.1 IL compiler... arguably impossible*/
        {
            FilterModel localFilter = this;

            var localOp               = (localFilter.Operator ?? "");
            // An empty or null operator gives no query and a false flag, the same as a negated
            // result.
            if (localOp.IsNullOrEmpty()) return ValueTuple.Create((IQueryable<TPrimaryKeyId>)null, false);

            // The marker only sets this flag. It is passed through FluentNullSafeEval on every
            // negated branch so that Item2 comes back false.
            var boolFalseJustUnableToComply = false;
            Action<IQueryable<T>> markNotOperatorApplied = appliedQuery => {
                boolFalseJustUnableToComply = true; // a 'hit' is a 'miss'
            };

            IQueryable<T> nextQuery;
            if (localFilter.IsThisAnEqualityOperator()) {
                nextQuery = query.Where(whereEqualTo);
            } else if (localFilter.IsThisAnInEqualityOperatorAkaNotEqualTo()) {
                // A not-equal filter runs the equality predicate, so the keys found are the ones
                // to leave out.
                nextQuery = query.Where(whereEqualTo).FluentNullSafeEval(markNotOperatorApplied);
            } else if (localOp.ContainsAllPatternsSequentially(StringComparison.OrdinalIgnoreCase, "is", "not", "empty")) {
                nextQuery = query.Where(whereStringFieldIsEmpty).FluentNullSafeEval(markNotOperatorApplied);
            } else if (localOp.ContainsAllPatternsSequentially(StringComparison.OrdinalIgnoreCase, "is", "empty")) {
                nextQuery = query.Where(whereStringFieldIsEmpty);
            } else if (localOp.Contains("start", StringComparison.OrdinalIgnoreCase)) {
                nextQuery = query.Where(whereStringStartsWith);
            } else if (localOp.Contains("ENDS", StringComparison.OrdinalIgnoreCase)) {
                nextQuery = query.Where(whereStringEndsWith);
            } else if (localOp.ContainsAllPatternsSequentially(StringComparison.OrdinalIgnoreCase, "Not", "Contain")) {
                nextQuery = query.Where(whereStringContains).FluentNullSafeEval(markNotOperatorApplied);
            } else if (localOp.Contains("Contain", StringComparison.OrdinalIgnoreCase)) {
                nextQuery = query.Where(whereStringContains);
            } else {
                // unsupported/unrecognized operator
                nextQuery = shouldReturnNullIfBadRelationalOperator ? null : query;
            } // end if

            // Only the key column is projected, so the result can be used as a subquery over
            // foreign keys.
            IQueryable<TPrimaryKeyId> primaryKeyFilterSubset = nextQuery != null ? nextQuery.Select(primaryKeySelector) : null;
            return ValueTuple.Create(primaryKeyFilterSubset, !boolFalseJustUnableToComply);
        } // end ApplyWhereClauseToResolveForeignKeyLinqQuery()

        /// <summary>
        /// Exact whole-string match, ignoring case, against the base EqualsTo constant and the
        /// listed aliases. Spaces are kept here, so "equal to" does not match.
        /// </summary>
        public bool IsThisAnEqualityOperator()
        {
            string op = this.Operator;
            bool usage_presumedTrue = false;
            if (op != null)
            {
                usage_presumedTrue = op.IsEqualToAny(StringComparison.OrdinalIgnoreCase, EqualsTo, "=", "equal", "equalTo", "equalsTo", "equals", "isEqualTo", "isEqualsTo");
            }
            return (usage_presumedTrue);
        } // end IsThisAnEqualityOperator
        public bool IsThisAnInEqualityOperatorAkaNotEqualTo()
        {
            string op = this.Operator;
            bool usage_presumedTrue = false;
            if (op != null)
            {
                // Spaces are removed first, so "Not Equal To" becomes "NotEqualTo" and matches.
                usage_presumedTrue = op.Replace(" ", "").IsEqualToAny(StringComparison.OrdinalIgnoreCase, NotEquals, "<>", "><", "notEqual", "NotEqualTo", "NotEqualsTo", "NotEquals", "isNotEqualTo", "isNotEqualsTo");
            }
            return (usage_presumedTrue);
        } // end IsThisAnInEqualityOperatorAkaNotEqualTo
        // and hack.. avoid radical refactoring
        // https://stackoverflow.com/questions/24619007/escaping-special-characters-for-sql-like-statement-in-c-sharp
        // -- this is just a bit of help/hint so we don't have to replicate 'fancy' operator algorithms in c# -> SQL
        public virtual string GetEscapedSqlLikeOperatorLiteralPatternString(string suggestedSqlLikeOperator, char escapeChar = '~')
        {
            // Uses this filter's Value as the text to escape.
            return (GetEscapedSqlLikeOperatorLiteralPatternString(suggestedSqlLikeOperator, this.Value, escapeChar));
        } // end GetEscapedSqlLikeOperatorLiteralPatternString()

        /// <summary>
        /// Builds a LIKE pattern from the value for the LIKE-family strings that
        /// GetSuggestedSqlRelationalOperator returns. Any other operator, or a null or empty value,
        /// gives null. For example, "LIKE" with value "50%_off" and '~' gives "%50~%~_off%".
        /// </summary>
        public static string GetEscapedSqlLikeOperatorLiteralPatternString(string suggestedSqlLikeOperator, object requestedFilterValue, char escapeChar)
        {
            // A control character (including '\0') or 255 cannot serve as the escape character, so
            // '~' is used in its place. The SQL that uses the pattern needs an ESCAPE clause
            // naming the same character.
            if (char.IsControl(escapeChar) || escapeChar == default(char) || 255 == escapeChar) {
                escapeChar = '~';
            } // end if

            string escapedLikeOperatorPatternString = null;
            if (suggestedSqlLikeOperator.IsEqualToAny(StringComparison.OrdinalIgnoreCase, "LIKE", "%LIKE", "LIKE%", "NOT LIKE", "NOTLIKE")) {
                string wQClauseFilterValuePatternString = requestedFilterValue != null ? requestedFilterValue.ToString() : null;
                if (!string.IsNullOrEmpty(wQClauseFilterValuePatternString)) {
                    var patternCharAry = wQClauseFilterValuePatternString.ToCharArray();
                    var returnValue = new StringBuilder();
                    // An operator ending in '%' ("LIKE%") means "starts with", so no leading
                    // wildcard is added. "LIKE%" with "ab" gives "ab%".
                    if (suggestedSqlLikeOperator[suggestedSqlLikeOperator.Length - 1] != SQL_LIKE_CHAR_MULTI_WC) {
                        returnValue.Append(SQL_LIKE_CHAR_MULTI_WC);
                    } // end if
                    foreach (var currentChar in patternCharAry) {
                        // Literal % and _ in the value get the escape character in front, so they
                        // match themselves instead of acting as wildcards.
                        if (currentChar == SQL_LIKE_CHAR_MULTI_WC || currentChar == SQL_LIKE_CHAR_SINGLE_WC) {
                            returnValue.Append(escapeChar);
                        } // end if
                        returnValue.Append(currentChar);
                    } // end foreach
                    // An operator starting with '%' ("%LIKE") means "ends with", so no trailing
                    // wildcard is added. "%LIKE" with "ab" gives "%ab".
                    if (suggestedSqlLikeOperator[0] != SQL_LIKE_CHAR_MULTI_WC) {
                        returnValue.Append(SQL_LIKE_CHAR_MULTI_WC);
                    } // end if
                    escapedLikeOperatorPatternString = returnValue.ToString();
                } // end if
            } // end if
            return (escapedLikeOperatorPatternString);
        } // end GetEscapedSqlLikeOperatorLiteralPatternString()

        /// <summary>
        /// Clears the two fields that IsThisFilterInvalidatedOrJustPlainSmellBad tests, so a filter
        /// cleared here always reports invalid.
        /// </summary>
        public void InvalidateThis()
        {
            Operator = null;
            PropertyName = null;
        } // end InvalidateThis()

        public bool IsThisFilterInvalidatedOrJustPlainSmellBad()
        {
            // A whitespace-only property name or operator counts as missing, the same as null.
            if (string.IsNullOrWhiteSpace(this.PropertyName) || string.IsNullOrWhiteSpace(this.Operator)) return true;
            // else
            return false;
        } // end IsThisFilterInvalidatedOrJustPlainSmellBad();

        public const string SQL_LIKE_OPERATOR = "LIKE";
        public const string SQL_EQUALS_TO_OPERATOR = "=";
        public const string SQL_NOT_EQUALS_TO_OPERATOR = "<>";

        public const char SQL_LIKE_CHAR_MULTI_WC = '%';
        public const char SQL_LIKE_CHAR_SINGLE_WC = '_';

        /// <summary>
        /// Maps the operator to a SQL operator string, or null when it is empty or unknown. Several
        /// branches also rewrite this.Operator to a canonical spelling, so calling this changes
        /// what the other classifiers see later. The branch order matters because the pattern tests
        /// overlap: not-equal before equal, and "not in list" before "in list".
        /// </summary>
        public virtual string GetSuggestedSqlRelationalOperator() {
            string opStr = this.Operator;
            if (string.IsNullOrEmpty(opStr)) opStr = null;
            else if (this.IsThisAnInEqualityOperatorAkaNotEqualTo()) opStr = SQL_NOT_EQUALS_TO_OPERATOR;
            else if (this.IsThisAnEqualityOperator()) opStr = SQL_EQUALS_TO_OPERATOR;
            else if (opStr.ContainsAllPatternsSequentially(StringComparison.OrdinalIgnoreCase, "is", "not", "in", "list")) {
                opStr = "NOT IN";
            } else if (opStr.ContainsAllPatternsSequentially(StringComparison.OrdinalIgnoreCase, "is", "in", "list")) {
                opStr = "IN";
            } else if (opStr.ContainsAllPatternsSequentially(StringComparison.OrdinalIgnoreCase, "Not", "Contain")) opStr = "NOT LIKE";
            else if (opStr.ContainsAllPatternsSequentially(StringComparison.OrdinalIgnoreCase, "Not", "LIKE")) {
                opStr = "NOT LIKE";
                // Rewriting "Not Like" to "NotContain" lets
                // ApplyWhereClauseToResolveForeignKeyLinqQuery's "Not", "Contain" branch recognise
                // it later.
                this.Operator = "NotContain";
            } else if (
                opStr.ContainsAllPatternsSequentially(StringComparison.OrdinalIgnoreCase, "Start", "With")) opStr = "LIKE%";
            else if (
                opStr.ContainsAllPatternsSequentially(StringComparison.OrdinalIgnoreCase, "END", "With")) opStr = "%LIKE";
            else if (opStr.StartsWithAnyEx(StringComparison.OrdinalIgnoreCase, "Contain", "Like", "Is Like", "IsLike")) {
                // Contain and Like spellings are normalised to the base Contains constant and
                // become a plain "LIKE", which GetEscapedSqlLikeOperatorLiteralPatternString wraps
                // in % on both sides.
                this.Operator = Contains;
                opStr = SQL_LIKE_OPERATOR;
            } else if (opStr.IsEqualToAny(StringComparison.OrdinalIgnoreCase, OPERATOR_GREATER_THAN)) { opStr = ">"; this.Operator = ">"; }
            else if (opStr.IsEqualToAny(StringComparison.OrdinalIgnoreCase, OPERATOR_GREATER_THAN_OR_EQUAL_TO)) { opStr = GreaterThanOrEqual; this.Operator = GreaterThanOrEqual; }
            else if (opStr.IsEqualToAny(StringComparison.OrdinalIgnoreCase, OPERATOR_LESS_THAN)) { opStr = "<"; this.Operator = "<"; }
            else if (opStr.IsEqualToAny(StringComparison.OrdinalIgnoreCase, OPERATOR_LESS_THAN_OR_EQUALS_TO)) { opStr = LessThanOrEqual; this.Operator = LessThanOrEqual; }
            else
            { 
                // Empty input was already handled at the top, so reaching here means no alias or
                // pattern matched.
                opStr = null; /* allegedly invalid or unrecognized operator... we are already tested for 'emptiness' at top of this method.*/ 
            }
            return (opStr);
        } // end GetSuggestedSqlRelationalOperator

        public static implicit operator FilterModel(Kendo.DynamicLinq.Filter filter) {
            // Copies only Field, Operator and Value. Logic and any nested filters are not carried
            // over, and a null filter gives null.
            FilterModel useFilter = filter == null ? null : new FilterModel { Field = filter.Field, Operator = filter.Operator, Value = filter.Value };
            return (useFilter);
        } // end implicit conversion : Kendo.DynamicLinq.Filter --> FilterModel
    } // end class FilterModel

    /// <summary>
    /// A plain list of FilterModel that a list of Kendo filters converts into.
    /// </summary>
    public class FilterTypeCollection : List<FilterModel> 
    {
        public static implicit operator FilterTypeCollection(List<Kendo.DynamicLinq.Filter> filters) {
            FilterTypeCollection filtersConverted = new FilterTypeCollection();
            if (filters != null) {
                // A null input list gives an empty collection. Null entries and entries with an
                // empty Field or Operator are dropped, so three filters with one missing an
                // operator give two models.
                var filtersHydrated = filters.Where(xx => xx != null && !string.IsNullOrEmpty(xx.Field) && !string.IsNullOrEmpty(xx.Operator)).Select(xx => new FilterModel { Field = xx.Field, Operator = xx.Operator, Value = xx.Value });
                filtersConverted.AddRange(filtersHydrated);
            }
            return (filtersConverted);
        } // end implicit conversion : List<Kendo.DynamicLinq.Filter> --> FilterTypeCollection
    } // end class FilterTypeCollection

    /// <summary>
    /// The data-member names set the lower-case field, operator, value, logic and filters keys used
    /// when the type is serialized.
    /// </summary>
    [DataContract(IsReference = true)]
    public class TopLevelFilterType {

        [DataMember(Name = "field")]
        public string Field { get; set; }
        [DataMember(Name = "operator")]
        public string Operator { get; set; }
        [DataMember(Name = "value")]
        public object Value { get; set; }

        [DataMember(Name = "logic")]
        public string Logic { get; set; }

        /// <summary>
        /// Starts empty so that conversions can add to it without a null check.
        /// </summary>
        [DataMember(Name = "filters")]
        public FilterTypeCollection Filters { get; set; } = new FilterTypeCollection();

        public static implicit operator TopLevelFilterType(FilterModel filter)
        {
            // Leaves Logic null and Filters empty, because FilterModel carries neither.
            TopLevelFilterType resultFilter = filter == null ? null : new TopLevelFilterType { Field = filter.Field, Operator = filter.Operator, Value = filter.Value }; 
            return (resultFilter);
        } // end implicit conversion : FilterModel --> TopLevelFilterType

        public static implicit operator TopLevelFilterType(Kendo.DynamicLinq.Filter filter)
        {
            TopLevelFilterType resultFilter = filter == null ? null : new TopLevelFilterType { Field = filter.Field, Operator = filter.Operator, Value = filter.Value, Logic = filter.Logic };
            // Children and all their descendants are copied into one flat Filters list. A group that
            // is the only child gives its logic to the list; the logic of any other nested group has
            // no place in the flat list and is not kept.
            if (resultFilter != null && filter.Filters != null) {
                foreach (var kendoFilterListItem in filter.Filters) {
                    // Every child is added, including group nodes, which enter the list with
                    // whatever Field, Operator and Value they carry. Unlike the list conversion,
                    // no entry is skipped for an empty field or operator.
                    resultFilter.Filters.Add((FilterModel)kendoFilterListItem);
                    if (kendoFilterListItem?.Filters != null) {
                        // This assignment runs this same conversion, so a child group's deeper
                        // descendants are already flattened into subFilter.Filters before they are
                        // appended.
                        TopLevelFilterType subFilter = kendoFilterListItem;
                        resultFilter.Filters.AddRange(subFilter.Filters);
                        if (filter.Filters.Count() == 1) resultFilter.Logic = subFilter.Logic ?? resultFilter.Logic;
                    }
                }
            }
            return (resultFilter);
        } // end implicit conversion : Kendo.DynamicLinq.Filter --> TopLevelFilterType
    } // end class TopLevelFilterType
} // end Pelmevia.MobileAsset.DTO
