/*
 * Carries one flat record of an asset at a location, with sealing flags and three parallel sets of
 * numbered slots for container ids, key ids and asset ids, plus matching container tags. Its only
 * behavior is the application id pair, which works on the short ApplicationId. That value starts
 * at 0, so the first SetApplicationId call with a value other than None fixes it, and later calls
 * leave it alone unless ApplicationId is first written back to 0 directly.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVAssetGroupingIsSealedByParent : IPelmeviaEntity, IPelmeviaApplicationId
    {
        private short _fldApplicationId = 0;

        public virtual WtApplicationId GetApplicationId()
        {
            // Casts the stored short straight to the enum without any check, so a number that
            // matches no named member still comes back as that numeric enum value.
            return (WtApplicationId)ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Write-once guard: if ApplicationId already holds 4, any new value is ignored. The
            // int-to-short cast keeps only the low 16 bits in an unchecked context.
            if (newValue != WtApplicationId.None && ApplicationId == 0)
                ApplicationId = (short)(int)newValue;
        }

        public int AssetTransactionLocationKeyId { get; set; }

        public int AssetId { get; set; }

        public int LocationId { get; set; }

        public bool IsGroup { get; set; }

        public bool IsParent { get; set; }

        public bool IsSealed { get; set; }

        /// <summary>
        /// Nullable, unlike IsSealed, so an absent value stays null rather than reading as false.
        /// </summary>
        public bool? IsSealedFromAbove { get; set; }

        public string ContainerTag6 { get; set; }

        public string ContainerTag5 { get; set; }

        public string ContainerTag4 { get; set; }

        public string ContainerTag3 { get; set; }

        public string ContainerTag2 { get; set; }

        public string ContainerTag1 { get; set; }

        public string AssetTag { get; set; }

        public int? TopLevelLocationId { get; set; }

        public int? Container6 { get; set; }

        public int? Container5 { get; set; }

        public int? Container4 { get; set; }

        public int? Container3 { get; set; }

        public int? Container2 { get; set; }

        public int? Container1 { get; set; }

        /// <summary>
        /// Slot 0 of each numbered set (Container0, AtlkPkId0, AssetId0) is a non-nullable int,
        /// while slots 1 to 6 are nullable, so only slot 0 always holds a number.
        /// </summary>
        public int Container0 { get; set; }

        public int? AtlkPkId6 { get; set; }

        public int? AtlkPkId5 { get; set; }

        public int? AtlkPkId4 { get; set; }

        public int? AtlkPkId3 { get; set; }

        public int? AtlkPkId2 { get; set; }

        public int? AtlkPkId1 { get; set; }

        public int AtlkPkId0 { get; set; }

        public int? AssetId6 { get; set; }

        public int? AssetId5 { get; set; }

        public int? AssetId4 { get; set; }

        public int? AssetId3 { get; set; }

        public int? AssetId2 { get; set; }

        public int? AssetId1 { get; set; }

        public int AssetId0 { get; set; }

        public int AtlkTrackbyId { get; set; }

        public int AtlkContainerId { get; set; }

        public int? AtlkContainerLocationId { get; set; }

        public decimal? AtlkCurrentQty { get; set; }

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

        public int? LatestAuditTransId { get; set; }

        public int? LatestReconcileTransId { get; set; }

        public byte[] AtlkRowVersion { get; set; }

    }
}
