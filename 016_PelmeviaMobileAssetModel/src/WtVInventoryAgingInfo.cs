/*
 * Carries one inventory aging row for an item at a site and location. Quantity is split into
 * active, slow, inactive and obsolete buckets, held as non-nullable decimals that default to 0,
 * while SiteId and LocationId may be null.
 */
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVInventoryAgingInfo : IPelmeviaEntity
    {
    	public string ItemNumber { get; set; }
    	public string ItemDes { get; set; }
    	public string SiteName { get; set; }
    	public string SiteDescription { get; set; }
    	public string Location { get; set; }
    	public string LocationDescription { get; set; }
    	public decimal QtyActive { get; set; }
    	public decimal QtySlow { get; set; }
    	public decimal QtyInActive { get; set; }
    	public decimal QtyObsolete { get; set; }
    	public int? SiteId { get; set; }
    	public int? LocationId { get; set; }
    	public int AssetId { get; set; }

    }
}
