/*
 * Holds one flat record of an asset at a location key, together with a Level number, grouping
 * flags and a chain of eight container id slots, ContainerId0 to ContainerId7. The class neither
 * walks nor checks that chain. SetApplicationId writes ApplicationId only while it is 0 and the
 * value is not None, so the first such call fixes it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVAssetGroupingTrackbyLocationKeyCircularReference : IPelmeviaEntity, IPelmeviaApplicationId
    {
        private short _fldApplicationId = 0;

        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            if (newValue != WtApplicationId.None && ApplicationId == 0)
                ApplicationId = (short)(int)newValue;
        }

        /// <summary>
        /// Nullable, so a row may carry no level at all.
        /// </summary>
        public int? Level { get; set; }

        /// <summary>
        /// ContainerId4 to ContainerId7 are nullable and may be absent, while ContainerId0 to
        /// ContainerId3 are non-nullable and always hold a number.
        /// </summary>
        public int? ContainerId7 { get; set; }

        public int? ContainerId6 { get; set; }

        public int? ContainerId5 { get; set; }

        public int? ContainerId4 { get; set; }

        public int ContainerId3 { get; set; }

        public int ContainerId2 { get; set; }

        public int ContainerId1 { get; set; }

        public int ContainerId0 { get; set; }

        public int AssetTransactionLocationKeyId { get; set; }

        public bool? IsNestedSubGroupCalculation { get; set; }

        public int AssetTransTrackbyIdAsContainerId { get; set; }

        public int AssetId { get; set; }

        public bool IsGroup { get; set; }

        public bool IsParent { get; set; }

        public bool IsSealed { get; set; }

        public bool TransactAsWhole { get; set; }

        public bool AuditAsWhole { get; set; }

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

        public int AssetTypeId { get; set; }

        public int SiteId { get; set; }

        public short AssetRecordStatus { get; set; }

        public int LocationId { get; set; }

        public int AtlkContainerId { get; set; }

        public int? AtlkContainerLocationId { get; set; }

        public decimal? AtlkCurrentQty { get; set; }

        public int AtlkTrackbyId { get; set; }

    }
}
