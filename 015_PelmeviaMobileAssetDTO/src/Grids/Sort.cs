/*
 * Grid sort descriptor holding a field and a direction, convertible from the grid library's Sort
 * and able to read its direction as a nullable boolean.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Pelmevia.Common.Class;
using Pelmevia.Common.ExtensionMethods;

namespace Pelmevia.MobileAsset.DTO.Grids
{
	[DataContract] 
	public class Sort
	{
		[DataMember(Name = "field")]
		public string Field { get; set; }

		[DataMember(Name = "dir")]
		public string Dir { get; set; }

		/// <summary>
		/// A null source or an empty Field yields null; a missing Dir becomes "asc".
		/// </summary>
		public static implicit operator Sort(Kendo.DynamicLinq.Sort ss)
		{
			Sort r;
			if(ss == null || string.IsNullOrEmpty(ss?.Field))
			{
				r = null;
			}
			else
			{
				r = new Sort();
				r.Field = ss.Field;
				r.Dir = ss.Dir ?? "asc";
			}

			return r;
		}

		/// <summary>
		/// Blank Dir counts as ascending; prefixes asc, true or 1 give true and des or 0 give
		/// false, ignoring case, so "DESC" gives false; other text falls back to parsing Dir as a
		/// boolean.
		/// </summary>
		public virtual bool? IsAscendingSortOrder()
		{
			bool? r;
			var s1a = Dir.FallbackIfNullEmptyWhitespacesStringEx(
				"ascending");

			if (s1a.StartsWithAnyEx(StringComparison.InvariantCultureIgnoreCase, "asc", "true", "1"))
			{
				r = true;
			}
			else if (s1a.StartsWithAnyEx(StringComparison.InvariantCultureIgnoreCase, "des", "des", "0"))
			{
				r = false;
			}
			else
			{
				r = Dir.TryParseValueOrNullable<Boolean>();
			}
			return r;
		}

	}


}
