/*
 * Two small carriers that each pair a site name with either a search pattern or a location code.
 */
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO
{
	public class LocationContainsSearchParameters
	{
		public string SearchPattern { get; set; }
		public string SiteName { get; set; }
	}

	public class LocationCodeWithSiteName
	{
		public string LocationCode { get; set; }
		public string SiteName { get; set; }
	}
}
