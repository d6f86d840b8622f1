/*
 * Links an asset to a location key, holding its top-level site and location code, its container
 * and tracking ids, its quantities, a row version, and its latest audit and reconcile transaction
 * details. The application id follows a set-once rule, and LatestAuditTransDate is stored in UTC.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredAssetTransactionLocationSiteKey : IPelmeviaEntity, IPelmeviaApplicationId
    {
        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)ApplicationId; }
        /// <summary>
        /// Stores newValue only if it is not None and ApplicationId is still 0. Assigning
        /// ApplicationId directly skips that check.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue) { if ((newValue != WtApplicationId.None) && (ApplicationId == 0)) ApplicationId = (short)newValue; }
        public int AssetTransactionLocationKeyId { get; set; }
        public int AssetId { get; set; }
        public int TopLevelSiteId { get; set; }
        public string TopLevelLocationCode { get; set; }
        public int? TopLevelUsageTypeId { get; set; }
        public int LocationId { get; set; }
        private short _fldApplicationId = 0;
        public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
        public int AtlkTrackbyId { get; set; }
        public int AtlkContainerId { get; set; }
        public int? AtlkContainerLocationId { get; set; }
        public decimal? AtlkCurrentQty { get; set; }
        public decimal? AtlkInclusiveNestedQty { get; set; }
        /// <summary>
        /// AtlkRowVersion keeps the array reference it is given, and may be null.
        /// </summary>
        public byte[] AtlkRowVersion { get; set; }
        public int? LatestAuditTransId { get; set; }
        public int? LatestReconcileTransId { get; set; }
        private DateTime? _fldLatestAuditTransDate;
        /// <summary>
        /// A null stays null. An Unspecified time is marked UTC with unchanged ticks, and a Local
        /// time is converted to UTC.
        /// </summary>
        public DateTime? LatestAuditTransDate { get => _fldLatestAuditTransDate; set => _fldLatestAuditTransDate = value?.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
    }
}
