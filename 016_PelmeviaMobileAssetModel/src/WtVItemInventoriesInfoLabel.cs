/*
 * Holds one label row for an inventory location key: an identifier string, the asset, site,
 * location and zone, tracking values, the container and its location, and current and checked-out
 * quantities. Members are plain auto-properties with no checks.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
	public class WtVItemInventoriesInfoLabel: IPelmeviaEntity {
        #region Members
        /// <summary>
        /// Set by the caller; nothing here generates it or checks that it is unique.
        /// </summary>
        public   string  UniqueIdentifier { get; set; }
        public   int  AssetId { get; set; }
        public   int  AssetTransactionLocationKeyId { get; set; }
        public   int  AssetTypeId { get; set; }
        /// <summary>
        /// Nullable here, unlike SiteId and LocationId in WtVItemInventoriesInfo, so a label row
        /// can have no site or location.
        /// </summary>
        public   int?  SiteId { get; set; }
        public   string  SiteName { get; set; }
        public   int? LocationId { get; set; }
        public   string  LocationCode { get; set; }
        public   string  LocationDescription { get; set; }
        public   int?  ZoneId { get; set; }
        public   decimal?  LocationSequence { get; set; }
        public   int?  UsageTypeId { get; set; }
        public   int  AtlkTrackbyId { get; set; }
        public   string  TrackbyQtySerialNumber { get; set; }
        public   string  TrackbyQtyLot { get; set; }
        public   string  TrackbyQtyDateCode { get; set; }
        public   string  TrackbyQtyDateCodeRaw { get; set; }
        public   string  TrackbyQtyLpn { get; set; }
        public   int  ContainerId { get; set; }
        public   string  ContainerLpn { get; set; }
        public   int?  AtlkContainerLocationId { get; set; }
        public   string  ContainerLocationCode { get; set; }
        public   int?  ContainerLocationUsageTypeId { get; set; }
        public   decimal?  AtlkCurrentQty { get; set; }
        public   decimal?  CheckoutQty { get; set; }
        #endregion
    }
}
