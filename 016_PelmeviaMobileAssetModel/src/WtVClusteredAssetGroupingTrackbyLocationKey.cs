/*
 * Describes an asset's grouping flags, the tracking and container ids tied to its location key,
 * and the location's fields. It also holds an application id, stored as a short and exposed as
 * WtApplicationId through GetApplicationId and SetApplicationId. Only SetApplicationId applies a
 * rule; every other member is a plain property.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVClusteredAssetGroupingTrackbyLocationKey : IPelmeviaEntity, IPelmeviaApplicationId
    {
        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)ApplicationId; }
        /// <summary>
        /// Assigns only when newValue is not None and the stored id is still 0, so the first
        /// non-None value sticks. For example, with the id at 0, setting A stores A, and a later B,
        /// or a later None, changes nothing.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue) { if ((newValue != WtApplicationId.None) && (ApplicationId == 0)) ApplicationId = (short)newValue; }
        public bool? IsNestedSubGroupCalculation { get; set; }
        public int AssetTransTrackbyIdAsContainerId { get; set; }
        public int? TrackbyQtyGroupId { get; set; }
        public int AssetOwnerEmployeeId { get; set; }
        public int AssetId { get; set; }
        public bool IsGroup { get; set; }
        public bool IsParent { get; set; }
        public bool IsSealed { get; set; }
        public bool TransactAsWhole { get; set; }
        public bool AuditAsWhole { get; set; }
        private short _fldApplicationId = 0;
        /// <summary>
        /// This setter has no such guard and overwrites whatever is stored. GetApplicationId casts
        /// any stored short to the enum without checking that it matches a named member.
        /// </summary>
        public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
        public string AssetTag { get; set; }
        public string AssetSerialNumber { get; set; }
        public int AssetTypeId { get; set; }
        public int SiteId { get; set; }
        public string AssetDescription { get; set; }
        public short AssetRecordStatus { get; set; }
        public int AssetTransactionLocationKeyId { get; set; }
        public int LocationId { get; set; }
        public int AtlkContainerId { get; set; }
        public int? AtlkContainerLocationId { get; set; }
        public decimal? AtlkCurrentQty { get; set; }
        public int AtlkTrackbyId { get; set; }
        public int? LatestAuditTransId { get; set; }
        public int? LatestReconcileTransId { get; set; }
        public bool? DefaultLocation { get; set; }
        public string LocationCode { get; set; }
        public string LocationDescription { get; set; }
        public string LocationPrefix { get; set; }
        public short LocationRecordStatus { get; set; }
        public int? ParentLocationId { get; set; }
        public long VAgTbAtlkEntityRowNumber { get; set; }
    }
}
