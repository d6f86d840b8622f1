/*
 * Carries one flat record per instance: an asset transaction together with asset, user, location,
 * site, supplier, customer, employee, unit-of-measure, geolocation and container columns, all as
 * get/set properties. The four date properties store their values in UTC kind whatever kind the
 * caller supplies. The integer key is exposed twice: Id reads and writes RowNumber. ApplicationId
 * can be set freely through its property, or once only through SetApplicationId, which writes only
 * while the value is still 0.
 */
namespace Pelmevia.MobileAsset.Model {
	using Pelmevia.Common.Interface;
	using System;

	public class WtVAssetTransactionProdCritical: IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId {

		#region Column : AssetTransEntryDate

		/// <summary>
		/// Backing field for AssetTransEntryDate. Only writes through the property are normalized.
		/// A new instance holds default(DateTime), whose Kind is Unspecified, until the setter
		/// first runs.
		/// </summary>
		private System.DateTime _fldAssetTransEntryDate;

		/// <summary>
		/// Example: 10:00 with Kind Unspecified is stored as 10:00 Utc with the clock unchanged.
		/// 10:00 Local on a machine at UTC+2 is stored as 08:00 Utc.
		/// </summary>
		public System.DateTime AssetTransEntryDate {
			get { return this._fldAssetTransEntryDate; }
			set { 
				// Unspecified values are only relabeled, not shifted, because ToUniversalTime
				// would treat them as local time and move the clock. Local values are converted
				// with the machine's time zone, and Utc values come back unchanged.
				if (value.Kind == DateTimeKind.Unspecified)
					this._fldAssetTransEntryDate = DateTime.SpecifyKind(value, DateTimeKind.Utc);
				else
					this._fldAssetTransEntryDate = value.ToUniversalTime();
			}
		}
		#endregion

		#region Column : AssetTransDate

		/// <summary>
		/// Backing field for AssetTransDate. It holds default(DateTime) with Unspecified kind until
		/// the setter first runs.
		/// </summary>
		private System.DateTime _fldAssetTransDate;

		/// <summary>
		/// Uses the same rule as AssetTransEntryDate: Unspecified is relabeled as UTC without
		/// moving the clock, Local is converted, and Utc is kept.
		/// </summary>
		public System.DateTime AssetTransDate {
			get { return this._fldAssetTransDate; }
			set { 
				if (value.Kind == DateTimeKind.Unspecified)
					this._fldAssetTransDate = DateTime.SpecifyKind(value, DateTimeKind.Utc);
				else
					this._fldAssetTransDate = value.ToUniversalTime();
			}
		}
		#endregion

		#region Column : AssetTransDateAcquired

		/// <summary>
		/// Nullable backing field. Null is the starting value and means no date.
		/// </summary>
		private System.Nullable<System.DateTime> _fldAssetTransDateAcquired;

		public System.Nullable<System.DateTime> AssetTransDateAcquired {
			get { return this._fldAssetTransDateAcquired; }
			set { 
				// Null is stored as given and skips the kind check, since there is no DateTime to
				// relabel or convert.
				if (value.HasValue)
				{
				// A present value follows the non-null rule: an Unspecified 09:30 becomes 09:30
				// Utc, and a Local value is shifted to UTC.
				if (value.Value.Kind == DateTimeKind.Unspecified)
					this._fldAssetTransDateAcquired = DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);
				else
					this._fldAssetTransDateAcquired = value.Value.ToUniversalTime();
				}
				else
					this._fldAssetTransDateAcquired = value;
			}
		}
		#endregion

		#region Column : TransactionGeoLocationTimeUtc

		private System.Nullable<System.DateTime> _fldTransactionGeoLocationTimeUtc;

		/// <summary>
		/// The setter does not rely on the name: an Unspecified value is taken to be UTC already
		/// and only relabeled, while a Local one is converted.
		/// </summary>
		public System.Nullable<System.DateTime> TransactionGeoLocationTimeUtc {
			get { return this._fldTransactionGeoLocationTimeUtc; }
			set { 
				if (value.HasValue)
				{
				if (value.Value.Kind == DateTimeKind.Unspecified)
					this._fldTransactionGeoLocationTimeUtc = DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);
				else
					this._fldTransactionGeoLocationTimeUtc = value.Value.ToUniversalTime();
				}
				else
					this._fldTransactionGeoLocationTimeUtc = value;
			}
		}
		#endregion


		/// <summary>
		/// Casts the stored short straight to WtApplicationId with no range check. A number that
		/// matches no named member comes back as that bare numeric enum value.
		/// </summary>
		public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)this.ApplicationId; }
		/// <summary>
		/// Performs a write-once assignment: the first non-None value lands only while
		/// ApplicationId is still 0, and later calls leave it untouched. To change a value that is
		/// already set, a caller must use the ApplicationId property.
		/// </summary>
		public virtual void SetApplicationId(WtApplicationId newValue) {
			// None is ignored outright, so this method can never clear or overwrite an application
			// id with it.
			if (newValue != WtApplicationId.None) {
				// Example: on a new instance ApplicationId is 0, so a member whose value is 3
				// stores 3. A second call with any other member finds 3, not 0, and does nothing.
				if (this.ApplicationId == 0) this.ApplicationId = (Int16)newValue;
			}
		}



		#region IPelmeviaKeyId Members

  		/// <summary>
  		/// XML serialization skips Id, so the key appears in serialized output only as RowNumber.
  		/// </summary>
  		[System.Xml.Serialization.XmlIgnoreAttribute]
		public virtual System.Int32 Id {
			// Id has no storage of its own: reading it returns RowNumber and writing it replaces
			// RowNumber, so the two can never disagree.
			get { return this.RowNumber;  }
			set { this.RowNumber = value;  }
		}
		#endregion
		#region Column : RowNumber

		/// <summary>
		/// Non-nullable, so a key that was never assigned reads 0 both here and through Id.
		/// </summary>
		public System.Int32 RowNumber { get; set; }
		#endregion
		#region Column : AssetTransactionIdRank

		/// <summary>
		/// Nullable, unlike AssetTransactionId below: null here means no rank value. The
		/// non-nullable ids read 0 when unassigned and cannot tell missing from zero.
		/// </summary>
		public System.Nullable<System.Int32> AssetTransactionIdRank { get; set; }
		#endregion
		#region Column : AssetTransactionId

		public System.Int32 AssetTransactionId { get; set; }
		#endregion
		#region Column : AssetTransactionLocationKeyId

		public System.Nullable<System.Int32> AssetTransactionLocationKeyId { get; set; }
		#endregion
		#region Column : AssetTransactionCostKeyId

		public System.Nullable<System.Int32> AssetTransactionCostKeyId { get; set; }
		#endregion
		#region Column : TransTypeNo

		public System.Int32 TransTypeNo { get; set; }
		#endregion
		#region Column : TransTypeDescription

		public System.String TransTypeDescription { get; set; }
		#endregion
		#region Column : TransTypeLangLabel

		public System.String TransTypeLangLabel { get; set; }
		#endregion
		#region Column : UserId

		/// <summary>
		/// Reads Guid.Empty when never assigned.
		/// </summary>
		public System.Guid UserId { get; set; }
		#endregion
		#region Column : DisposeReasonId

		public System.Nullable<System.Int32> DisposeReasonId { get; set; }
		#endregion
		#region Column : CustomerId

		public System.Nullable<System.Int32> CustomerId { get; set; }
		#endregion
		#region Column : EmployeeId

		public System.Nullable<System.Int32> EmployeeId { get; set; }
		#endregion
		#region Column : SupplierId

		public System.Nullable<System.Int32> SupplierId { get; set; }
		#endregion
		#region Column : AssetTransQuantity

		/// <summary>
		/// Quantities and costs are nullable decimals. Arithmetic on them yields null if either
		/// operand is null, so code that totals them has to decide how to treat missing values.
		/// </summary>
		public System.Nullable<System.Decimal> AssetTransQuantity { get; set; }
		#endregion
		#region Column : AssetTransCost

		public System.Nullable<System.Decimal> AssetTransCost { get; set; }
		#endregion
		#region Column : IsSystemGenerated

		public System.Nullable<System.Boolean> IsSystemGenerated { get; set; }
		#endregion
		#region Column : AssetTransRecordSource

		public System.String AssetTransRecordSource { get; set; }
		#endregion
		#region Column : AssetTransCurrentQty

		public System.Nullable<System.Decimal> AssetTransCurrentQty { get; set; }
		#endregion
		#region Column : AssetTransBatchNo

		public System.Nullable<System.Int64> AssetTransBatchNo { get; set; }
		#endregion
		#region Column : AssetTransReceiptNum

		public System.String AssetTransReceiptNum { get; set; }
		#endregion
		#region Column : AssetTransOtherAssetId

		public System.Nullable<System.Int32> AssetTransOtherAssetId { get; set; }
		#endregion
		#region Column : AssetTransOtherTransId

		public System.Nullable<System.Int32> AssetTransOtherTransId { get; set; }
		#endregion
		#region Column : PoId

		public System.Nullable<System.Int32> PoId { get; set; }
		#endregion
		#region Column : TrackbyId

		/// <summary>
		/// TrackbyId and the other non-nullable Int32 columns below, such as AssetId and
		/// LocationId, read 0 when no value was assigned.
		/// </summary>
		public System.Int32 TrackbyId { get; set; }
		#endregion
		#region Column : AssetId

		public System.Int32 AssetId { get; set; }
		#endregion
		#region Column : DepartmentId

		public System.Nullable<System.Int32> DepartmentId { get; set; }
		#endregion
		#region Column : LocationId

		public System.Int32 LocationId { get; set; }
		#endregion
		#region Column : CurrentQtyInstantaneouslyAtLocationKeyId

		public System.Nullable<System.Decimal> CurrentQtyInstantaneouslyAtLocationKeyId { get; set; }
		#endregion
		#region Column : AssetTag

		public System.String AssetTag { get; set; }
		#endregion
		#region Column : AssetDescription

		public System.String AssetDescription { get; set; }
		#endregion
		#region Column : AssetModel

		public System.String AssetModel { get; set; }
		#endregion
		#region Column : AssetSerialNumber

		public System.String AssetSerialNumber { get; set; }
		#endregion
		#region Column : AssetTypeId

		public System.Int32 AssetTypeId { get; set; }
		#endregion
		#region Column : ConditionId

		public System.Int32 ConditionId { get; set; }
		#endregion
		#region Column : ManufacturerId

		public System.Int32 ManufacturerId { get; set; }
		#endregion
		#region Column : AssetDefaultCost

		public System.Nullable<System.Decimal> AssetDefaultCost { get; set; }
		#endregion
		#region Column : AssetClassId

		public System.Int32 AssetClassId { get; set; }
		#endregion
		#region Column : AssetTypeDescription

		public System.String AssetTypeDescription { get; set; }
		#endregion
		#region Column : AssetTypeModelNumber

		public System.String AssetTypeModelNumber { get; set; }
		#endregion
		#region Column : AssetTypeNumber

		public System.String AssetTypeNumber { get; set; }
		#endregion
		#region Column : AssetTypeCategoryId

		public System.Nullable<System.Int32> AssetTypeCategoryId { get; set; }
		#endregion
		#region Column : AssetTypeManufacturerId

		public System.Int32 AssetTypeManufacturerId { get; set; }
		#endregion
		#region Column : AssetTypeSupplierId

		public System.Int32 AssetTypeSupplierId { get; set; }
		#endregion
		#region Column : TransUserDepartmentId

		public System.Nullable<System.Int32> TransUserDepartmentId { get; set; }
		#endregion
		#region Column : TransUserRoleId

		public System.Int32 TransUserRoleId { get; set; }
		#endregion
		#region Column : UserEmail

		public System.String UserEmail { get; set; }
		#endregion
		#region Column : UserFirstName

		public System.String UserFirstName { get; set; }
		#endregion
		#region Column : UserLastName

		public System.String UserLastName { get; set; }
		#endregion
		#region Column : UserType

		public System.Nullable<System.Int16> UserType { get; set; }
		#endregion
		#region Column : UserTitle

		public System.String UserTitle { get; set; }
		#endregion
		#region Column : UserManagerId

		public System.Nullable<System.Int32> UserManagerId { get; set; }
		#endregion
		#region Column : UserLogon

		public System.String UserLogon { get; set; }
		#endregion
		#region Column : LocationFullPath

		public System.String LocationFullPath { get; set; }
		#endregion
		#region Column : LocationPrefix

		public System.String LocationPrefix { get; set; }
		#endregion
		#region Column : LocationCode

		public System.String LocationCode { get; set; }
		#endregion
		#region Column : LocationDescription

		public System.String LocationDescription { get; set; }
		#endregion
		#region Column : SiteId

		public System.Int32 SiteId { get; set; }
		#endregion
		#region Column : SiteName

		public System.String SiteName { get; set; }
		#endregion
		#region Column : SiteDescription

		public System.String SiteDescription { get; set; }
		#endregion
		#region Column : OrganizationId

		public System.Nullable<System.Int32> OrganizationId { get; set; }
		#endregion
		#region Column : AssetTransQtyCurrentQty

		public System.Nullable<System.Decimal> AssetTransQtyCurrentQty { get; set; }
		#endregion
		#region Column : AssetTransCheckoutQtyCurrentQty

		public System.Nullable<System.Decimal> AssetTransCheckoutQtyCurrentQty { get; set; }
		#endregion
		#region Column : SupplierContactEmail

		public System.String SupplierContactEmail { get; set; }
		#endregion
		#region Column : SupplierContactName

		public System.String SupplierContactName { get; set; }
		#endregion
		#region Column : SupplierEmail

		public System.String SupplierEmail { get; set; }
		#endregion
		#region Column : SupplierName

		public System.String SupplierName { get; set; }
		#endregion
		#region Column : SupplierNumber

		public System.String SupplierNumber { get; set; }
		#endregion
		#region Column : SupplierWebsite

		public System.String SupplierWebsite { get; set; }
		#endregion
		#region Column : CustomerCompanyName

		public System.String CustomerCompanyName { get; set; }
		#endregion
		#region Column : CustomerContactEmail

		public System.String CustomerContactEmail { get; set; }
		#endregion
		#region Column : CustomerContactLastName

		public System.String CustomerContactLastName { get; set; }
		#endregion
		#region Column : CustomerContactFirstName

		public System.String CustomerContactFirstName { get; set; }
		#endregion
		#region Column : CustomerFirstName

		public System.String CustomerFirstName { get; set; }
		#endregion
		#region Column : CustomerLastName

		public System.String CustomerLastName { get; set; }
		#endregion
		#region Column : CustomerNumber

		public System.String CustomerNumber { get; set; }
		#endregion
		#region Column : EmployeeEmail

		public System.String EmployeeEmail { get; set; }
		#endregion
		#region Column : EmployeeFirstName

		public System.String EmployeeFirstName { get; set; }
		#endregion
		#region Column : EmployeeLastName

		public System.String EmployeeLastName { get; set; }
		#endregion
		#region Column : EmployeeManagerId

		public System.Nullable<System.Int32> EmployeeManagerId { get; set; }
		#endregion
		#region Column : EmployeeUserId

		public System.Nullable<System.Guid> EmployeeUserId { get; set; }
		#endregion
		#region Column : EmployeeNumber

		public System.String EmployeeNumber { get; set; }
		#endregion
		#region Column : ReasonCode

		public System.String ReasonCode { get; set; }
		#endregion
		#region Column : ReasonLangLabel

		public System.String ReasonLangLabel { get; set; }
		#endregion
		#region Column : TransactionApplicationId

		/// <summary>
		/// TransactionApplicationId and AssetApplicationId are plain Int16 columns.
		/// GetApplicationId and SetApplicationId neither read nor write them; those methods work
		/// only on ApplicationId.
		/// </summary>
		public System.Int16 TransactionApplicationId { get; set; }
		#endregion
		#region Column : AssetApplicationId

		public System.Int16 AssetApplicationId { get; set; }
		#endregion
		#region Column : ApplicationId

		/// <summary>
		/// The setter has no guard: unlike SetApplicationId it overwrites any current value,
		/// including with 0. Writing 0 opens the field to SetApplicationId again.
		/// </summary>
		public short ApplicationId {
			get { return this._fldApplicationId;  }
			set { this._fldApplicationId = value;  }
		}
		/// <summary>
		/// Starts at 0, the state SetApplicationId checks for before it will write.
		/// </summary>
		private short _fldApplicationId = (short)0;
		#endregion
		#region Column : TransExtReferenceNumber

		public System.String TransExtReferenceNumber { get; set; }
		#endregion
		#region Column : TransExtSupplier

		public System.String TransExtSupplier { get; set; }
		#endregion
		#region Column : TransExtCustomer

		public System.String TransExtCustomer { get; set; }
		#endregion
		#region Column : TransExtCustom1

		public System.String TransExtCustom1 { get; set; }
		#endregion
		#region Column : TransExtCustom2

		public System.String TransExtCustom2 { get; set; }
		#endregion
		#region Column : TransExtCustom3

		public System.String TransExtCustom3 { get; set; }
		#endregion
		#region Column : TransExtCustom4

		public System.String TransExtCustom4 { get; set; }
		#endregion
		#region Column : TransExtCustom5

		public System.String TransExtCustom5 { get; set; }
		#endregion
		#region Column : TransExtCustom6

		public System.String TransExtCustom6 { get; set; }
		#endregion
		#region Column : TransExtCustom7

		public System.String TransExtCustom7 { get; set; }
		#endregion
		#region Column : TransExtCustom8

		public System.String TransExtCustom8 { get; set; }
		#endregion
		#region Column : TransExtCustom9

		public System.String TransExtCustom9 { get; set; }
		#endregion
		#region Column : TransExtCustom10

		public System.String TransExtCustom10 { get; set; }
		#endregion
		#region Column : TransExtSalesPrice

		public System.Nullable<System.Decimal> TransExtSalesPrice { get; set; }
		#endregion
		#region Column : DateCode

		public System.String DateCode { get; set; }
		#endregion
		#region Column : Lot

		public System.String Lot { get; set; }
		#endregion
		#region Column : LicensePlateNumber

		public System.String LicensePlateNumber { get; set; }
		#endregion
		#region Column : SerialNumber

		public System.String SerialNumber { get; set; }
		#endregion
		#region Column : RefNumber

		public System.String RefNumber { get; set; }
		#endregion
		#region Column : OrderNumber

		public System.String OrderNumber { get; set; }
		#endregion
		#region Column : OrderId

		public System.Nullable<System.Int32> OrderId { get; set; }
		#endregion
		#region Column : OrderLineId

		public System.Nullable<System.Int32> OrderLineId { get; set; }
		#endregion
		#region Column : AlternateCaptureUomId

		public System.Nullable<System.Int32> AlternateCaptureUomId { get; set; }
		#endregion
		#region Column : BaseUomToAlternateUomDivisor

		public System.Nullable<System.Decimal> BaseUomToAlternateUomDivisor { get; set; }
		#endregion
		#region Column : NameOfAlternateUomId

		public System.String NameOfAlternateUomId { get; set; }
		#endregion
		#region Column : TransQtyUsingAlternateUomId

		public System.Nullable<System.Decimal> TransQtyUsingAlternateUomId { get; set; }
		#endregion
		#region Column : ItemBaseUomId

		public System.Nullable<System.Int32> ItemBaseUomId { get; set; }
		#endregion
		#region Column : OriginalTransQtyUsingBaseUomId

		public System.Nullable<System.Decimal> OriginalTransQtyUsingBaseUomId { get; set; }
		#endregion
		#region Column : TransactionGeoLocationAccuracy

		public System.Nullable<System.Decimal> TransactionGeoLocationAccuracy { get; set; }
		#endregion
		#region Column : TransactionGeoLocationAltitude

		public System.Nullable<System.Decimal> TransactionGeoLocationAltitude { get; set; }
		#endregion
		#region Column : TransactionGeoLocationLatitude

		/// <summary>
		/// Coordinates, altitude and accuracy are decimals, so they keep their decimal digits
		/// exactly as assigned, without binary floating-point rounding.
		/// </summary>
		public System.Nullable<System.Decimal> TransactionGeoLocationLatitude { get; set; }
		#endregion
		#region Column : TransactionGeoLocationLongitude

		public System.Nullable<System.Decimal> TransactionGeoLocationLongitude { get; set; }
		#endregion
		#region Column : AtlkContainerId

		/// <summary>
		/// AtlkContainerId is non-nullable and reads 0 when unset, while AtlkContainerLocationId
		/// below is nullable and reads null.
		/// </summary>
		public System.Int32 AtlkContainerId { get; set; }
		#endregion
		#region Column : AtlkContainerLocationId

		public System.Nullable<System.Int32> AtlkContainerLocationId { get; set; }
		#endregion
		#region Column : ContainerTag

		public System.String ContainerTag { get; set; }
		#endregion
		#region Column : ContainerSerialNumber

		public System.String ContainerSerialNumber { get; set; }
		#endregion
	}
}
