/*
 * Holds one flattened asset transaction record in mostly nullable properties: asset, user,
 * location, supplier, customer, employee, order, unit-of-measure, geolocation and attachment
 * details, plus archive bookkeeping fields. Most members are plain auto-properties. The date-time
 * properties write through private backing fields, so every DateTime assigned through a setter is
 * stored with Kind Utc. The application id is exposed two ways: as a nullable short property, and
 * through GetApplicationId and SetApplicationId, which read null as 0 and only fill in an id while
 * none is set.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    
    public class WtTransactionHistoryFlatArchive: Pelmevia.Common.Interface.IPelmeviaEntity, Pelmevia.Common.Interface.IPelmeviaApplicationId
    {
        /// <summary>
        /// Backing fields for the date-time properties. Each is assigned only by its property's
        /// setter, which normalizes the value first; writing a field directly would skip that step
        /// and could store a Local or Unspecified value.
        /// </summary>
        private System.DateTime? _fldAssetTransEntryDate;
        private System.DateTime? _fldAssetTransDate;
        private System.DateTime? _fldAssetTransDateAcquired;
        private System.DateTime? _fldOrderCreateDate;
        private System.DateTime? _fldOrderDueDate;
        private System.DateTime? _fldOrderDateStarted;
        private System.DateTime? _fldOrderCompletionDate;
        private System.DateTime? _fldTransactionGeoLocationTimeUtc;
        /// <summary>
        /// This field is non-nullable, so until PelmeviaInternalArchiveDate is assigned it holds
        /// default(DateTime), whose Kind is Unspecified rather than Utc.
        /// </summary>
        private System.DateTime _fldPelmeviaInternalArchiveDate;
    
        /// <summary>
        /// Converts the stored short to WtApplicationId and reads a null ApplicationId as 0, so
        /// callers never get null back.
        /// </summary>
        public virtual Pelmevia.Common.Interface.WtApplicationId GetApplicationId()
        {
            return (Pelmevia.Common.Interface.WtApplicationId)(ApplicationId ?? 0);
        }
    
        /// <summary>
        /// Write-once rule: the id is stored only when newValue is nonzero and the current value is
        /// null or 0. A later call with another id is ignored, and passing 0 never clears an id.
        /// Example: with ApplicationId null, a call with 3 stores 3, and a following call with 5
        /// leaves 3.
        /// </summary>
        public virtual void SetApplicationId(Pelmevia.Common.Interface.WtApplicationId newValue)
        {
            if (newValue != 0 && (ApplicationId ?? 0) == 0)
                ApplicationId = (short)newValue;
        }

        /// <summary>
        /// Nullable, so a record can hold no transaction id at all; nothing in this class requires
        /// one.
        /// </summary>
        public Nullable<int> AssetTransactionId { get; set; }
        public Nullable<int> TransTypeNo { get; set; }
        public string TransTypeDescription { get; set; }
        public string TransTypeLangLabel { get; set; }
        /// <summary>
        /// The setter normalizes to UTC. An Unspecified value keeps its clock reading and is only
        /// relabelled Utc. A Local value is shifted by the machine's offset through
        /// ToUniversalTime. A Utc value is kept, and null is stored as null. Example: 10:00
        /// Unspecified is stored as 10:00 Utc, while 10:00 Local on a UTC+2 machine becomes 08:00
        /// Utc.
        /// </summary>
        public Nullable<System.DateTime> AssetTransEntryDate {
            get
            {
                return this._fldAssetTransEntryDate;
            }
            set
            {
                this._fldAssetTransEntryDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }
        /// <summary>
        /// Uses the same UTC normalization as AssetTransEntryDate. The getter returns the
        /// already-normalized value, so reads do no conversion.
        /// </summary>
        public Nullable<System.DateTime> AssetTransDate {
            get
            {
                return this._fldAssetTransDate;
            }
            set
            {
                this._fldAssetTransDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }
        /// <summary>
        /// Uses the same normalization, so an acquired date read back is always marked Utc, or is
        /// null.
        /// </summary>
        public Nullable<System.DateTime> AssetTransDateAcquired {
            get
            {
                return this._fldAssetTransDateAcquired;
            }
            set
            {
                this._fldAssetTransDateAcquired = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }
        public Nullable<decimal> AssetTransQuantity { get; set; }
        public Nullable<decimal> AssetTransCost { get; set; }
        public string AssetTransRecordSource { get; set; }
        public Nullable<decimal> AssetTransCurrentQty { get; set; }
        public Nullable<long> AssetTransBatchNo { get; set; }
        public string AssetTransReceiptNum { get; set; }
        public Nullable<decimal> CurrentQtyInstantaneouslyAtLocationKeyId { get; set; }
        public string AssetTag { get; set; }
        public string AssetDescription { get; set; }
        public string AssetManufacturerName { get; set; }
        public string AssetManufacturerContactName { get; set; }
        public string AssetManufacturerContactEmail { get; set; }
        public string AssetManufacturerWebsite { get; set; }
        public string AssetModel { get; set; }
        public string AssetDepartmentCode { get; set; }
        public string AssetDepartmentName { get; set; }
        public string AssetTransSerialNumber { get; set; }
        public string TrackbyQtySerialNumber { get; set; }
        public string AssetSerialNumber { get; set; }
        public string AssetConditionDescription { get; set; }
        public string TransactionConditionDescription { get; set; }
        public Nullable<decimal> AssetDefaultCost { get; set; }
        public string AssetTypeDescription { get; set; }
        public string AssetTypeModelNumber { get; set; }
        public string AssetTypeNumber { get; set; }
        public string AssetTypeCategoryDescription { get; set; }
        public string AssetClassDescription { get; set; }
        public string UserEmail { get; set; }
        public string UserFirstName { get; set; }
        public string UserLastName { get; set; }
        public Nullable<short> UserType { get; set; }
        public string UserTitle { get; set; }
        public string UserLogon { get; set; }
        public string TransactionUserRoleDescription { get; set; }
        public string LocationFullPath { get; set; }
        public string LocationPrefix { get; set; }
        public string LocationCode { get; set; }
        public string LocationDescription { get; set; }
        public string SiteName { get; set; }
        public string SiteDescription { get; set; }
        public Nullable<int> OrganizationId { get; set; }
        public Nullable<decimal> AssetTransQtyCurrentQty { get; set; }
        public Nullable<decimal> AssetTransCheckoutQtyCurrentQty { get; set; }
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
        /// <summary>
        /// Nullable, so a missing employee user id is null rather than Guid.Empty.
        /// </summary>
        public Nullable<System.Guid> EmployeeUserId { get; set; }
        public string EmployeeNumber { get; set; }
        /// <summary>
        /// The property stores and returns the array reference itself. Changes a caller makes to
        /// the array's contents are therefore seen through this object.
        /// </summary>
        public byte[] EmployeeLdapObjectSid { get; set; }
        public string EmployeeManagerEmail { get; set; }
        public string EmployeeManagerFirstName { get; set; }
        public string EmployeeManagerLastName { get; set; }
        public Nullable<System.Guid> EmployeeManagerUserId { get; set; }
        public string EmployeeManagerNumber { get; set; }
        public byte[] EmployeeManagerLdapObjectSid { get; set; }
        public string ReasonCode { get; set; }
        public string ReasonLangLabel { get; set; }
        public string TransExtReferenceNumber { get; set; }
        public string TransExtSupplier { get; set; }
        public string TransExtCustomer { get; set; }
        /// <summary>
        /// Ten free-form string slots, stored without any length or content check.
        /// </summary>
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
        public Nullable<decimal> TransExtSalesPrice { get; set; }
        public string DateCode { get; set; }
        public string Lot { get; set; }
        public string LicensePlateNumber { get; set; }
        public string SerialNumber { get; set; }
        public string RefNumber { get; set; }
        public string OrderNumber { get; set; }
        public string OrderAltReferenceNumber { get; set; }
        /// <summary>
        /// The four order dates follow the same setter rule. Values written through these setters
        /// are all UTC, so they can be compared with each other and with the transaction dates
        /// directly.
        /// </summary>
        public Nullable<System.DateTime> OrderCreateDate {
            get
            {
                return this._fldOrderCreateDate;
            }
            set
            {
                this._fldOrderCreateDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }
        public Nullable<System.DateTime> OrderDueDate {
            get
            {
                return this._fldOrderDueDate;
            }
            set
            {
                this._fldOrderDueDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }
        public Nullable<System.DateTime> OrderDateStarted {
            get
            {
                return this._fldOrderDateStarted;
            }
            set
            {
                this._fldOrderDateStarted = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }
        public Nullable<System.DateTime> OrderCompletionDate {
            get
            {
                return this._fldOrderCompletionDate;
            }
            set
            {
                this._fldOrderCompletionDate = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }
        public string OrderLineAssetTag { get; set; }
        public Nullable<decimal> OrderLineQtyRequested { get; set; }
        public Nullable<decimal> OrderLineQtyCompleted { get; set; }
        public Nullable<decimal> OrderLineQtyInvoiced { get; set; }
        public Nullable<decimal> OrderLineQtyAdjusted { get; set; }
        public Nullable<decimal> OrderLineGrandTotalLineCost { get; set; }
        public Nullable<decimal> OrderLineDiscountAmount { get; set; }
        public string OrderLineGroupCode { get; set; }
        public Nullable<decimal> OrderLineShippingCost { get; set; }
        /// <summary>
        /// These unit-of-measure values are stored as given. Nothing here derives
        /// TransQtyUsingAlternateUomId from the divisor or the other quantities, so a null or zero
        /// divisor is never used in a calculation in this class.
        /// </summary>
        public Nullable<int> AlternateCaptureUomId { get; set; }
        public Nullable<decimal> BaseUomToAlternateUomDivisor { get; set; }
        public string NameOfAlternateUomId { get; set; }
        public Nullable<decimal> TransQtyUsingAlternateUomId { get; set; }
        public Nullable<int> ItemBaseUomId { get; set; }
        public string ItemAlterNumber { get; set; }
        public Nullable<decimal> ItemListPrice { get; set; }
        public Nullable<decimal> ItemSalesPrice { get; set; }
        public string ItemCategoryDescription { get; set; }
        public Nullable<decimal> OriginalTransQtyUsingBaseUomId { get; set; }
        public Nullable<decimal> TransactionGeoLocationAccuracy { get; set; }
        public Nullable<decimal> TransactionGeoLocationAltitude { get; set; }
        /// <summary>
        /// Coordinates, altitude and accuracy are decimals with no range check, so any value is
        /// accepted.
        /// </summary>
        public Nullable<decimal> TransactionGeoLocationLatitude { get; set; }
        public Nullable<decimal> TransactionGeoLocationLongitude { get; set; }
        /// <summary>
        /// Despite the Utc in its name, this property goes through the same rule. An Unspecified
        /// value is assumed to already be UTC and is only relabelled, while a Local value is
        /// converted.
        /// </summary>
        public Nullable<System.DateTime> TransactionGeoLocationTimeUtc {
            get
            {
                return this._fldTransactionGeoLocationTimeUtc;
            }
            set
            {
                this._fldTransactionGeoLocationTimeUtc = value.HasValue ? (value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }
        public string MobileAssetGroupingParentContainerTag { get; set; }
        public string MobileAssetGroupingParentContainerSerialNumber { get; set; }
        public string ContainerLicensePlateNumber { get; set; }
        public string AssetTransOtherAssetTag { get; set; }
        public string AssetTransOtherAssetDescription { get; set; }
        public string AssetTransOtherAssetSerialNumber { get; set; }
        public string TransactionApplication { get; set; }
        /// <summary>
        /// Row versions are plain byte arrays with no comparison logic here. Comparing two of them
        /// needs an element-by-element check, because == on arrays compares references.
        /// </summary>
        public byte[] AssetRowVersion { get; set; }
        public byte[] AtlkRowVersion { get; set; }
        public string TransactionUserNotes { get; set; }
        /// <summary>
        /// TransAttachmentSize is a separate value and is not derived from
        /// TransAttachmentData.Length, so the two can disagree if only one is set.
        /// </summary>
        public byte[] TransAttachmentData { get; set; }
        public Nullable<int> TransAttachmentSize { get; set; }
        public string TransAttachmentDataType { get; set; }
        public string TransAttachmentFileName { get; set; }
        public string TransAttachmentUriPath { get; set; }
        public Nullable<int> PelmeviaInternalAssetId { get; set; }
        public Nullable<int> PelmeviaInternalAtlkPkId { get; set; }
        public Nullable<int> PelmeviaInternalCostKeyId { get; set; }
        public Nullable<int> PelmeviaInternalAtlkTopLevelLocationId { get; set; }
        public Nullable<int> PelmeviaInternalAtlkContainerId { get; set; }
        public Nullable<int> PelmeviaInternalTopLevelSiteId { get; set; }
        public Nullable<int> PelmeviaInternalAssetTransOtherTransId { get; set; }
        /// <summary>
        /// Non-nullable form of the UTC normalization. It has no null branch, and the same
        /// Unspecified and Local handling applies.
        /// </summary>
        public System.DateTime PelmeviaInternalArchiveDate {
            get
            {
                return this._fldPelmeviaInternalArchiveDate;
            }
            set
            {
                this._fldPelmeviaInternalArchiveDate = value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }
        /// <summary>
        /// Non-nullable Guid, so an unset value reads as Guid.Empty.
        /// </summary>
        public System.Guid PelmeviaInternalArchivedBy { get; set; }
        public string PelmeviaInternalArchivedByLogon { get; set; }
        public Nullable<int> PelmeviaInternalAtlkQuantityTrackbyId { get; set; }
        public Nullable<int> PelmeviaInternalOrderId { get; set; }
        public Nullable<int> PelmeviaInternalOrderLineId { get; set; }
        public Nullable<System.Guid> UserId { get; set; }
        /// <summary>
        /// Starts at 0 rather than null. A new record therefore reports 0 from both ApplicationId
        /// and GetApplicationId, and the first SetApplicationId call with a nonzero id is accepted.
        /// </summary>
        private short? _fldApplicationId = 0;
        /// <summary>
        /// Plain pass-through setter. Assigning here bypasses the write-once check in
        /// SetApplicationId and can also store null, which GetApplicationId then reports as 0.
        /// </summary>
        public Nullable<short> ApplicationId
        {
            get
            {
                return this._fldApplicationId;
            }
            set
            {
                this._fldApplicationId = value;
            }
        }
    }
}
