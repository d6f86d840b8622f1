/*
 * Holds one flattened transaction-history row as a plain property bag, with the transaction's own
 * fields beside the asset, asset type, user, location, site, supplier, customer, employee, reason,
 * extension, unit-of-measure, geolocation and container columns that go with it. Its single-key
 * identity is RowNumber, reached through Id, not AssetTransactionId. SetApplicationId sets the
 * application id once and then leaves it alone. Every date setter stores its value with UTC kind,
 * so readers need not check Kind, but a non-nullable date that was never assigned keeps the
 * default Unspecified kind.
 */
using Pelmevia.Common.Interface;
using System;
using System.Xml.Serialization;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVTransactionHistIccNoEntityProdCritical : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
    {
        #region Interface IDatabaseSingleKeyIdentity
        /// <summary>
        /// XmlSerializer skips Id, so the key is written once, through RowNumber, which Id only
        /// forwards to.
        /// </summary>
        [XmlIgnore]
        public virtual int Id
        {
            // Id has no storage of its own: both accessors go straight to RowNumber, so setting Id
            // to 5 makes RowNumber 5, and the other way round.
            get { return RowNumber; }
            set { RowNumber = value; }
        }
        #endregion

        #region Interface IPelmeviaApplicationId
        /// <summary>
        /// Casts the stored Int16 to the enum with no range check, so an ApplicationId that was
        /// never set comes back as the enum member whose value is 0.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)this.ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Write-once guard: with ApplicationId at 0, a call with value X stores X. A later
            // call with Y is ignored because the field is no longer 0, and a call with None never
            // changes anything.
            if (newValue != WtApplicationId.None && this.ApplicationId == 0) this.ApplicationId = (Int16)newValue;
        }
        #endregion

        #region Model
        /// <summary>
        /// Backing value for Id, so changing it also changes the entity's single-key identity.
        /// </summary>
        public int RowNumber { get; set; }
        public int? AssetTransactionIdRank { get; set; }
        public int AssetTransactionId { get; set; }
        public int? AssetTransactionLocationKeyId { get; set; }
        public int? AssetTransactionCostKeyId { get; set; }
        public int TransTypeNo { get; set; }
        public string TransTypeDescription { get; set; }
        public string TransTypeLangLabel { get; set; }

        /// <summary>
        /// Defaults to DateTime.MinValue with Unspecified kind until the setter runs, because the
        /// setter is the only place where the UTC rule is applied.
        /// </summary>
        private DateTime _fldAssetTransEntryDate;
        public DateTime AssetTransEntryDate
        {
            get { return _fldAssetTransEntryDate; }
            // An Unspecified value is relabelled as UTC with its clock time kept, and any other
            // kind goes through ToUniversalTime. On a UTC+2 machine, 09:00 Local is stored as
            // 07:00 Utc, while 09:00 Unspecified is stored as 09:00 Utc.
            set { _fldAssetTransEntryDate = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); }
        }

        private DateTime _fldAssetTransDate;
        public DateTime AssetTransDate
        {
            get { return _fldAssetTransDate; }
            // Same normalization as AssetTransEntryDate. An Unspecified value is assumed to be UTC
            // already and is not shifted.
            set { _fldAssetTransDate = (value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); }
        }

        private DateTime? _fldAssetTransDateAcquired;
        public DateTime? AssetTransDateAcquired
        {
            get { return _fldAssetTransDateAcquired; }
            // Null is stored as null. A non-null value follows the same rule as the non-nullable
            // dates, so an Unspecified 09:00 stays 09:00 but is tagged Utc.
            set { _fldAssetTransDateAcquired = value != null ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        /// <summary>
        /// Non-nullable, so a row with no user still reads as Guid.Empty rather than null.
        /// </summary>
        public Guid UserId { get; set; }
        public int? DisposeReasonId { get; set; }
        public int? CustomerId { get; set; }
        public int? EmployeeId { get; set; }
        public int? SupplierId { get; set; }
        public decimal? AssetTransQuantity { get; set; }
        public decimal? AssetTransCost { get; set; }
        public bool? IsSystemGenerated { get; set; }
        public string AssetTransRecordSource { get; set; }
        public decimal? AssetTransCurrentQty { get; set; }
        public long? AssetTransBatchNo { get; set; }
        public string AssetTransReceiptNum { get; set; }
        public int? AssetTransOtherAssetId { get; set; }
        public int? AssetTransOtherTransId { get; set; }
        public int? PoId { get; set; }
        /// <summary>
        /// TrackbyId, AssetId and LocationId are non-nullable and read as 0 when unset, unlike the
        /// nullable department and PO ids around them.
        /// </summary>
        public int TrackbyId { get; set; }
        public int AssetId { get; set; }
        public int? DepartmentId { get; set; }
        public int LocationId { get; set; }
        public decimal? CurrentQtyInstantaneouslyAtLocationKeyId { get; set; }
        public string AssetTag { get; set; }
        public string AssetDescription { get; set; }
        public string AssetModel { get; set; }
        public string AssetSerialNumber { get; set; }
        public int AssetTypeId { get; set; }
        public int ConditionId { get; set; }
        public int ManufacturerId { get; set; }
        public decimal? AssetDefaultCost { get; set; }
        public int AssetClassId { get; set; }
        public string AssetTypeDescription { get; set; }
        public string AssetTypeModelNumber { get; set; }
        public string AssetTypeNumber { get; set; }
        public int? AssetTypeCategoryId { get; set; }
        public int AssetTypeManufacturerId { get; set; }
        public int AssetTypeSupplierId { get; set; }
        public int? TransUserDepartmentId { get; set; }
        public int TransUserRoleId { get; set; }
        public string UserEmail { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public Int16? UserType { get; set; }
        public string UserTitle { get; set; }
        public int? UserManagerId { get; set; }
        public string UserLogon { get; set; }
        public string LocationFullPath { get; set; }
        public string LocationPrefix { get; set; }
        public string LocationCode { get; set; }
        public string LocationDescription { get; set; }
        public int SiteId { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
        public int? OrganizationId { get; set; }
        public decimal? AssetTransQtyCurrentQty { get; set; }
        public decimal? AssetTransCheckoutQtyCurrentQty { get; set; }
        public string SupplierContactEmail { get; set; }
        public string SupplierContactName { get; set; }
        public string SupplierEmail { get; set; }
        public string SupplierName { get; set; }
        public string SupplierNumber { get; set; }
        public string SupplierWebsite { get; set; }
        public string CustomerCompanyName { get; set; }
        public string CustomerContactEmail { get; set; }
        public string CustomerContactLastName { get; set; }
        public string CustomerContactFirstName { get; set; }
        public string CustomerFirstName { get; set; }
        public string CustomerLastName { get; set; }
        public string CustomerNumber { get; set; }
        public string EmployeeEmail { get; set; }
        public string EmployeeFirstName { get; set; }
        public string EmployeeLastName { get; set; }
        public int? EmployeeManagerId { get; set; }
        public Guid? EmployeeUserId { get; set; }
        public string EmployeeNumber { get; set; }
        public string ReasonCode { get; set; }
        public string ReasonLangLabel { get; set; }
        /// <summary>
        /// Three application tags come from the view. Only ApplicationId is read or written by the
        /// IPelmeviaApplicationId methods above.
        /// </summary>
        public Int16 TransactionApplicationId { get; set; }
        public Int16 AssetApplicationId { get; set; }
        /// <summary>
        /// Assigning this property directly skips the zero and None checks that SetApplicationId
        /// applies.
        /// </summary>
        public Int16 ApplicationId { get; set; }
        public string TransExtReferenceNumber { get; set; }
        public string TransExtSupplier { get; set; }
        public string TransExtCustomer { get; set; }
        public string TransExtCustom1 { get; set; }
        public string TransExtCustom2 { get; set; }
        public string TransExtCustom3 { get; set; }
        public string TransExtCustom4 { get; set; }
        public string TransExtCustom5 { get; set; }
        public string TransExtCustom6 { get; set; }
        public string TransExtCustom7 { get; set; }
        public string TransExtCustom8 { get; set; }
        public string TransExtCustom9 { get; set; }
        public string TransExtCustom10 { get; set; }
        public decimal? TransExtSalesPrice { get; set; }
        public string DateCode { get; set; }
        public string Lot { get; set; }
        public string LicensePlateNumber { get; set; }
        public string SerialNumber { get; set; }
        public string RefNumber { get; set; }
        public string OrderNumber { get; set; }
        public int? OrderId { get; set; }
        public int? OrderLineId { get; set; }
        public int? AlternateCaptureUomId { get; set; }
        /// <summary>
        /// Stored as given; this class does no unit conversion with the divisor or the quantities
        /// beside it.
        /// </summary>
        public decimal? BaseUomToAlternateUomDivisor { get; set; }
        public string NameOfAlternateUomId { get; set; }
        public decimal? TransQtyUsingAlternateUomId { get; set; }
        public int? ItemBaseUomId { get; set; }
        public decimal? OriginalTransQtyUsingBaseUomId { get; set; }
        public decimal? TransactionGeoLocationAccuracy { get; set; }
        public decimal? TransactionGeoLocationAltitude { get; set; }
        public decimal? TransactionGeoLocationLatitude { get; set; }
        public decimal? TransactionGeoLocationLongitude { get; set; }

        /// <summary>
        /// Holds the geolocation time, which the setter below always stores with UTC kind when it
        /// is not null.
        /// </summary>
        private DateTime? _fldTransactionGeoLocationTimeUtc;
        public DateTime? TransactionGeoLocationTimeUtc
        {
            get { return _fldTransactionGeoLocationTimeUtc; }
            // The Utc suffix is kept by the setter, not by callers: a Local value is converted, an
            // Unspecified one is relabelled, and null passes through.
            set { _fldTransactionGeoLocationTimeUtc = value != null ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value; }
        }

        /// <summary>
        /// Non-nullable, so it reads 0 when unset, while AtlkContainerLocationId can be null.
        /// </summary>
        public int AtlkContainerId { get; set; }
        public int? AtlkContainerLocationId { get; set; }
        public string ContainerTag { get; set; }
        public string ContainerSerialNumber { get; set; }
        #endregion
    }
}
