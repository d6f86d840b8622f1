/*
 * Holds an asset's next removal unit cost with asset, type, class and cost-method details. It also
 * holds an Int16 application id, reached through both a property and
 * GetApplicationId/SetApplicationId.
 */
using System;
using Pelmevia.Common.Interface;
namespace Pelmevia.MobileAsset.Model
{
    public class WtVTransactionCostQueueNextRemovalCost : Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IPelmeviaApplicationId
    {
        public virtual Pelmevia.Common.Interface.WtApplicationId GetApplicationId()
        { return (Pelmevia.Common.Interface.WtApplicationId)ApplicationId; }

        /// <summary>
        /// Follows the same write-once rule as the checkout row: a non-zero value is stored only
        /// while ApplicationId is 0. So once the id is 2, a call with 7 leaves 2 in place. Direct
        /// assignment to ApplicationId is not guarded.
        /// </summary>
        public virtual void SetApplicationId(Pelmevia.Common.Interface.WtApplicationId newValue)
        { if (newValue != (Pelmevia.Common.Interface.WtApplicationId)0 && ApplicationId == 0) ApplicationId = (System.Int16)((System.Int32)newValue); }

        public Int32 AssetTransactionCostKeyId
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable and stored as given; no value is derived from AssetDefaultCost or CostMethodId
        /// here.
        /// </summary>
        public Decimal? NextRemovalUnitCost
        {
            get;
            set;
        }

        Int16 _fldApplicationId = 0;
        public Int16 ApplicationId
        {
            get
            { return this._fldApplicationId; }
            set
            { this._fldApplicationId = value; }
        }

        public Int32 AssetId
        {
            get;
            set;
        }

        public String AssetTag
        {
            get;
            set;
        }

        public Decimal? AssetDefaultCost
        {
            get;
            set;
        }

        public Int32? CostMethodId
        {
            get;
            set;
        }

        public Int32 AssetTypeId
        {
            get;
            set;
        }

        public Int32 AssetClassId
        {
            get;
            set;
        }

        public Int16 AssetRecordStatus
        {
            get;
            set;
        }

        public Int64? TransIdAssetIdRowVersion
        {
            get;
            set;
        }

        /// <summary>
        /// The newest and oldest transaction ids are independent nullables, and no order between
        /// them is checked.
        /// </summary>
        public Int32? NewestTransId
        {
            get;
            set;
        }

        public Int32? OldestTransId
        {
            get;
            set;
        }

    }

}
