/*
 * Holds one flat row of asset transaction values with site, location, customer, employee,
 * department, supplier, container and condition details, plus an application identifier. That
 * identifier lives in one short backing field reached through the ApplicationId property.
 * GetApplicationId returns it cast to WtApplicationId, and SetApplicationId writes it only once,
 * while it is still 0 and the new value is non-zero. The single date property converts its input
 * to UTC when set; everything else is plain auto-property storage.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
	public class WtVAssetForCheckInList : IPelmeviaEntity, IPelmeviaApplicationId
    {
		/// <summary>
		/// Zero is the unset state that SetApplicationId tests before it writes.
		/// </summary>
		private short _fldApplicationId = 0;

		private DateTime? _fldTransFirstDueDateUtc;
        
		/// <summary>
		/// An enum cast does not check that the value is a defined member, so whatever short is
		/// stored comes back as that number typed as WtApplicationId.
		/// </summary>
		public virtual Pelmevia.Common.Interface.WtApplicationId GetApplicationId()
		{
			return (Pelmevia.Common.Interface.WtApplicationId)ApplicationId;
		}
		/// <summary>
		/// Write-once guard: with the field at 0, SetApplicationId(x) stores a non-zero x, and any
		/// later call, or any call with 0, leaves the field unchanged. Assigning ApplicationId
		/// directly skips this guard.
		/// </summary>
		public virtual void SetApplicationId(Pelmevia.Common.Interface.WtApplicationId newValue)
		{
			if(newValue != (Pelmevia.Common.Interface.WtApplicationId)0 && ApplicationId == 0)
				ApplicationId = (short)newValue;
		}

        public int VAssetForCheckInListRowNumber { get; set; }

		public int TransTypeNo { get; set; }

		public int? ResponsiblePartyId { get; set; }

		public short ApplicationId
		{
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}

		public int AssetId { get; set; }

		public int AssetTransactionId { get; set; }

		public int? AssetTransactionLocationKeyId { get; set; }

		public long? AssetTransBatchNo { get; set; }

		public string AssetSerialNumber { get; set; }

		public string AssetTag { get; set; }

		public string AssetDescription { get; set; }

		public bool TransactAsWhole { get; set; }

		public int AssetClassId { get; set; }

		public int SiteId { get; set; }

		public string SiteName { get; set; }

		public string SiteDescription { get; set; }

		public int LocationId { get; set; }

		public string LocationCode { get; set; }

		public string LocationPrefix { get; set; }

		public string LocationFullPath { get; set; }

		public string LocationDescription { get; set; }

		public DateTime? TransFirstDueDateUtc
		{
			get { return _fldTransFirstDueDateUtc; }
			// Null stays null, an Unspecified value is relabelled as UTC without shifting its
			// clock time, and a Local value is converted to UTC.
			set { _fldTransFirstDueDateUtc = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : default(DateTime?); }
		}

		/// <summary>
		/// A non-nullable decimal, so an unfilled row reports 0.
		/// </summary>
		public decimal QuantityCheckout { get; set; }

		public int? CustomerId { get; set; }

		public string CustomerNumber { get; set; }

		public string CustomerLastName { get; set; }

		public string CustomerFirstName { get; set; }

		public string CustomerCompanyName { get; set; }

		public string CustomerContactEmail { get; set; }

		public string CustomerDepartment { get; set; }

		public int? EmployeeId { get; set; }

		public string EmployeeNumber { get; set; }

		public string EmployeeLastName { get; set; }

		public string EmployeeFirstName { get; set; }

		public string EmployeeEmail { get; set; }

		public int? DepartmentId { get; set; }

		public string DepartmentCode { get; set; }

		public string DepartmentName { get; set; }

		public int? SupplierId { get; set; }

		public string SupplierNumber { get; set; }

		public string SupplierName { get; set; }

		public string SupplierEmail { get; set; }

		public string SupplierContactName { get; set; }

		public string AssetTypeNumber { get; set; }

		/// <summary>
		/// Non-nullable while the container location ID next to it is nullable, so 0 rather than
		/// null appears when this is unset.
		/// </summary>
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
