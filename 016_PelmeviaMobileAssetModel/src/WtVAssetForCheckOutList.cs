/*
 * Holds one flat row of an asset's location, site, department, type, quantity, container, grouping
 * and condition values along with an application identifier. The identifier is a short field
 * exposed directly through the ApplicationId property, and as WtApplicationId through
 * GetApplicationId and a write-once SetApplicationId. All other members are auto-properties with
 * no logic.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVAssetForCheckOutList : IPelmeviaEntity, IPelmeviaApplicationId
    {
		private short _fldApplicationId = 0;

		public virtual Pelmevia.Common.Interface.WtApplicationId GetApplicationId()
		{
			return (Pelmevia.Common.Interface.WtApplicationId)ApplicationId;
		}

		/// <summary>
		/// Stores newValue only while the field is 0 and newValue is non-zero. After
		/// SetApplicationId(a), a call to SetApplicationId(b) has no effect. The ApplicationId
		/// setter below writes without this check.
		/// </summary>
		public virtual void SetApplicationId(Pelmevia.Common.Interface.WtApplicationId newValue)
		{
			if(newValue != (Pelmevia.Common.Interface.WtApplicationId)0 && ApplicationId == 0)
				ApplicationId = (short)newValue;
		}

        public int AssetId { get; set; }

        public int AssetTransactionLocationKeyId { get; set; }

        public int LocationId { get; set; }

        public string LocationCode { get; set; }

        public string LocationDescription { get; set; }

        public int SiteId { get; set; }

        public string SiteName { get; set; }

        public int? DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public string AssetTag { get; set; }

        public string AssetDescription { get; set; }

        public int? AssetClassId { get; set; }

        public string AssetTypeNumber { get; set; }

        public string CategoryDescription { get; set; }

        public string AssetSerialNumber { get; set; }

        public int? AssetLeadTime { get; set; }

        public int? AssetCheckoutDuration { get; set; }

        /// <summary>
        /// Both quantities are nullable and independent; the class does not relate them to each
        /// other or to TransactAsWhole.
        /// </summary>
        public decimal? AssetAvailableQty { get; set; }

        public decimal? AssetCheckedOutQuantity { get; set; }

        public short AssetRecordStatus { get; set; }

        public bool TransactAsWhole { get; set; }

        public bool IsGroup { get; set; }

        public long VAssetForCheckOutListRowNumber { get; set; }

		public short ApplicationId
		{
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}

        public string LocationPrefix { get; set; }

		public int AtlkContainerId { get; set; }

		public int? AtlkContainerLocationId { get; set; }

		public string ContainerTag { get; set; }

        public string AssetGroupAssetDescription { get; set; }

        public string AssetGroupAssetSerialNumber { get; set; }

        public int? AssetGroupAssetTypeId { get; set; }

		public int? ConditionId { get; set; }
		public string ConditionDescription { get; set; }

    }

}
