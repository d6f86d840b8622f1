/*
 * Pairs one asset id with a list of location ids, which stays null until assigned.
 */
using System.Collections.Generic;

namespace Pelmevia.MobileAsset.DTO
{

	public class LocationRestrictionModel
	{
		public int AssetId { get; set; }
		public List<int> LocationIds { get; set; }

	}
}
