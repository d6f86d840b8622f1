/*
 * Holds one flat record that pairs an asset with its location, the ids of any group it sits in,
 * and sealing and nesting flags, and computes nothing from them. ApplicationId starts at 0, and
 * SetApplicationId writes it only while it is still 0 and the new value is not None, so the first
 * such call wins.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVAssetGroupingIsSealedNesting : IPelmeviaEntity, IPelmeviaApplicationId
    {
        private short _fldApplicationId = 0;

        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // The guard reads the property, so a direct write blocks it. For example, setting
            // ApplicationId to 3 first turns every later SetApplicationId into a no-op.
            if (newValue != WtApplicationId.None && ApplicationId == 0)
                ApplicationId = (short)(int)newValue;
        }

        public bool IsSealed { get; set; }

        /// <summary>
        /// Nullable flag, so a missing value stays null and distinct from false, unlike the plain
        /// IsSealed above.
        /// </summary>
        public bool? IsSealedByAncestorFromAbove { get; set; }

        public int AssetId { get; set; }

        public bool? IsNestedSubGroupCalculation { get; set; }

        public int AssetTransTrackbyIdAsContainerId { get; set; }

        public int AssetOwnerEmployeeId { get; set; }

        public bool IsGroup { get; set; }

        public bool IsParent { get; set; }

        public short ApplicationId
        {
            get
            {
                return _fldApplicationId;
            }
            set
            {
                _fldApplicationId = value;
            }
        }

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

        /// <summary>
        /// ParentLocationId and the two ancestor ids below are nullable, so a row without them
        /// carries null here rather than 0.
        /// </summary>
        public int? ParentLocationId { get; set; }

        /// <summary>
        /// If this row is a child of a group, this will be populated
        /// </summary>
        public int? ImmediateAncestorAssetId { get; set; }

        /// <summary>
        /// If this row is a child of a group, this will be populated
        /// </summary>
        public int? ImmediateAncestorAtlkTrackbyId { get; set; }

        public long VAgTbAtlkEntityRowNumber { get; set; }

        /// <summary>
        /// This field's name is confusing; think of it as 'the max
        /// level of containership/groupings under an ATLK allowed'
        /// </summary>
        public int? MaxLevelsSupported { get; set; }

    }
}
