/*
 * Holds one inventory row for an asset at a location key: site, location, zone and sequence,
 * tracking values including a raw date code, the container and its location, current and
 * checked-out quantities, and base and sell unit names with a sell quantity. All members are plain
 * auto-properties, so nothing is checked or derived here.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
	public class WtVItemInventoriesInfo: IPelmeviaEntity {
        #region Members
        public   int  AssetId { get; set; }
        public   int  AssetTransactionLocationKeyId { get; set; }
        public   int  AssetTypeId { get; set; }
        /// <summary>
        /// SiteId and LocationId are non-nullable here, so unset values read 0 rather than null.
        /// </summary>
        public   int  SiteId { get; set; }
        public   string  SiteName { get; set; }
        public   string  SiteDescription { get; set; }
        public   int  LocationId { get; set; }
        public   string  LocationCode { get; set; }
        public   string  LocationDescription { get; set; }
        public   int?  ZoneId { get; set; }
        public   decimal?  LocationSequence { get; set; }
        public   int?  UsageTypeId { get; set; }
        public   int  AtlkTrackbyId { get; set; }
        public   string  TrackbyQtySerialNumber { get; set; }
        public   string  TrackbyQtyLot { get; set; }
        public   string  TrackbyQtyDateCode { get; set; }
        /// <summary>
        /// Kept as a separate string beside TrackbyQtyDateCode; nothing here derives one from the
        /// other.
        /// </summary>
        public   string  TrackbyQtyDateCodeRaw { get; set; }
        public   string  TrackbyQtyLpn { get; set; }
        public   int  ContainerId { get; set; }
        public   string  ContainerLpn { get; set; }
        public   int?  AtlkContainerLocationId { get; set; }
        public   string  ContainerLocationCode { get; set; }
        public   int?  ContainerLocationUsageTypeId { get; set; }
        public   decimal?  AtlkCurrentQty { get; set; }
        public   decimal?  CheckoutQty { get; set; }
        public   string  BaseUomName { get; set; }
        public   string  BaseUomAbbreviation { get; set; }
        public   decimal?  SellQuantity { get; set; }
        public   string  SellUomAbbreviation { get; set; }
        public   string  SellUomName { get; set; }
        #endregion
    }
}
