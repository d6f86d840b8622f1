/*
 * Site lookup request and row types. The search request holds working site ids, a search text, two
 * location-limit flags that start false, and a cap that starts at 100. Its second constructor
 * fills the id list from a delimited string through SplitWorkingSiteIdFromCsvList, which uses
 * TryParseInt32.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Pelmevia.MobileAsset.Common.Extensions;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.DTO
{
	public class SiteModelDropDownSearchRequest
	{
		public List<int> WorkingSiteIdList { get; set; }
		public string Search { get; set; }
		public bool LimitToReceiveLocationsOnly { get; set; } = false;
		public bool LimitToPickLocationsOnly { get; set; } = false;
		public int MaxCount { get; set; } = 100;

		/// <summary>
		/// Separats out a csv string into several int values
		/// </summary>
		/// <param name="commaSeparatedList"></param>
		/// <returns></returns>
		public static List<int> SplitWorkingSiteIdFromCsvList(string commaSeparatedList)
		{



			// Null becomes empty, so the result is an empty list and never null.
			commaSeparatedList = commaSeparatedList ?? string.Empty;


			// Commas, semicolons and several control characters all split ids. Spaces do not split
			// them, but int.TryParse accepts leading and trailing white space, so " 5" still
			// parses.
			var workingSitesStringNumbers = commaSeparatedList.Split(new char[] { ',', ';', '\t', '\r', '\n', '\f', '\v', '\a' },
				StringSplitOptions.RemoveEmptyEntries);


			// Text that fails to parse maps to int.MinValue. That value, zero and negatives are
			// dropped, and so are duplicates. Example: "3, 5;x,-2,5" gives the tokens 3, " 5", x,
			// -2 and 5, and the result is 3 and 5.
			var final = workingSitesStringNumbers.Select(xs => new { so = xs, i32 = TryParseInt32(xs).GetValueOrDefault(int.MinValue) }).Where(a => a.i32 > 0).Select(a => a.i32).Distinct().ToList();

			return final;

		}

		public SiteModelDropDownSearchRequest()
		{

		}
		public SiteModelDropDownSearchRequest(string workingSiteCsv, string searchPattern, int maxRecordsToReturn = 100)
		{
			WorkingSiteIdList = SplitWorkingSiteIdFromCsvList(workingSiteCsv);
			Search = searchPattern;
			MaxCount = maxRecordsToReturn;
		}

		/// <summary>
		/// Returns null instead of throwing for text that is not a 32-bit integer, including
		/// out-of-range values such as 99999999999.
		/// </summary>
		internal static int? TryParseInt32(string text)
		{
			int value = 0;
			if (int.TryParse(text, out value))
				return value;
			return null;
		}
	}

	public class SiteModelDropDown
	{
		public int SiteId { get; set; }
		public string SiteName { get; set; }
		public string SiteDescription { get; set; }
	}

	public class SiteModelInfo
	{
		public int RowNumber { get; set; }
		public string SiteName { get; set; }
		public string SiteDescription { get; set; }
		public int LocationCount { get; set; }
		public RecordStatus SiteRecordStatus { get; set; }
		public string SiteNotes { get; set; }
		public bool AccessAllCatgories { get; set; }
		public List<NoteInfo> AllSiteNotes { get; set; }

		public List<DcfValueInfo> CustomFields { get; set; }

		/// <summary>
		/// Should be preloaded for people who don't have admin rights to all categories.
		/// </summary>
		public List<string> AllowedCategories { get; set; }

		/// <summary>
		/// The lists start empty, so a site with no notes, custom fields or allowed categories
		/// reads as empty, not null.
		/// </summary>
		public SiteModelInfo()
		{
			AllSiteNotes = new List<NoteInfo>();
			CustomFields = new List<DcfValueInfo>();
			AllowedCategories = new List<string>();
		}
	}


	public class SiteContainsSearchParameters
	{
		public string SearchPattern { get; set; }
	}


	public class SiteCategoryRestrictionModel
	{
		public int RequestId { get; set; }

		public List<int> RestrictedIds { get; set; }
		public List<int> AllowedIds { get; set; }
	}
}
