/*
 * Holds one grid data request and the operations that server-side query code uses to clean it up
 * and turn it into query criteria. The request carries a page size and number, a filter tree of
 * field/operator/value entries, an ordered sort list and a set of behavior flags. Incoming data
 * arrives through the [DataMember] setters (Sort, Filter, WorkingSiteIdCsvList), which replace
 * nulls and parse text into the private sort list, filter object and site id array that the other
 * methods read and change in place. Cleanup methods drop blank, duplicate or unknown entries. The
 * GetFiltersBy… methods claim matching filters, remove them from the model and return them as
 * LinqPredicateCriterion, so each later call sees only the filters still left. Static helpers
 * standardize operator spellings and widen a one-day date equality into a >= / < pair in UTC, and
 * most mutators return this so calls can be chained.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using Kendo.DynamicLinq;

using Newtonsoft.Json;
using Pelmevia.Common.Class;
using Pelmevia.Common.Class.PropertyDescriptors;
using Pelmevia.Common.ExtensionMethods;
using Pelmevia.MobileAsset.Model.Ext;
using Pelmevia.MobileAsset.Model;

using static Pelmevia.Common.ExtensionMethods.ReferenceTypeExtensionMethods;
using static Pelmevia.Common.ExtensionMethods.StringBuilderExtensionMethods;
using static Pelmevia.Common.ExtensionMethods.ValueTypeExtensionMethods;
using static System.StringSplitOptions;


namespace Pelmevia.MobileAsset.DTO
{
	using Pelmevia.Common.Class;
	using Pelmevia.Common.ExtensionMethods;
	using Pelmevia.MobileAsset.DTO;


	/// <summary>
	/// With [DataContract], both the data contract serializer and Json.NET include only members
	/// marked [DataMember]. The private sort list is therefore serialized, while
	/// CollectionPropertiesToExclude, PrimaryKeyIds, StaticModelEntityPrimaryKeyPropertyName and
	/// ExtendedSortSpecifications are left out.
	/// </summary>
	[Serializable, DataContract]
	public class GridRequestModel
	{
		public const int HUNDRED_MILLION = 100000000;
		public const int ONE_BILLION = 1000000000;
		public const int TWO_BILLION = 2000000000;
		/// <summary>
		/// These two are static fields rather than const, so a change made at run time is seen by
		/// every instance and by every caller that reads them.
		/// </summary>
		public static int INFINITY_AND_BEYOND_RECORD_COUNT_LIMIT = 2100000000;
		public static int CSV_EXPORT_BATCH_SIZE = 1000;

		public const int QUICK_FILTER_MODE_MAX_PAGE_SIZE = 10000;

		public const string WORKING_SITE_ID_PSEUDO_PROPERTY_NAME = "__WorkingSiteIdList_0xD3adBe0f";

		/// <summary>
		/// The WorkingSiteIdCsvList setter is the only writer. It holds either null or an ascending
		/// array of distinct ids greater than zero, and is never empty.
		/// </summary>
		private int[] _idsWorkingSiteIdCsvList;


		[DataMember]
		public Int64? TotalCountFromPriorFetch { get; set; }

		[DataMember]
		public int PageSize
		{
			get { return _fldPageSize; }
			set
			{
				// MinMax receives the bounds 0 and Int32.MaxValue, so a negative incoming page
				// size is not stored as is. IsGridPagerRequestInSpamReamingAttackMode reports any
				// stored value of 0 or less.
				_fldPageSize = value.MinMax(0, Int32.MaxValue);
			}
		}

		/// <summary>
		/// PageNumber is not validated here. The quick search methods raise values of 0 or less to
		/// 1, and IsGridPagerRequestInSpamReamingAttackMode reports them.
		/// </summary>
		[DataMember]
		public int PageNumber { get; set; }

		/// <summary>
		/// The getter returns the live sort list, so a caller's edits change the model. The setter
		/// turns null into an empty list and drops null entries and entries with blank names,
		/// without renumbering OrdinalIndex.
		/// </summary>
		public virtual List<SortCriteriaModel> ExtendedSortSpecifications
		{
			get{ return _sortCriteria; }
			set
			{
				var mysort = value ?? new List<SortCriteriaModel>();
				mysort = mysort.Where(x => x != null && !String.IsNullOrWhiteSpace(x?.PropertyNameOrLabel)).ToList();
				_sortCriteria = mysort;
			}
		}

		/// <summary>
		/// Sort entries whose names are properties of staticEntityBaseType are marked static and
		/// left alone. Other entries are treated as dynamic custom fields: their label is looked up
		/// in dcfLabelLookup and replaced by the numeric id that dcfIdSelector returns. Only the
		/// first four dynamic entries keep a name. Later ones are blanked and then removed from the
		/// list, so callers get at most four dynamic sorts. The returned id list is what the caller
		/// passes on as the dynamic sort slots.
		/// </summary>
		public virtual List<int> FixUpDynamicCustomSortFields<TDCFDefinition>(InvariantCultureIgnoreCaseDictionary<TDCFDefinition> dcfLabelLookup, Type staticEntityBaseType, Func<TDCFDefinition, int> dcfIdSelector) where TDCFDefinition : class
		{
			var rcFieldIdVector1 = new List<int>();

			if (_sortCriteria != null)
			{
				var dictStaticProps = staticEntityBaseType.GetPropertyDescriptorDictionary();

				foreach (var vector0 in _sortCriteria)
				{
					string propname = vector0?.PropertyNameOrLabel;

					if (String.IsNullOrWhiteSpace(propname))
						continue;

					// IsStaticField is set on every named entry here, whether or not the name
					// matches a static property, so later code can branch on it.
					vector0.IsStaticField = dictStaticProps.ContainsKey(propname);

					if (vector0.IsStaticField == false)
					{
						var definition = dcfLabelLookup[propname, null];
						// If no definition is found or there is no selector, the id is 0. That
						// entry is still renamed to "0" and kept, and it takes up one of the four
						// slots.
						var id = (definition != null && dcfIdSelector != null) ? dcfIdSelector(definition) : 0;

						if (rcFieldIdVector1.Count < 4)
						{
							rcFieldIdVector1.Add(id);
							// From here on, a dynamic sort entry holds its id as text (for example
							// "12") instead of its label. Name-based lookups that run after this
							// method see those ids.
							vector0.PropertyNameOrLabel = id.ToString();
						}
						else
						{
							// only the Top 4 CustomFields in the sort criteria have a chance of being sorted;
							// Now here is the step where I IGNORE all other sort criteria entries if their contents are dynamic properties
							// and we have already exeedded our max count of 4 allowed dynamic sort fields.

							vector0.PropertyNameOrLabel = null;
						}
					}
				}
			}

			// nuke any entries that have a null property name
			_sortCriteria = (_sortCriteria ?? new List<SortCriteriaModel>()).Where(xx => !String.IsNullOrWhiteSpace(xx?.PropertyNameOrLabel)).ToList();

			// sentinel padding
			if (rcFieldIdVector1.Count < 4) rcFieldIdVector1.Add(0);
			if (rcFieldIdVector1.Count < 4) rcFieldIdVector1.Add(0);
			if (rcFieldIdVector1.Count < 4) rcFieldIdVector1.Add(0);
			if (rcFieldIdVector1.Count < 4) rcFieldIdVector1.Add(0);

			// The result always has exactly four ids, with zeros in unused slots. For example,
			// sorts Name (static), Color (definition id 12) and Size (no definition) give [12, 0,
			// 0, 0], and the sort list becomes Name, 12, 0.
			return rcFieldIdVector1;
		}

		/// <summary>
		/// Maps each named sort entry to a Kendo Sort. A null IsSortAscending counts as "asc".
		/// Entries with empty names are skipped, not removed.
		/// </summary>
		public virtual IEnumerable<Sort> GetUICentricSortCriteria()
		{
			List<Sort> sort =
				_sortCriteria

					.Where(x => !String.IsNullOrEmpty(x?.PropertyNameOrLabel))
					.Select(xx => new Sort
					{
						Field = xx.PropertyNameOrLabel,
						Dir   = (xx.IsSortAscending ?? true) ? "asc" : "desc",
					})
					.ToList()
					;
			return sort;
		}

		/// <summary>
		/// Builds the same field/direction pairs as GetUICentricSortCriteria but as a
		/// SortCollection. It also replaces a null sort list on the model with an empty one, so the
		/// loop and later callers never meet null.
		/// </summary>
		public SortCollection GetSortCollection()
		{
			SortCollection mothafuckinSortCollection = new SortCollection();

			_sortCriteria = _sortCriteria ?? new List<SortCriteriaModel>();

			foreach (var sort in _sortCriteria)
			{
				if (!String.IsNullOrEmpty(sort.PropertyNameOrLabel))
				{
					mothafuckinSortCollection.Add(new SortModel
					{
						Field = sort.PropertyNameOrLabel,
						Dir   = (sort.IsSortAscending ?? true) ? "asc" : "desc",
					});
				}
			}
			return mothafuckinSortCollection;
		}



		[DataMember]
		public SortCollection Sort
		{
			set
			{
				// The setter has no getter counterpart. The incoming collection is replayed
				// through AddSortCriteria into the existing list after it has been cleared, so
				// OrdinalIndex restarts at 0 and duplicate field names (case-insensitive) keep
				// only their first occurrence.
				if ((object)_sortCriteria == value)
					return;

				var xx = value ?? new SortCollection();

				var collection = _sortCriteria;
				collection.Clear();

				foreach (SortModel x in xx)
				{
					// ascOrdescd is true only when Dir matches one of the descending spellings,
					// ignoring case. "DESC" gives isAscending false, while "asc", an empty Dir or
					// an unknown word gives true.
					bool? ascOrdescd = x?.Dir.IsEqualToAny(StringComparison.InvariantCultureIgnoreCase
																						  , "desc", "d", "des", "descend", "descending");

					AddSortCriteria(x?.Field, ascOrdescd == false);

				}
			}
		}

		[DataMember]
		public TopLevelFilterType Filter
		{
			get { return _filter; }
			set
			{
				// The setter never stores null: a missing filter object or a missing Filters
				// collection is replaced by an empty one, so other members can usually index
				// _filter.Filters directly.
				_filter         = value ?? new TopLevelFilterType();
				_filter.Filters = _filter.Filters ?? new FilterTypeCollection();
			}
		}

		/// <summary>
		/// Builds a Kendo filter tree whose top node always uses "and" logic. Child entries lacking
		/// a field or an operator are skipped. With no valid child, the result is null even if the
		/// top-level field is set.
		/// </summary>
		public Filter GetUICentricFilters()
		{
			Filter filterTop = new Filter
			{
				Logic = "and",
				Field = _filter.Field,
				Operator = _filter.Operator,
				Value = _filter.Value,
			};

			List<Filter> filterItems =
				_filter.Filters
					.Where(xx => !String.IsNullOrEmpty(xx.Field)
									  && !String.IsNullOrEmpty(xx.Operator))
					.Select(xx => new Filter()
					{
						Logic = "and",
						Field = xx.Field,
						Operator = xx.Operator,
						Value = xx.Value,
					})
					.ToList();

			if (filterItems.Count == 0)
			{
				filterTop = null;
			}
			else if (String.IsNullOrEmpty(filterTop.Field))
			{
				// When the top node has no field of its own, the last valid child is promoted into
				// it. For example, children A, B, C give a top of C with Filters [A, B], and a
				// single child A gives a top of A with no Filters.
				var last = filterItems[filterItems.Count - 1];

				filterTop.Field    = last.Field;
				filterTop.Operator = last.Operator;
				filterTop.Value    = last.Value;

				if (filterItems.Count == 0) filterItems = null; else filterItems.RemoveAt(filterItems.Count - 1);
			}

			if (filterTop != null)
			{
				filterTop.Filters = filterItems?.Count > 0 ? filterItems : null;
			}

			return filterTop;
		}

		public List<string> CollectionPropertiesToExclude { get; set; }



		/// <summary>
		/// Each name becomes a key mapped to true in a case-insensitive dictionary. A null
		/// CollectionPropertiesToExclude yields an empty dictionary instead of null.
		/// </summary>
		public virtual InvariantCultureIgnoreCaseDictionary<bool> GetCollectionPropertiesToExcludeDictionary()
		{
			return
				(InvariantCultureIgnoreCaseDictionary<bool>) CollectionPropertiesToExclude?.ToDictionaryEx<string, string, bool>(
																  () => new InvariantCultureIgnoreCaseDictionary<bool>(),
																	xstr => xstr,
																  xstr => true) ?? new InvariantCultureIgnoreCaseDictionary<bool>();
		}

		[DataMember]
		public virtual TimeZoneInfoId ClientUtcOffset { get; set; }

		/// <summary>
		/// Each member is a distinct single bit, so members combine with | and are tested with
		/// &amp;. None and Default are both 0, and bits such as 0, 1, 3 and 6 have no member.
		/// </summary>
		[Flags]
		public enum FilterBehaviorFlags : int
		{
			None = 0
			, Default = 0
			, IgnoreDynamicColumnFilters = 1 << 2
			, LogPrematerializationQuery = 1 << 4
			, RenderFiltersAndCountOnlyDoNotFetch = 1 << 5
			, UseRealNamesForCustomDynamicFields = 1 << 7
			, UsePrimaryKeyIdsInExclusionList = 1 << 8
			, SpecialQuickSearchFeature = 1 << 9
			, SpecialSubsetProjectionAlpha = 1 << 10
			, DoNotReturnDcfLabels = 1 << 11
			, FetchExtraDataFromSatellites = 1 << 15
			, FetchUpperRecord = 1 << 17
			, FetchNestedDetailRecords = 1 << 18
			, EnableOrElseNullDuringIEnumerableContainsRendering = 1 << 20
		}

		[DataMember]
		public virtual FilterBehaviorFlags FilterBehavior
		{
			get { return _filterBehaviorFlags; }
			set { _filterBehaviorFlags = value; }
		}



		/// <summary>
		/// Sets or clears the given bits without touching the others. For example, passing
		/// IgnoreDynamicColumnFilters with false removes bit 4 only.
		/// </summary>
		public virtual GridRequestModel EnableFilterBehaviorFlag(FilterBehaviorFlags behavior, bool value)
		{
			if (value)
				FilterBehavior = FilterBehavior | behavior;
			else
				FilterBehavior = FilterBehavior & ~behavior;
			return this;
		}

		public virtual DateTime? GetClientWallClockStartOfToday()
		{
			DateTime? startOfClientsTodayInUTC = null;
			var tziClient = ClientUtcOffset;

			if (!TimeZoneInfoId.IsNull(tziClient))
			{
				// Gets the current instant as the client's local time, truncates it to midnight
				// and converts that back to UTC. For a client at UTC-5, 03:00 UTC becomes 22:00
				// local on the previous day, then midnight local, then 05:00 UTC of that previous
				// day. Without a time zone the result is null.
				var clientsTodayAsLocal = tziClient.UTCToLocal(DateTime.UtcNow).Date;
				startOfClientsTodayInUTC = tziClient.LocalToUTC(clientsTodayAsLocal);
			}

			return startOfClientsTodayInUTC;
		}

		/// <summary>
		/// Turns on quick search mode: the skip count is reset, the logic is labeled, and
		/// SpecialQuickSearchFeature and DoNotReturnDcfLabels are set. PageNumber always ends at 1.
		/// A first fetch keeps the page size when it lies between 1 and just under TWO_BILLION, and
		/// otherwise uses 500. A fetch for more data always asks for 100100 rows.
		/// </summary>
		public virtual GridRequestModel EnableQuickSearchFeature(bool getMoreData)
		{
			AdditionalSkipCount = 0;
			Filter = (this.Filter ?? new TopLevelFilterType());
			// PrepareModelForSpecialQuickSearchFeature looks for "Quick" in this text, so a
			// request that comes back from a client with only the logic string still counts as
			// quick search.
			Filter.Logic = "Quick Search";
			FilterBehavior |= (FilterBehaviorFlags.SpecialQuickSearchFeature | FilterBehaviorFlags.DoNotReturnDcfLabels);
			if (this.PageNumber < 1)
			{
				PageNumber = 1;
			}

			if (!getMoreData)
			{
				PageNumber = 1;
				if (this.PageSize <= 0 || this.PageSize >= TWO_BILLION)
					PageSize = 500;
			}
			else
			{
				PageNumber = 1;
				PageSize = 100100;
			}

			return this;
		}
		/// <summary>
		/// try to sniff out if we are in quick filter mode then tweak some values
		/// </summary>
		/// <returns></returns>

		public virtual bool PrepareModelForSpecialQuickSearchFeature()
		{
			// Quick search mode counts as on when the flag is set or when Filter.Logic contains
			// "Quick" in any case. In the second case the flag is set here, so later flag checks
			// agree.
			bool isQuickFilter = (this._filterBehaviorFlags & FilterBehaviorFlags.SpecialQuickSearchFeature) == FilterBehaviorFlags.SpecialQuickSearchFeature;

			if (!isQuickFilter && (this?.Filter?.Logic ?? String.Empty).IndexOf("Quick", StringComparison.InvariantCultureIgnoreCase) >= 0)
			{
				isQuickFilter = true;
				this._filterBehaviorFlags |= FilterBehaviorFlags.SpecialQuickSearchFeature;
			}

			if (isQuickFilter)
			{
				// In quick search mode, a page number of 0 or less, or Int32.MaxValue, becomes 1,
				// and a page size below 1 becomes 1. Outside that mode nothing changes.
				if (this.PageNumber <= 0 || this.PageNumber == Int32.MaxValue)
					this.PageNumber   = 1;

				if (this.PageSize < 1)
					this.PageSize     = 1;
			}

			return isQuickFilter;
		}


		/// <summary>
		///     When you perform UI refactorings, earlier UI controls
		///     that are transmitted to the server containing property
		///     names that no longer compile
		///
		///     This will cause unhandled exceptions within our code
		///
		///     This method purges that junk BEFORE any code has had
		///     an opportunity to see and attempt to interpret it.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="dict"></param>
		public virtual void PurgeUnknownFilterAndSortProperties<T>(IDictionary<string, T> dict)
		{
			// The keys of dict are the names allowed to stay, and its own comparer decides case
			// sensitivity. Filters are matched on PropertyName and sorts on PropertyNameOrLabel.
			// An entry with an empty name is removed too. With a null dict, both lists are left
			// untouched.
			if (dict != null && Filter?.Filters != null)
			{
				Filter.Filters.RemoveFromListEx((i0, item) =>
					{
						string propName = item?.PropertyName;
						if (String.IsNullOrEmpty(propName) || !dict.ContainsKey(propName))
							return true;
						return false;
					}
				);
			}

			if (dict != null && _sortCriteria != null)
			{
				var criteriaList = _sortCriteria;

				criteriaList.RemoveFromListEx((i0, item) =>
					{
						string propName = item?.PropertyNameOrLabel;
						if (String.IsNullOrEmpty(propName) || !dict.ContainsKey(propName))
							return true;
						return false;
					}
				);
			}
		}


		public virtual bool IgnoreDynamicColumnFilters()
		{
			return ((this._filterBehaviorFlags & FilterBehaviorFlags.IgnoreDynamicColumnFilters) == FilterBehaviorFlags.IgnoreDynamicColumnFilters);
		}


		public virtual bool DoNotProjectDynamicColumns()
		{
			return false;
		}

		/// <summary>
		/// Inclusion mode and the exclusion mode below never hold at the same time. Both are false
		/// when PrimaryKeyIds is empty, and the UsePrimaryKeyIdsInExclusionList flag picks between
		/// them.
		/// </summary>
		public virtual bool IsPrimaryKeyInclusionMode()
		{
			return !this._filterBehaviorFlags.HasFlag(FilterBehaviorFlags.UsePrimaryKeyIdsInExclusionList)
					 && PrimaryKeyIds.CountEx() > 0;
		}

		public virtual bool IsPrimaryKeyNonInclusionExclusiveMode()
		{
			return this._filterBehaviorFlags.HasFlag(FilterBehaviorFlags.UsePrimaryKeyIdsInExclusionList)
					 && PrimaryKeyIds.CountEx() > 0;
		}

		public virtual GridRequestModel AddSortCriteria(string propertyName, bool isAscending = true, IList<int> withExplicitSortByLiteralValues = null)
		{
			if (!string.IsNullOrWhiteSpace(propertyName))
			{
				var sortCollection = this._sortCriteria;
				// Matching ignores case, so adding "name" when "Name" is already present does
				// nothing, and the existing entry keeps its direction and position.
				var existing = sortCollection.FirstOrDefault(xx => propertyName.CompareToInvariantCultureNoCase(xx.PropertyNameOrLabel) == 0);

				if (existing == null)
				{
					// OrdinalIndex is the list count before the add, so appended entries number 0,
					// 1, 2… as long as nothing has been removed in between.
					var criteria = new SortCriteriaModel { PropertyNameOrLabel = propertyName, IsSortAscending = isAscending, OrdinalIndex = sortCollection.Count };
					criteria.WithExplicitLiteralValues(withExplicitSortByLiteralValues, isAscending);
					sortCollection.Add(criteria);
				}
			}

			return this;
		}

		public virtual GridRequestModel RemoveWipeOutAndResetAllFiltersOrSortCriteriaToNothing(bool shouldWipeoutAllFilterCriteria, bool andAlsoWipeoutAllSortCriteria)
		{
			if (shouldWipeoutAllFilterCriteria)
			{
				this._filter         = this._filter ?? new TopLevelFilterType();
				this._filter.Filters = this._filter.Filters ?? new FilterTypeCollection();

				this._filter.Filters.Clear();  // tolerant of existing null list
			}

			if (andAlsoWipeoutAllSortCriteria)
			{
				this._sortCriteria = this._sortCriteria ?? new List<SortCriteriaModel>();
				// The sort list is replaced with a new empty list, not cleared, so any caller
				// still holding the old list from GetSortCriteria keeps its entries.
				this._sortCriteria = new List<SortCriteriaModel>();
			}

			return this;
		}

		public virtual GridRequestModel RemoveAllSortCriteria(params string[] withTheseNames)
		{
			if (withTheseNames != null)
			{
				// The dictionary ignores case, and null names are stored under the empty key.
				// Entries with empty names are dropped by the filter below regardless.
				var dict = new OrdinalIgnoreCaseDictionary<Int16> { { String.Empty, 1} };

				foreach (var name in withTheseNames)
				{
					dict[name ?? String.Empty] = 2;
				}

				// Kept entries are those with a name not in the dictionary. For example, [A, B, C]
				// with "b" removed gives [A, C].
				var kept = _sortCriteria.Where(xx => !String.IsNullOrEmpty(xx?.PropertyNameOrLabel) && !dict.ContainsKey(xx.PropertyNameOrLabel)).ToList();

				if (kept.Count < this._sortCriteria.Count)
				{
					this._sortCriteria = kept;

					// OrdinalIndex is renumbered only when something was removed, so the kept
					// entries become 0..n-1 again; in the example, A gets 0 and C gets 1.
					for (int ix = (kept.Count - 1); ix >= 0; ix--)
						kept[ix].OrdinalIndex = ix;
				}
			}

			return this;
		}

		public virtual GridRequestModel RemoveSortCriteria(string withPropertyName)
		{
			return RemoveAllSortCriteria(withPropertyName);
		}

		public virtual GridRequestModel InsertSortCriteria<T>(int atIndexZero, string propertyName, bool isAscending, string withCommaSeparatedIds) where T : struct
		{
			// The text is split on commas, semicolons, '#', braces and whitespace characters, with
			// empty pieces dropped. "3, x;7" gives the pieces "3", "x" and "7".
			var shreds = withCommaSeparatedIds?.SplitAndRemoveEmptyEntries(',', ';', '#', '{', '}', '\r', '\n', '\t', (char)32, '\f', '\a', ' ');

			// Null or separator-only text returns at once, so no sort entry is inserted at all in
			// that case.
			if (!(shreds?.Length > 0))
				return this;

			var moreIds =
					shreds
						.Select(xx => xx.TryParseValueOrNullable<T>())
						.Where(xx => xx != null)
						.Select(xx => xx.Value)
						.ToList()
				;


			// Pieces that do not parse as T are dropped; for int, "3, x;7" gives [3, 7]. If
			// nothing parses, the criterion is still inserted, with no literal values.
			InsertSortCriteria(atIndexZero, propertyName, isAscending, moreIds);

			return this;
		}

		public virtual GridRequestModel InsertSortCriteria<T>(int atIndexZero, string propertyName, bool isAscending, IList<T> withExplicitSortByLiteralValues) where T : struct
		{
			var xx = this._sortCriteria;

			if (!propertyName.IsNullOrEmpty() && !xx.Any(xy=> xy.PropertyNameOrLabel.CompareToInvariantCultureNoCase(propertyName) == 0))
			{
				int countBeforeInsert = xx.Count;
				// The position is clamped to 0..count, so a negative index inserts at the front
				// and an index past the end appends.
				atIndexZero = atIndexZero.MinMax(0, countBeforeInsert);

				var newCrit = new SortCriteriaModel{  PropertyNameOrLabel = propertyName,  IsSortAscending = isAscending };
				// For an append, only the new entry gets an index. For example, [A(0), B(1)] with
				// an index of 5 clamps to 2, and C is appended with OrdinalIndex 2.
				if (countBeforeInsert == 0 || atIndexZero >= countBeforeInsert)
				{
					xx.Add(newCrit);
					newCrit.OrdinalIndex = countBeforeInsert;
				}
				else
				{
					xx.Insert(atIndexZero, newCrit);

					// After a middle insert every entry is renumbered. For example, [A, B] with C
					// inserted at 1 becomes A 0, C 1, B 2.
					for (int ix = 0; ix <= countBeforeInsert; ix++)
						xx[ix].OrdinalIndex = ix;
				}

				if (withExplicitSortByLiteralValues?.Count > 0)
				{
					// Duplicate literal values are dropped, only the first 500 distinct values are
					// kept, and each is boxed to object to match SortByExplicitLiteralValues.
					var lsit = withExplicitSortByLiteralValues.Distinct().Take(500).ToList();
					newCrit.SortByExplicitLiteralValues = lsit.Count == 0 ? null : lsit.Select(x => (object)x).ToList();
				}
			}

			return this;
		}

		public virtual List<SortCriteriaModel> GetSortCriteria()
		{
			return this._sortCriteria;
		}

		public virtual FilterModel AddExplicitFilterCriteria(string propertyName, string relationalOperator, object literalValue)
		{
			if (!(propertyName.IsNullOrEmpty()
				 || relationalOperator.IsNullOrEmpty()
			))
			{
				this.Filter                = this.Filter         ?? new TopLevelFilterType();
				this.Filter.Filters        = this.Filter.Filters ?? new FilterTypeCollection();

				// The operator is stored in lower case, so "int.IsInList" from the list helpers is
				// stored as "int.isinlist". Entries are appended without checking for an existing
				// filter on the same field.
				var filterModel = new FilterModel
				{
					Field    = propertyName,
					Operator = relationalOperator?.ToLower(),
					Value    = literalValue
				};

				this.Filter
					.Filters
					.Add(filterModel);

				return filterModel;
			}

			return null;
		}

		public virtual GridRequestModel ShouldUseRealNameForCustomFields(bool flag)
		{
			if (flag)
				this.FilterBehavior |=  FilterBehaviorFlags.UseRealNamesForCustomDynamicFields;
			else
				this.FilterBehavior &= ~FilterBehaviorFlags.UseRealNamesForCustomDynamicFields;

			return this;
		}

		public bool ShouldUseRealNameForCustomFields()
		{
			return (this.FilterBehavior & FilterBehaviorFlags.UseRealNamesForCustomDynamicFields) != 0;
		}

		/// <summary>
		///		Derive from LogicalFilter:
		///		True  => Logical And
		///		False => Logical OR
		///		Null  => Some Other Kind of Logical Filter
		/// </summary>
		public virtual bool? IsUsingFilterLogicAnd()
		{
			bool? flag = null;
			var logic = Filter?.Logic;

			// Only the exact words "And" and "OR" (ignoring case) map to true and false. The quick
			// search labels "Quick Search" and "Quick Filter" yield null.
			if (logic != null)
			{
				if (0 == String.Compare(logic, "And", StringComparison.InvariantCultureIgnoreCase))
					flag = true;
				else
				if (0 == String.Compare(logic, "OR", StringComparison.InvariantCultureIgnoreCase))
					flag = false;
			}

			return flag;
		}


		/// <summary>
		///		LINQ based filtering criteria for the Kendo UI filter
		/// </summary>
		public virtual List<LinqPredicateCriterion> GetFiltersByKnownPropertyNamesAndRemoveFromModel(Type entityType)
		{
			PropertyDescriptorDictionary iqueryableElementTypeDict =
				entityType == null
					? null
					: entityType.GetPropertyDescriptorDictionary();

			// With a null entity type the predicate is always false, so nothing is claimed. The
			// helper still removes entries that lack a field or operator.
			var cards =
				GetFiltersByPredicateAndRemoveFromModel
					(   xcrit => iqueryableElementTypeDict != null &&
									string.IsNullOrEmpty(xcrit?.PropertyName ?? String.Empty) == false &&
									iqueryableElementTypeDict.ContainsKey(xcrit?.PropertyName ?? String.Empty)
					);

			return cards;
		}

		public virtual List<LinqPredicateCriterion> GetFiltersByKnownPropertyNamesAndRemoveFromModel<TViewModelEntity>() where TViewModelEntity : class
		{
			var dict = typeof(TViewModelEntity).GetPropertyDescriptorDictionary();

			var cards =
				GetFiltersByPredicateAndRemoveFromModel
					( criterion => String.IsNullOrEmpty(criterion?.PropertyName) == false &&
									dict.ContainsKey(criterion.PropertyName)
					);

			return cards;
		}

		public virtual List<LinqPredicateCriterion> GetFiltersByPotentailUnknownCustomFieldsPropertyNamesAndRemoveFromModel<TViewModelEntity>() where TViewModelEntity : class
		{
			var dict = typeof(TViewModelEntity).GetPropertyDescriptorDictionary();

			var cards =
				GetFiltersByPredicateAndRemoveFromModel
					( criterion => dict.ContainsKey(criterion.PropertyName) == false);

			return cards;
		}

		public virtual GridRequestModel RemoveUnknownSortCriterion<TViewModelEntity>(InvariantCultureIgnoreCaseDictionary<string> additionalPropertiesToRemove = null) where TViewModelEntity : class
		{
			var required = _sortCriteria;

			if (required != null && required.Count > 0)
			{
				if (additionalPropertiesToRemove?.Count > 0)
				{
					required =
						required
							.Select(crit => new { crit, pname = crit?.PropertyNameOrLabel })
							.Where(a => !String.IsNullOrEmpty(a.pname) && !additionalPropertiesToRemove.ContainsKey(a.pname))
							.Select(a => a.crit)
							.ToList();
				}

				Type staticTypeViewModel = typeof(TViewModelEntity);
				// When the type is in the same namespace as System.Type (for example object), the
				// property check is skipped. In that case only the additional-removal list, if
				// any, filters the sort list.
				if (staticTypeViewModel.Namespace != typeof(Type).Namespace) // HACK - somtimes someone passes in the legacy javascript object [object Object], filter this special case out
				{
					var pdesc = staticTypeViewModel.GetPropertyDescriptorDictionary();

					required =
						required
							.Select(crit => new { crit, pname = crit?.PropertyNameOrLabel })
							.Where(a => !String.IsNullOrEmpty(a.pname) && pdesc.ContainsKey(a.pname))
							.Select(a => a.crit)
							.ToList();
				}

				// The sort list is replaced only when something was removed. Kept entries keep
				// their old OrdinalIndex values.
				if (required.Count != _sortCriteria.Count)
				{
					_sortCriteria = required;
				}
			}

			return this;
		}

		public virtual List<LinqPredicateCriterion> GetFiltersByPredicateAndRemoveFromModel(Predicate<LinqPredicateCriterion> predicate)
		{
			var list = new List<LinqPredicateCriterion>();

			if (predicate == null)
				return list;

			var any = Filter?.Filters ?? new FilterTypeCollection();

			// The loop walks backwards so RemoveAt never shifts an entry that has not been visited
			// yet.
			for (int zzz = any.Count - 1; zzz >= 0; zzz--)
			{
				var filter = any[zzz];
				string propName = filter?.Field?? String.Empty;
				string oper = filter?.Operator?? String.Empty;

				// Entries lacking a field or operator are removed and never offered to the
				// predicate. Their Field and Operator are cleared first, so any other reference to
				// the same object sees it as disabled.
				if (String.IsNullOrWhiteSpace(propName)
				 || String.IsNullOrWhiteSpace(oper))
				{
					// remove junk left behind switching data loads from one entity to next
					filter.Field = null;
					filter.Operator = null;
					any.RemoveAt(zzz);
					continue;
				}

				var card = new LinqPredicateCriterion
				{
					PropertyName = propName,
					RelationalOperator = oper,
					Value = filter.Value,
				};

				// Each claimed filter is removed from the model and added to the result, so a
				// filter can be returned by only one of these calls.
				bool claimThisFilter = predicate(card);

				if (claimThisFilter)
				{
					filter.Field = null;
					filter.Operator = null;
					any.RemoveAt(zzz);
					list.Add(card);
				}
			}

			// The result was collected back to front, so it is reversed to match the original
			// order. For example, [A, blank, B] with both claimed returns [A, B] and leaves the
			// collection empty.
			list.Reverse();

			return list;
		}

		public virtual List<FilterModel> GetFiltersForRequestModifications()
		{
			this._filter         =  this._filter         ?? new TopLevelFilterType();
			this._filter.Filters =  this._filter.Filters ?? new FilterTypeCollection();

			var filters = this._filter.Filters;

			for (int zz = this._filter.Filters.Count - 1; zz >= 0; zz--)
			{
				// A null slot is replaced in the model by a FilterModel whose property name and
				// operator are null, so the returned list holds no null entries.
				filters[zz]    = filters[zz] ?? new FilterModel() { PropertyName = null, Operator = null };

				var filter = this._filter.Filters[zz];
				var vvv = filter.Value as string;
				
				// A text-match operator (one containing Contain, Start or End) with an empty
				// string value is disabled by clearing its operator and property name. The entry
				// stays in the list.
				if (vvv != null && vvv.Length == 0 && filter.Operator.ContainsAnySubstringEx(StringComparison.OrdinalIgnoreCase, "Contain", "Start", "End"))
				{
					// client side control toolkit for grids throws exceptions if ANY content in the whole 
					// filter bar is invalid, and if we return these secretly-disabled filters
					// with empty strings, null strings or empty lists as FilterModel.Value etc then we see those
					// exceptions come back to us

					filter.Operator     = null;
					filter.PropertyName = null;
				}
			}

			// This returns the model's own collection, not a copy, so callers' changes go straight
			// into the request.
			return this._filter.Filters;
		}

		/// <summary>
		/// Returns a new FilterModel for each entry, but disabling also writes through to the
		/// original. Disabled entries stay in both lists with null names.
		/// </summary>
		public virtual List<FilterModel> GetFilters()
		{
			var filters =
				Filter
					?.Filters
						?.Select
						(dirtyFilthyFilterCriterion => new FilterModel
							{
								Operator = dirtyFilthyFilterCriterion.Operator ,
								Field    = dirtyFilthyFilterCriterion.Field    ,
								Value    = dirtyFilthyFilterCriterion.Value    ,
							}
							.FluentNullSafeEval
							(    a =>
								 {
									 var vvv = a.Value;

									 // A copy counts for this check only when it has a
									 // PropertyName and its value is null or a string. Values such
									 // as lists or numbers are never disabled here.
									 if (a.PropertyName != null && ((vvv is string) || (vvv == null)))
									{
										var val = (string) vvv;

										// The operator names are matched as substrings, ignoring
										// case, so "starts with", "contains" and "is like" all
										// qualify when the value is null or empty.
										if (val.IsNullOrEmpty() && dirtyFilthyFilterCriterion.Operator.ContainsAnySubstringEx(StringComparison.InvariantCultureIgnoreCase, "StartsWith", "Starts With", "EndsWith", "Ends With", "Contains", "Matches", "Likes", "is like", "isLike"))
										{
											// client side control toolkit for grids throws exceptions if ANY content in the whole 
											// filter bar is invalid, and if we return these secretly-disabled filters
											// with empty strings, null strings or empty lists as FilterModel.Value etc then we see those
											// exceptions come back to us
											a.Operator = dirtyFilthyFilterCriterion.Operator = null;
											a.Field = dirtyFilthyFilterCriterion.Field = null;
										}
									}
								}
							)
						)
						.ToList()
				;

			// With no filter object or no Filters collection, the result is an empty list, never
			// null.
			return filters ?? new List<FilterModel>();
		}

		/// <summary>
		/// This mapping is one-to-one, so filters disabled by GetFilters come through with a null
		/// PropertyName and RelationalOperator. Calling it also changes the model through
		/// GetFilters.
		/// </summary>
		public virtual List<LinqPredicateCriterion> GetLinqFilterCriteria()
		{
			var filters = this.GetFilters() ?? new List<FilterModel>();

			var cards =
				filters
					.Select
					(a => new LinqPredicateCriterion
						{
							PropertyName       = a.PropertyName,
							RelationalOperator = a.Operator    ,
							Value              = a.Value       ,
						}
					)
					.ToList()
				;

			return cards;
		}


		/// <summary>
		/// Takes a user-entered date and filter operator and returns the UTC value to compare
		/// against, the standardized operator and an optional second bound. An equality on a date
		/// becomes a whole-day range with "&gt;=" on local midnight and "&lt;" on the next local
		/// midnight, both in UTC. Without a second bound, the fourth item is DateTime.MaxValue and
		/// the third is null.
		/// </summary>
		public static
			(
				  DateTime ValueAfterConvertingTimeZone
				, string MappedFromOperator
				, string TwinUpperOperator
				, DateTime ValueFortwinUpperOperator
			)

			DefaultUserInterfaceCentricDateTimeConversionIntercept
				(   DateTime dateFromUserInterfaceElement
						, string filterOperatorFromUserInterface
						, TimeZoneInfoId timezoneInfo
				)
		{
			var result = dateFromUserInterfaceElement;
			var doubletMaxValueAsUtc = DateTime.MaxValue;
			string twin = null;
			filterOperatorFromUserInterface = filterOperatorFromUserInterface.FallbackIfNullEmptyWhitespacesStringEx(null);

			// Years outside 1800..2999 are passed back unchanged, with null operators, so
			// placeholder dates are not shifted by time zone conversion.
			if (  ! dateFromUserInterfaceElement.Year.IsBetween(1800, 2999))
			{
				// also do not convert any undefined date/time value inumerically 
				// expressible as a 4 digit number, these are junk, empty values
				return (dateFromUserInterfaceElement, null, null, doubletMaxValueAsUtc);
			}

			// A Local kind is relabeled Unspecified so that the client time zone, not the
			// server's, decides the conversion below. result keeps the relabeled, unconverted
			// value.
			if (dateFromUserInterfaceElement.Kind == DateTimeKind.Local)
			{
				dateFromUserInterfaceElement = DateTime.SpecifyKind(dateFromUserInterfaceElement, DateTimeKind.Unspecified);
				result = dateFromUserInterfaceElement;
			}

			// Only values that are not already UTC are converted, and only when a time zone is
			// given. With a null time zone an Unspecified value is returned as it is.
			if (dateFromUserInterfaceElement.Kind != DateTimeKind.Utc && timezoneInfo != null)
				dateFromUserInterfaceElement = timezoneInfo.ConvertClientEnteredTimeToUtc(dateFromUserInterfaceElement).Value;

			// Standardizing with C# equality means equal-like spellings all become "==". Not-equal
			// spellings become "!=", which the test below does not match, so they are never
			// widened into a range.
			filterOperatorFromUserInterface = StandardizeRelationalOperators(filterOperatorFromUserInterface, false);

			if (filterOperatorFromUserInterface == null)
			{
				twin = null;
			}
			else if (filterOperatorFromUserInterface.ContainsAllPatternsSequentially(StringComparison.CurrentCultureIgnoreCase, "on", "date")
					|| filterOperatorFromUserInterface.ContainsAllPatternsSequentially(StringComparison.CurrentCultureIgnoreCase, "equal", "to")
					|| filterOperatorFromUserInterface.IsEqualToAny(StringComparison.CurrentCultureIgnoreCase, "=", "==", "===", ":=", ":==", ":===")
				)
			{
				// this concept causes the UI to allow the user to say
				// (2015-09-23) THROUGH (2015-09-23) when what they really
				// want is for things to be the whole day PERIOD
				//
				// or in other words:
				//  (2015-09-23T00:00:00) THROUGH (2015-09-24T00:00:00)

				DateTime localDayStart;

				// The day start comes from the unconverted value. A UTC value with a time zone is
				// first moved to the client's local date. A UTC value without a time zone is used
				// as it is, with no truncation. Any other value is cut to midnight.
				if (result.Kind == DateTimeKind.Utc && timezoneInfo != null)
					localDayStart = timezoneInfo.UTCToLocal(result).Date;
				else if (result.Kind == DateTimeKind.Utc)
					localDayStart = result;
				else
					localDayStart = new DateTime(result.Year, result.Month, result.Day, 0, 0, 0, kind: result.Kind);

				var localNextDay = localDayStart.AddHours(24);

				// For example, 14:30 entered with "equal to" in a UTC-5 zone gives 05:00 UTC of
				// that day, ">=", "<" and 05:00 UTC of the next day. Without a time zone the
				// operator stays "==" and there is no twin.
				if (timezoneInfo != null)
				{
					dateFromUserInterfaceElement = timezoneInfo.ConvertClientEnteredTimeToUtc(localDayStart).Value;
					doubletMaxValueAsUtc = timezoneInfo.ConvertClientEnteredTimeToUtc(localNextDay).Value;

					filterOperatorFromUserInterface = ">=";
					twin = "<";
				}
			}
			else
			{
				twin = null;
			}

			return (dateFromUserInterfaceElement, filterOperatorFromUserInterface, twin, doubletMaxValueAsUtc);
		}

		/// <summary>
		/// Maps the many spellings of a relational operator onto a small fixed set. Null or blank
		/// input gives null, and spellings that are not recognized (for example "contains") are
		/// returned unchanged. The flag chooses C# style "==" / "!=" or SQL Server style "=" /
		/// "&lt;&gt;" for the equality pair only.
		/// </summary>
		public static string StandardizeRelationalOperators(string filterOperatorFromUserInterface, bool useSqlServerEqualityInsteadOfCSharp)
		{
			string norm = "==";
			string normNot = "!=";

			if (useSqlServerEqualityInsteadOfCSharp)
			{
				norm = "=";
				normNot = "<>";
			}

			filterOperatorFromUserInterface = filterOperatorFromUserInterface.FallbackIfNullEmptyWhitespacesStringEx(null);

			if (filterOperatorFromUserInterface == null)
			{
				/* a null filterOperatorFromUserInterface parameter is seriously EXPECTED */
			}
			else
			if (filterOperatorFromUserInterface.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "greater", "than", "equal", "to"))
				filterOperatorFromUserInterface = ">=";
			else
			if (filterOperatorFromUserInterface.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "equal", "greater", "than"))
				filterOperatorFromUserInterface = ">=";
			else if (filterOperatorFromUserInterface.IsEqualToAny(StringComparison.InvariantCultureIgnoreCase, ">>=", ">=", "=>", "=>>", "EQGT", "GTEQ"))
				filterOperatorFromUserInterface = ">=";
			else if (filterOperatorFromUserInterface.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "less", "than", "equal", "to"))
				filterOperatorFromUserInterface = "<=";
			else if (filterOperatorFromUserInterface.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "equal", "less", "than"))
				filterOperatorFromUserInterface = "<=";
			else if (filterOperatorFromUserInterface.IsEqualToAny(StringComparison.InvariantCultureIgnoreCase, "<<=", "<=", "=<", "=<<", "LTEQ", "EQLT"))
				filterOperatorFromUserInterface = "<=";
			else if (filterOperatorFromUserInterface.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "greater", "than"))
				filterOperatorFromUserInterface = ">";
			else if (filterOperatorFromUserInterface.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "less", "than"))
				filterOperatorFromUserInterface = "<";
			// not used:  greaterThanOrEqual simplifies to two letters
			// not used:  lessThanOrEqual    simplifies to two letters
			// ----------------------------
			else if
			  (   filterOperatorFromUserInterface.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "not", "equal")
					 || filterOperatorFromUserInterface.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "not", "on", "date")
					 || filterOperatorFromUserInterface.IsEqualToAny(StringComparison.InvariantCultureIgnoreCase, "!=", "<>", "><", "!==", "NEQ")
			) // note:   don't convert a flat EQ to not equal
			{
				filterOperatorFromUserInterface = normNot;
			}
			else
			if (filterOperatorFromUserInterface.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "on", "date")
					 || filterOperatorFromUserInterface.ContainsAllPatternsSequentially(StringComparison.InvariantCultureIgnoreCase, "equal", "to")
					 || filterOperatorFromUserInterface.IsEqualToAny(StringComparison.InvariantCultureIgnoreCase, "=", "==", "===", ":=", ":==", ":===", "EQ")
			) // note:   convert everything to the NOT quesiton mark deadset standard
			{
				filterOperatorFromUserInterface = norm;
			}

			// For example, "Less Than Or Equal To" gives "<=", "EQ" gives "==" (or "=" in SQL
			// mode), "NEQ" gives "!=" (or "<>"), and "gt" is returned as "gt".
			return filterOperatorFromUserInterface;
		}


		public static void RenameCopiedProperties
			(
				InvariantCultureIgnoreCaseDictionary<string> oldAndNewNames
				, IList<LinqPredicateCriterion> criteria
			)
		{
			if (criteria != null && oldAndNewNames != null && oldAndNewNames.Count > 0)
			{
				foreach (var card in criteria)
				{
					string propName = card?.PropertyName;

					if (!string.IsNullOrEmpty(propName) && oldAndNewNames.ContainsKey(propName))
					{
						var newName = oldAndNewNames[propName];
						// Matching on the old name ignores case. An empty replacement name sets
						// PropertyName to null instead of an empty string, which marks the
						// criterion as having no name.
						card.PropertyName = !string.IsNullOrEmpty(newName) ? newName : null;
					}
				}
			}
		}

		/// <summary>
		/// Sort entries with empty names are removed, and so are later duplicates (ignoring case),
		/// keeping the first. Then each optional name not already present is appended ascending.
		/// Returns the final count; for example [A, a, B] plus ["b", "C"] gives [A, B, C] and
		/// returns 3.
		/// </summary>
		public virtual int NormalizeSortCriteria(IList<string> optionalSortsToAdd)
		{
			this._sortCriteria = this._sortCriteria ?? new List<SortCriteriaModel>();

			var crits = this._sortCriteria;
			var dictProps = new InvariantCultureIgnoreCaseDictionary<SortCriteriaModel>();

			crits.RemoveFromListEx((index00, item) =>
			   {
				   string pname = item?.PropertyNameOrLabel;
				   if (string.IsNullOrEmpty(pname) || dictProps.ContainsKey(pname))
					   return true;
				   dictProps[pname] = item;
				   return false;
			   }
			);

			if (optionalSortsToAdd != null)
			{
				foreach (var pref in optionalSortsToAdd)
				{
					// note: we do not remove any criteria, including unknowns
					// that the UI may have been attempting to grid sort on
					// HOWEVER! we do not allow any kind of duplicate sorts

					if (!string.IsNullOrEmpty(pref) && !dictProps.ContainsKey(pref))
					{
						var sortCriteriaModel = new SortCriteriaModel() { IsSortAscending = true, PropertyNameOrLabel = pref };
						crits.Add(sortCriteriaModel);
						dictProps[pref] = sortCriteriaModel;
					}
				}
			}

			var cardCount = crits.Count;
			return cardCount;
		}

		/// <summary>
		///		Converts the <see cref="SortCriteriaModel"/> within this model
		///		into <see cref="LinqPredicateCriterion"/> instances.
		/// </summary>
		/// <param name="staticModelDataType">
		///		If this is not provided, or if it is <see langword="null"/>, nullable wise
		///		then all criteria derived will be returned and it is up to the caller to
		///		detemrine if static/dynamic type the instances actully are
		/// </param>
		/// <returns></returns>
		public virtual List<LinqPredicateCriterion> GetLinqSortCriteriaForUnknownDynamicFields(Type staticModelDataType)
		{
			return GetLinqSortCriteria(staticModelDataType, false);
		}

		public virtual List<LinqPredicateCriterion> GetLinqSortCriteriaForKnownStaticFields(Type staticModelDataType)
		{
			return GetLinqSortCriteria(staticModelDataType, true);
		}


		public virtual List<LinqPredicateCriterion> GetLinqSortCriteria(Type staticModelDataType = null, bool getOnlyKnownStaticProperties = true)
		{
			var sortCritList = this.GetSortCriteria() ?? new List<SortCriteriaModel>();
			var dictKnownProps = (staticModelDataType != null)
										? staticModelDataType.GetPropertyDescriptorDictionary()
										: null;

			// The three cases select entries as follows. With no type, every named entry is
			// returned. In the static case, only names that are properties of the type are
			// returned, and in the dynamic case only names that are not. For example, with a type
			// that has Name, sorts Name and Color give [Name] and [Color].
			var cards = 
					sortCritList
						.Select(a => new { crit=a, propName = a.PropertyNameOrLabel})
						.Where(a => !string.IsNullOrEmpty(a.propName) &&
										(   (dictKnownProps == null) // relax for example the dynamic CF fields will be "true" when passed in here which prevents them from ever being processed this way
												|| ( getOnlyKnownStaticProperties && dictKnownProps.ContainsKey(a.propName))
												|| (!getOnlyKnownStaticProperties && dictKnownProps.ContainsKey(a.propName) == false)
										)
						)
						.Select(a => new LinqPredicateCriterion
							{
								PropertyName       = a.propName,
								RelationalOperator = (a.crit.IsSortAscending ?? true) ? "ascending" : "descending",
								Value              = a.crit.SortByExplicitLiteralValues,
							}
						)
						.ToList()
					;

			return cards;
		}

		/// <summary>
		/// One sort entry. PropertyNameOrLabel is a static property name or, after
		/// FixUpDynamicCustomSortFields, a custom field id as text. OrdinalIndex is the position
		/// kept by the insert and remove methods.
		/// </summary>
		public class SortCriteriaModel
		{
			public string PropertyNameOrLabel { get; set; }

			public bool? IsSortAscending { get; set; }

			public List<object> SortByExplicitLiteralValues { get; set; }

			/// <summary>
			/// The string overload replaces the literal list with the distinct values, or with null
			/// for an empty list. Unlike the int overload it leaves IsSortAscending untouched.
			/// </summary>
			public SortCriteriaModel WithExplicitLiteralValues(IList<string> containedInThisList, bool andBubbleToTopWhenMatched)
			{
				if (containedInThisList != null && containedInThisList.Count > 0)
				{
					var sortStrLiterals = containedInThisList.Distinct().Select(xx => (object) xx).ToList();
					this.SortByExplicitLiteralValues = sortStrLiterals;
				}
				else
				{
					this.SortByExplicitLiteralValues = null;
				}
				return this;
			}

			public SortCriteriaModel WithExplicitLiteralValues(IList<int> containedInThisList, bool andBubbleToTopWhenMatched)
			{
				if (containedInThisList != null && containedInThisList.Count > 0)
				{
					var sortIntLiterals = containedInThisList.Distinct().Select(xx => (object) xx).ToList();
					this.SortByExplicitLiteralValues = sortIntLiterals;
				}
				else
				{
					this.SortByExplicitLiteralValues = null;
				}

				// The int overload also overwrites the sort direction with
				// andBubbleToTopWhenMatched. AddSortCriteria passes the same isAscending it
				// already set, so the direction there is unchanged.
				this.IsSortAscending = andBubbleToTopWhenMatched;
				return this;
			}


			public int OrdinalIndex { get; set; }


			public bool? IsStaticField { get; set; }

			public string DynamicToStaticProjectionPropertyName { get; set; }
		}

		public void ChangeAndRenameAllFieldNamesForFiltersAndSorts(string from, string to)
		{
			// very handy service method to rename typo'ish property names in one shot
			ChangeAllFieldNames(from, to);
		}

		/// <summary>
		///    Looks for ANY use of <paramref name="from"/> in the filter or sort logic of the request
		///    model and changes ALL of those towards <paramref name="to"/>.
		/// </summary>
		public void ChangeAllFieldNames(string from, string to)
		{
			// Nothing happens when from is empty or differs from to only in letter case. Otherwise
			// the sort rename and the filter rename both run.
			if (string.IsNullOrEmpty(from)
				|| string.Compare(from, to, StringComparison.OrdinalIgnoreCase) == 0)
			{
				return; // there is nothing to do
			}

			// 1.) CONVERT SORT (filth) VALUES
			this.ChangeSortFieldName(from, to);

			// 2.) CONVERT FILTER (crap) VALUES
			this.ChangeFilterPredicatePropertyName(from, to);

			return;
		}


		public int ChangeSortFieldName(string from, string to, bool? shouldReverseSortDirection = null)
		{
			int count = 0;

			if (string.IsNullOrEmpty(from)
				|| string.Compare(from, to, StringComparison.OrdinalIgnoreCase) == 0)
			{
				return count; // there is nothing to do
			}

			var sortModels = this.ExtendedSortSpecifications;

			if (sortModels != null)
			{
				bool dream = shouldReverseSortDirection ?? false;
				// Only the first matching sort entry is renamed, so the count returned is 0 or 1.
				var criterion = sortModels.FirstOrDefault(x => String.Compare(x.PropertyNameOrLabel, from, StringComparison.OrdinalIgnoreCase) == 0);

				if (criterion != null)
				{
					count++;

					criterion.PropertyNameOrLabel = to;

					if (dream)
					{
						// Reversing flips true and false. An entry whose IsSortAscending is null
						// stays null, which the sort mappers read as ascending.
						criterion.IsSortAscending = !criterion.IsSortAscending;
					}
				}
			}

			return count;
		}


		public virtual IList<FilterModel> FindAllFilterModels(Func<FilterModel, bool> predicate)
		{
			var result = new List<FilterModel>();

			var filterCollection = this.Filter?.Filters;

			for (int cnt = filterCollection?.Count ?? 0, ix = 0; ix < cnt; ix++)
			{
				// A null slot yields a new FilterModel in the result, which is not stored back.
				// Every result has ListIndex0 set to its position, and a null predicate returns
				// all entries.
				var filterModel  = filterCollection[ix] ?? new FilterModel();
				filterModel.ListIndex0  = ix;

				if (predicate == null || predicate(filterModel))
					result.Add(filterModel);
			}

			return result;
		}

		/// <summary>
		   /// <para/>(1) goes though the models Filter.Filters collection and removes any filters with either null or empty PropertyName and/or Operator
		   /// <para/>
		   /// <para/>(2) goes though the models Filter.Filters collection and looks for a sub-match inside of the <paramref name="propertyNamesToSearch"/>
		   /// list and if it finds one at index K then the <paramref name="propertyMatchedCallback"/> function will be called.  if the callback returns
		   /// false, the loop will terminate (this is how to tell this function to stop doing its thing after you find what you are looking for)
		   /// <para/>
		   /// <para/>(3) anything inside of the filter collection that didn't survive step 1 will be deleted from the collection
		   /// </summary>
		   /// <param name="propertyNamesToSearch"></param>
		   /// <param name="propertyMatchedCallback"></param>
		   /// <returns></returns>
		public virtual GridRequestModel FindAnyMatchingFilterPropertyAndApply(IList<string> propertyNamesToSearch, Func<int, FilterModel, bool> propertyMatchedCallback)
		{
			if (propertyNamesToSearch != null)
			{
				// Blank names are skipped, so a list of only blank names does nothing at all, not
				// even the cleanup below.
				var propNames = new OrdinalIgnoreCaseDictionary();

				foreach (string name in propertyNamesToSearch)
				{
					if (!String.IsNullOrWhiteSpace(name))
						propNames[name] = 1;
				}

				if (propNames.Count > 0)
				{
					this.Filter = this.Filter ?? (TopLevelFilterType) new FilterModel();
					this.Filter.Filters = Filter.Filters ?? new FilterTypeCollection();
					var vaultUnderAbandoned = this.Filter.Filters;

					int countOriginal = vaultUnderAbandoned.Count;

					for (int ix = 0; ix < countOriginal; ix++)
					{
						var fil = vaultUnderAbandoned[ix];

						if (string.IsNullOrEmpty(fil?.PropertyName) || string.IsNullOrEmpty(fil.Operator))
						{
							fil.PropertyName = null;
							fil.Operator     = null;
						}
						else
						if (propNames.ContainsKey(fil.PropertyName))
						{
							// The callback must be non-null when a name matches. Returning false
							// stops the scan early, but the cleanup of blank entries below still
							// runs.
							if (!propertyMatchedCallback(ix, fil))
								break;

							// NOTE:  the callback notation is only provided if you want to bail the loop early
						}
					}

					// Entries blanked in the scan, or by the callback, are removed here. The
					// collection is cleared and refilled in place, so references to it stay valid.
					var still = vaultUnderAbandoned.Where(x => !String.IsNullOrEmpty(x.PropertyName)
																			&& !String.IsNullOrEmpty(x.Operator))
															.ToList();

					if (still.Count != this.Filter.Filters.Count)
					{
						// throw out bad filters from the collection

						this.Filter.Filters.Clear();

						// re-add only the ones that matched from the above predicate
						this.Filter.Filters.AddRange(still);
					}
				}
			}

			return this;
		}


		/// <summary>
		///     If the filter operator indicates a bad match then
		///     <paramref name="shouldDisableThisFilterCallback"/> is called.  If the return
		///     value is <see langword="true"/> the caller >wants< this
		///     filter predicate entry to be reset.  If the return value
		///     is <see langword="false"/> the caller just wants to
		///     mutate the filter value in place.
		/// </summary>
		/// <param name="propertyName"></param>
		/// <param name="shouldDisableThisFilterCallback"></param>
		public virtual GridRequestModel ApplyToFilterPredicatePropertyName
			   (   string propertyName
					 , Func<int, string, object, bool> shouldDisableThisFilterCallback
					 , Func<int, object, object> requiredNewValueProvider
			   )
		{
			var filterElements = this.Filter?.Filters;

			if (filterElements != null && !String.IsNullOrWhiteSpace(propertyName))
			{
				// The loop runs over a copied list, but the FilterModel objects are shared, so
				// changes land in the model. requiredNewValueProvider must be non-null whenever a
				// match is not disabled.
				var fe2 = filterElements.ToList();

				int count = fe2.Count;

				for (int ix = 0; ix < count; ix++)
				{
					var filterItem = fe2[ix];
					if (filterItem != null)
						filterItem.ListIndex0 = ix;

					if (0 == String.Compare(propertyName, filterItem.Field, StringComparison.InvariantCultureIgnoreCase))
					{
						if (shouldDisableThisFilterCallback != null
							&& shouldDisableThisFilterCallback(ix, filterItem.Operator, filterItem.Value)
						)
						{
							filterItem.Field = null;
							filterItem.Operator = null;
							filterItem.Value = null;
						}
						else
						{
							// For example, a provider returning the value trimmed would replace "
							// abc" with "abc" for each matching filter.
							filterItem.Value = requiredNewValueProvider(ix, filterItem.Value);
						}
					}
				}
			}

			return this;
		}

		public virtual GridRequestModel ApplyToFilterPredicatePropertyName
				(   string propertyName
						, Action<int, LinqPredicateCriterion> callback
				)
		{
			var filterElements = this.Filter?.Filters;

			if (callback != null && filterElements != null && !String.IsNullOrWhiteSpace(propertyName))
			{
				var originalFilterCollection = filterElements;

				int count = originalFilterCollection.Count;

				for (int ix = 0; ix < count; ix++)
				{
					var fi = originalFilterCollection[ix];
					if (fi != null)
						fi.ListIndex0 = ix;

					if (!String.IsNullOrEmpty(fi.Field) && !String.IsNullOrEmpty(fi.Operator) && 0 == String.Compare(propertyName, fi.Field, StringComparison.InvariantCultureIgnoreCase))
					{
						var cri = new LinqPredicateCriterion
						{
							PropertyName = fi.Field,
							RelationalOperator = fi.Operator,
							Value = fi.Value,
						};

						// The callback may change the name, operator or value of the criterion,
						// and all three are copied back into the filter entry afterwards. Setting
						// the name or operator to null disables the entry for other methods.
						callback(ix, cri);

						fi.Field = cri.PropertyName;
						fi.Operator = cri.RelationalOperator;
						fi.Value = cri.Value;
					}
				}
			}

			return this;
		}


		/// <summary>
		/// Returns the stored array itself, so changes made by the caller change the model. It is
		/// null when no valid ids were set.
		/// </summary>
		public int[] GetWorkingSiteIdCsvList()
		{
			return this._idsWorkingSiteIdCsvList;
		}

		public List<int?> GetWorkingSiteidListAsNullableInt()
		{
			if (this._idsWorkingSiteIdCsvList == null || this._idsWorkingSiteIdCsvList.Length == 0)
				return new List<int?>();

			return
				this._idsWorkingSiteIdCsvList
					?.Where(x => x > 0)
					.Distinct()
					.Select(x => (int?) x)
					.ToList()
					;
		}


		[DataMember]
		public virtual string WorkingSiteIdCsvList
		{
			get
			{
				string csv = null;
				var ix = this._idsWorkingSiteIdCsvList;
				if (ix != null)
				{
					// For example, a stored [3, 5] reads back as "3,5", and null reads back as
					// null.
					csv = String.Join(",", ix);
				}
				return csv;
			}
			set
			{
				// Setting the site list also makes sure Filter and Filters exist; a new Filter is
				// created with "and" logic.
				this.Filter         = this.Filter         ?? (TopLevelFilterType) new Kendo.DynamicLinq.Filter { Logic = "and" };
				this.Filter.Filters = this.Filter.Filters ?? (FilterTypeCollection) new List<Kendo.DynamicLinq.Filter>();

				int[] arr = null;

				var shreds = value?.SplitAndRemoveEmptyEntries
					(   ',', ' ', ';'
							, '\t'
							, '\f'
							, '\v'
							, '\r'
							, '\n'
							, '['
							, ']'
							, '{'
							, '}'
					);

				if (shreds != null)
				{
					// Pieces that do not parse, or parse to 0 or less, are dropped, and the rest
					// are sorted and made distinct. For example, "5, 3;x,3,-2" gives [3, 5].
					arr = shreds
								.Select(ss => new { ss, id = ss.TryParseValueOrNullable<int>().GetValueOrDefault() })
								.Where(a => a.id > 0)
								.OrderBy(a => a.id)
								.Select(a => a.id)
								.Distinct()
								.ToArray()
						;

					// An empty result is stored as null. A null value also clears the list,
					// because there are no pieces to parse.
					if (arr.Length == 0)
						arr = null;
				}

				this._idsWorkingSiteIdCsvList = arr;
			}
		}


		public virtual GridRequestModel RemoveFilterPredicateByPropertyNames(params string[] propertiesToRemove)
		{
			var filterRequired = this.Filter?.Filters;

			if (!(propertiesToRemove == null || propertiesToRemove.Length == 0 || filterRequired == null))
			{
				// Besides the named fields (ignoring case), entries with an empty operator are
				// also dropped here.
				var kept =
						filterRequired
							.Where(xfilthy => !propertiesToRemove.Contains(xfilthy.Field, InvariantCultureIgnoreCaseStringComparer.Instance) && !String.IsNullOrEmpty(xfilthy.Operator))
							.ToList();

				if (filterRequired.Count != kept.Count)
				{
					// The collection is refilled in place and ListIndex0 is renumbered 0..n-1, but
					// only when something was removed.
					filterRequired.Clear();
					filterRequired.AddRange(kept);

					for (int ix = kept.Count - 1; ix >= 0; ix--)
						kept[ix].ListIndex0 = ix;
				}
			}

			return this;
		}

		public virtual GridRequestModel RemoveFilterPredicateByPropertyNames(string[] propertiesToRemove, bool alsoRemoveFromSortCriteria)
		{
			if (propertiesToRemove?.Length > 0)
			{
				RemoveFilterPredicateByPropertyNames(propertiesToRemove);

				if (this._sortCriteria != null)
				{
					// Sort removal uses ordinal case-insensitive matching against the same names.
					// The list is replaced only when something was removed, and OrdinalIndex is
					// left as it was.
					List<SortCriteriaModel> crits =
						this._sortCriteria
							.Where(x => !x.PropertyNameOrLabel.IsEqualToAny(StringComparison.OrdinalIgnoreCase, propertiesToRemove))
							.ToList();

					if (crits.Count != _sortCriteria.Count)
						this._sortCriteria = crits;
				}
			}

			return this;
		}


		public virtual GridRequestModel ForEachFilterProperty(Action<FilterModel> callback)
		{
			var filterRequired = this?.Filter?.Filters;

			int end0 = filterRequired?.Count ?? 0;

			for (int zz = 0; zz < end0; zz++)
			{
				var filter = filterRequired[zz];

				// NOTES:
				// NullSafe access to "PropertyName" and "Operator" essentially indicates
				// that the filter element is asking to be disabled - this happens when someone
				// (aka the UI) goes through the process of setting ALL extra filter settings to null

				if (!string.IsNullOrEmpty(filter?.PropertyName) && !string.IsNullOrEmpty(filter.Operator))
				{
					// The callback sees only active entries. Anything it disables by clearing the
					// name or operator is removed right after the loop.
					callback(filter);
				}
			}

			filterRequired.RemoveFromListEx((ix, filter) => string.IsNullOrEmpty(filter?.PropertyName) || string.IsNullOrEmpty(filter.Operator));

			var filter2 = this.Filter?.Filters;

			// After removal, ListIndex0 is renumbered to match the new positions.
			for (int zz = filter2.CountEx() - 1; zz >= 0; zz--)
				filter2[zz].ListIndex0 = zz;

			return this;
		}

		public virtual GridRequestModel ChangeFilterPredicatePropertyName(string from, string to, Func<object, object> newValueProvider = null)
		{
			var filterRequired = this.Filter?.Filters;

			if (filterRequired != null &&
						0 != String.Compare(from, to, StringComparison.InvariantCultureIgnoreCase)
			)
			{
				// Unlike ChangeSortFieldName, every matching filter is renamed, and
				// newValueProvider, if given, rewrites each one's value.
				foreach (FilterModel zz in filterRequired)
				{
					if (0 == String.Compare(from, zz.Field, StringComparison.InvariantCultureIgnoreCase))
					{
						zz.Field = to;

						if (newValueProvider != null)
						{
							zz.Value = newValueProvider(zz.Value);
						}
					}
				}
			}

			return this;
		}


		public virtual GridRequestModel EnableOrElseNullDuringIEnumerableContainsRendering(bool flag = true)
		{
			//
			// In order to prevent Enumerable.Contains() from repetitive surprisingly being passed the NULL general
			// SQL value that we have requested, we have to search for those occasions and drop our entry into
			// on/off/enable/disable mode to provide a clean list to Enumerable.Contains().  This effectively only
			// occurs when someone has some kind of Guid list property inside of a view model (for example) being queried
			//
			// today this is only active during rendering relational operations where the PropertyType is one of the guys that
			// detects as a gestalt true value from:  PropertyDescriptor.CanRenderEnumerableContains(Type)

			if (true == flag)
				this.FilterBehavior |= FilterBehaviorFlags.EnableOrElseNullDuringIEnumerableContainsRendering;
			else
				this.FilterBehavior &= ~FilterBehaviorFlags.EnableOrElseNullDuringIEnumerableContainsRendering;

			return this;
		}

		public virtual string StaticModelEntityPrimaryKeyPropertyName { get; set; }

		public virtual string RegisterStaticPrimaryKeyPropertyName(string pkIdPropertyName, bool checkFirst, params string[] additionalCandidateSortKeyProperties)
		{
			if (string.IsNullOrWhiteSpace(pkIdPropertyName))
			{
				pkIdPropertyName = null;
			}

			if (checkFirst == false || string.IsNullOrEmpty(this.StaticModelEntityPrimaryKeyPropertyName))
			{
				// if checkFirst is false, always update the PK so we don't sort by something else before the ID
				// if checkFirst is true, only update the PK if it hasn't been set before to avoid data corruption not just wasted CPU
				this.StaticModelEntityPrimaryKeyPropertyName = pkIdPropertyName;
			}

			this._sortCriteria = this._sortCriteria ?? new List<SortCriteriaModel>();
			var crit = this._sortCriteria;
			// Existing sort names are collected case-insensitively so neither the key nor the
			// extra candidates are added twice.
			var dict = crit.ToDictionaryEx(() => new InvariantCultureIgnoreCaseDictionary<object>(), x => x.PropertyNameOrLabel, x => (object) x);

			// The key and the extra candidates are appended ascending at the end, after any sorts
			// already requested. For example, with checkFirst true and "AssetId" already stored,
			// calling with "Id" leaves the property as "AssetId" but appends and returns "Id".
			if (!string.IsNullOrWhiteSpace(pkIdPropertyName) && !dict.ContainsKey(pkIdPropertyName))
			{
				this._sortCriteria.Add(new SortCriteriaModel { PropertyNameOrLabel = pkIdPropertyName, IsSortAscending = true });
				dict[pkIdPropertyName] = pkIdPropertyName;
			}

			additionalCandidateSortKeyProperties = additionalCandidateSortKeyProperties ?? new string[0];

			foreach (var name in additionalCandidateSortKeyProperties)
			{
				if (!string.IsNullOrWhiteSpace(name) && !dict.ContainsKey(name))
				{
					this._sortCriteria.Add(new SortCriteriaModel { PropertyNameOrLabel = name, IsSortAscending = true });

					dict[name] = name;
				}
			}

			// Returns the normalized argument, with null for blank input, not the stored property.
			return pkIdPropertyName;
		}
		
		/// <summary>
		/// Checked through CountEx by the inclusion and exclusion mode tests. GetPrimaryKeyIds can
		/// turn an empty list into null.
		/// </summary>
		public virtual List<int> PrimaryKeyIds { get; set; }

		public virtual int SetQuickSearchFilterMode(string[] propertyNames, string oper, string value)
		{
			return SetQuickSearchFilterModeInternal(propertyNames, oper, value);
		}

		/// <summary>
		/// true and false are stored as the decimals 1.0 and 0.0.
		/// </summary>
		public virtual int SetQuickSearchFilterMode(string[] propertyNames, string oper, bool flag)
		{
			return SetQuickSearchFilterModeInternal(propertyNames, oper, flag ? 1.0M : 0.0M);
		}

		public virtual int SetQuickSearchFilterMode(string[] propertyNames, string oper, decimal value)
		{
			return SetQuickSearchFilterModeInternal(propertyNames, oper, value);
		}

		public virtual int SetQuickSearchFilterMode(string[] propertyNames, string oper, DateTime value)
		{
			return SetQuickSearchFilterModeInternal(propertyNames, oper, value);
		}

		/// <summary>
		/// Integers are stored as decimal, so int and decimal searches produce the same value type.
		/// </summary>
		public virtual int SetQuickSearchFilterMode(string[] propertyNames, string oper, int value)
		{
			return SetQuickSearchFilterModeInternal(propertyNames, oper, (decimal) value);
		}


		/// <summary>
		/// Every quick search overload ends here. The logic label is set, so
		/// PrepareModelForSpecialQuickSearchFeature also recognizes this mode. Names are made
		/// distinct ignoring case, and blank names are skipped.
		/// </summary>
		protected virtual int SetQuickSearchFilterModeInternal(string[] propertyNames, string oper, object value)
		{
			this.Filter = this.Filter ?? new TopLevelFilterType { Filters = new FilterTypeCollection() };
			this.Filter.Filters = this.Filter.Filters ?? new FilterTypeCollection();
			this.Filter.Logic = "Quick Filter";


			this._filterBehaviorFlags |= FilterBehaviorFlags.SpecialQuickSearchFeature;

			propertyNames = (propertyNames ?? new string[0])
								.Where(xx => !String.IsNullOrWhiteSpace(xx))
								.Distinct(StringComparer.InvariantCultureIgnoreCase)
								.ToArray();

			// A blank operator becomes "==". Otherwise it is lower-cased with spaces removed, so
			// "Is Equal To" becomes "isequalto".
			oper = (String.IsNullOrWhiteSpace(oper) ? "==" : oper.ToLower().Replace(" ", ""));

			// An existing filter on the same field (ignoring case) is reused and overwritten, so
			// repeated calls do not stack duplicate entries.
			var dictExisting = this.Filter.Filters.ToDictionaryEx(() => new InvariantCultureIgnoreCaseDictionary<FilterModel>(), x => x.Field, x => x);

			foreach (var name in propertyNames)
			{
				var card = dictExisting.TryGetValueOrDefaultEx(name);

				if (card == null)
				{
					card = new FilterModel { PropertyName = name };
					this.Filter.Filters.Add(card);
				}

				card.Operator = oper;
				card.Value = value;
			}

			// The count covers every filter in the collection, not just the ones set by this call.
			return this.Filter.Filters.Count;
		}


		/// <summary>
		/// error: true makes every call to this method a compile error.
		/// </summary>
		[Obsolete(message: "replaced by methods AddFilterForInclusiveList()/AddFilterExclusionList()", error: true)]
		public virtual GridRequestModel SetExcludeRecords(bool exclusionFlag)
		{
			if (exclusionFlag)
				_filterBehaviorFlags |= FilterBehaviorFlags.UsePrimaryKeyIdsInExclusionList;
			else
				_filterBehaviorFlags &= ~FilterBehaviorFlags.UsePrimaryKeyIdsInExclusionList;

			return this;
		}


		public virtual GridRequestModel AddFilterForListInt64(string propertyName, bool isInclusiveList, IList<Int64> list)
		{
			if (!propertyName.IsNullOrEmpty() && list != null && list.Count > 0)
			{
				// The list itself becomes the filter value. Empty or null lists and empty names
				// add nothing.
				var op = isInclusiveList ? "long.IsInList" : "long.IsNotInList";

				this.AddExplicitFilterCriteria(propertyName, op, list);
			}

			return this;
		}


		public virtual GridRequestModel AddFilterForList(string shortInt16PropertyId, bool isInclusiveList, IList<Int16> list)
		{
			if (!shortInt16PropertyId.IsNullOrEmpty() && list != null && list.Count > 0)
			{
				var op = isInclusiveList ? "short.IsInList" : "short.IsNotInList";

				this.AddExplicitFilterCriteria(shortInt16PropertyId, op, list);
			}

			return this;
		}


		public virtual GridRequestModel AddFilterForInclusiveList(string integerPropertyId, IList<int> inclusionIdList)
		{
			if (!integerPropertyId.IsNullOrEmpty() && inclusionIdList != null && inclusionIdList.Count > 0)
			{
				this.AddExplicitFilterCriteria(integerPropertyId, "int.IsInList", inclusionIdList);
			}

			return this;
		}

		public virtual GridRequestModel AddFilterExclusionList(string integerPropertyId, IList<int> exclusionIdList)
		{
			if (!integerPropertyId.IsNullOrEmpty() && exclusionIdList != null && exclusionIdList.Count > 0)
			{
				this.AddExplicitFilterCriteria(integerPropertyId, "int.isNOTinList", exclusionIdList);
			}

			return this;
		}


		/// <summary>
		/// Unlike the integer overloads, the string list variants do not check the list, so a null
		/// or empty list is still added as a filter value.
		/// </summary>
		public virtual FilterModel AddFilterForStringList(string stringPropertyId, IList<string> stringValues, bool isInclusionList)
		{
			var occupationCommand = isInclusionList ? "string.IsInList" : "string.isNOTinList";

			return AddExplicitFilterCriteria(stringPropertyId, occupationCommand, stringValues);
		}

		public virtual FilterModel AddFilterForInclusiveList(string stringPropertyId, IList<string> inclusionIdList)
		{
			return AddExplicitFilterCriteria(stringPropertyId, "string.IsInList", inclusionIdList);
		}

		public virtual FilterModel AddFilterExclusionList(string stringPropertyId, IList<string> exclusionIdList)
		{
			return AddExplicitFilterCriteria(stringPropertyId, "string.isNOTinList", exclusionIdList);
		}


		/// <summary>
		/// With the flag set, an empty list comes back as null. Otherwise the stored list, null or
		/// not, is returned as it is.
		/// </summary>
		public virtual List<int> GetPrimaryKeyIds(bool returnNullIfCountIsZero)
		{
			var theIdsNotToBeUsed = this.PrimaryKeyIds; // AID TO DEVELOPER
			if (theIdsNotToBeUsed?.Count == 0 && returnNullIfCountIsZero)
				theIdsNotToBeUsed = null;

			return theIdsNotToBeUsed;
		}

		public virtual bool IsGridFilterCriteriaMissing()
		{
			// Calling GetFilters here also disables empty text-match filters on the model.
			// Disabled entries still count, so a collection of only disabled entries does not
			// report as missing.
			bool missing = this.Filter == null
						|| this.Filter.Filters == null
						|| this.GetFilters().Count <= 0;
			return missing;
		}

		public virtual bool IsGridPagerRequestInSpamReamingAttackMode()
		{
			// True when either the page size or the page number is 0 or less.
			bool spamming = this.PageSize <= 0 || this.PageNumber <= 0;
			return spamming;
		}

		public virtual bool IsGridBothFilterAndPagingModeSafeToUse()
		{
			return (!this.IsGridPagerRequestInSpamReamingAttackMode() && !this.IsGridFilterCriteriaMissing());
		}

		/// <summary>
		/// This hides Object.MemberwiseClone and makes a shallow copy. The clone shares the sort
		/// list, the filter object and the site id array with the original, so changing them
		/// through one changes both.
		/// </summary>
		public virtual GridRequestModel MemberwiseClone()
		{
			var clone = (GridRequestModel) base.MemberwiseClone();
			return clone;
		}

		/// <summary>
		/// Reset to 0 by EnableQuickSearchFeature and left out of the cache key.
		/// </summary>
		[DataMember]
		public int AdditionalSkipCount { get; set; } = 0;

		private int _fldPageSize = 0;

		/// <summary>
		/// The sort list is serialized directly as a private [DataMember], and most methods read
		/// and replace it. Most code assumes it is non-null, and several methods restore an empty
		/// list when it is null.
		/// </summary>
		[DataMember]
		private List<SortCriteriaModel> _sortCriteria = new List<SortCriteriaModel>();

		/// <summary>
		/// Starts with an empty Filters collection, so a new request can take filters without any
		/// null checks.
		/// </summary>
		private TopLevelFilterType _filter = new TopLevelFilterType
		{
			Filters = new FilterTypeCollection()
		};


		private FilterBehaviorFlags _filterBehaviorFlags = FilterBehaviorFlags.None;


		public virtual string ToCacheableJsonString()
		{
			// The copy zeroes the page number, prior count and skip count, and clears the sorts.
			// Two requests that differ only in paging position or sort therefore serialize to the
			// same text.
			var normalized = new GridRequestModel
			{
				PageNumber             = 0                               ,
				PageSize               = this.PageSize                   ,
				Filter                 = this.Filter                     ,
				TotalCountFromPriorFetch = null                          ,
				AdditionalSkipCount    = 0                               ,
				FilterBehavior         = this.FilterBehavior             ,
				WorkingSiteIdCsvList   = this.WorkingSiteIdCsvList       ,
				Sort                   = new SortCollection()            ,
			};

			// Json.NET follows the [DataContract] markings, so only [DataMember] members,
			// including the private sort list, appear in the text.
			string json = Newtonsoft.Json.JsonConvert.SerializeObject(normalized);
			return json;
		}
	}
}
