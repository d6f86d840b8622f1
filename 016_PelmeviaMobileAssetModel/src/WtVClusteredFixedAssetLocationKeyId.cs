/*
 * Flat asset row that puts asset tag, type, class, location, container ids and inventory quantity
 * beside the latest audit transaction id and date. Unlike the single-key models, it declares no Id
 * alias.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredFixedAssetLocationKeyId : IPelmeviaEntity
    {
        private DateTime? _fldLatestAuditTransDate;

        public int AssetId { get; set; }
        public string AssetTag { get; set; }
        public int AssetTypeId { get; set; }
        public int AssetClassId { get; set; }
        public int LocationId { get; set; }
        public int AtlkContainerId { get; set; }
        public int? AtlkContainerLocationId { get; set; }
        public decimal? AssetInvQuantity { get; set; }
        public int AssetTransactionLocationKeyId { get; set; }
        public int? LatestAuditTransId { get; set; }
        /// <summary>
        /// The setter normalises to UTC. An Unspecified kind is relabelled Utc with the clock value
        /// kept, a Local kind is converted, and null is kept.
        /// </summary>
        public DateTime? LatestAuditTransDate
        {
            get { return _fldLatestAuditTransDate; }
            set { _fldLatestAuditTransDate = value == null ? (DateTime?)null : (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()); }
        }



        public WtVClusteredFixedAssetLocationKeyId() {}
    }
}
