/*
 * Holds one transaction row as plain settable properties. The fields are named for the transaction
 * itself and for related item, site, location, container, user, employee, customer, supplier,
 * order and unit-of-measure details. The only logic is in the DateTime setters, which keep each
 * value in a private backing field and store every assigned date with Kind Utc. Nullable members
 * may be left empty. TransactionId, TransTypeNo, AssetId, the two transaction dates and
 * VAssetTransactionRowNumber always hold a value. Implementing IPelmeviaEntity lets an instance be
 * passed wherever that interface is expected.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
  public class WtVItemTransactionAdd : IPelmeviaEntity
  {
    public int TransactionId { get; set; }

    /// <summary>
    /// Backing field for TransactionDate. Until the setter runs, it holds default(DateTime), which
    /// is DateTime.MinValue with Kind Unspecified, so a fresh instance does not yet report a UTC
    /// value.
    /// </summary>
    private DateTime _fldTransactionDate;

    public DateTime TransactionDate
    {
      get { return _fldTransactionDate; }
      // The incoming Kind picks the branch. A Utc value passes through ToUniversalTime unchanged.
      // A Local value is shifted by the host's offset: Local 10:00 on a UTC+2 machine is stored as
      // 08:00 Utc. An Unspecified value is only relabelled by SpecifyKind, so Unspecified 10:00 is
      // stored as 10:00 Utc with no shift.
      set { _fldTransactionDate = value.Kind != DateTimeKind.Unspecified ? value.ToUniversalTime() : DateTime.SpecifyKind(value, DateTimeKind.Utc); }
    }

    private DateTime _fldTransactionEnteredDate;

    public DateTime TransactionEnteredDate
    {
      get { return _fldTransactionEnteredDate; }
      // Same rule as TransactionDate, decided by this value's own Kind. A Local 10:00 and an
      // Unspecified 10:00 assigned to the two dates on a UTC+2 host end up two hours apart.
      set { _fldTransactionEnteredDate = value.Kind != DateTimeKind.Unspecified ? value.ToUniversalTime() : DateTime.SpecifyKind(value, DateTimeKind.Utc); }
    }

    /// <summary>
    /// Nullable backing field that starts as null, so it has no MinValue default with an
    /// Unspecified Kind.
    /// </summary>
    private DateTime? _fldTransactionDateAcquired;

    public DateTime? TransactionDateAcquired
    {
      get { return _fldTransactionDateAcquired; }
      // A null assignment is stored as null untouched. Only a present value goes through the
      // ToUniversalTime or SpecifyKind choice, so assigning null cannot reach either call.
      set { _fldTransactionDateAcquired = value.HasValue ? (value.Value.Kind != DateTimeKind.Unspecified ? value.Value.ToUniversalTime() : DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : value; }
    }

    /// <summary>
    /// Quantities and costs are nullable decimals stored exactly as assigned. No rounding, sign
    /// check or link between TransactionQuantity and CurrentQuantity is enforced here.
    /// </summary>
    public decimal? TransactionQuantity { get; set; }
    public decimal? CurrentQuantity { get; set; }
    public long? TransactionBatchNo { get; set; }
    public decimal? TransactionCost { get; set; }
    public string TransactionReceiptNum { get; set; }
    public int? OrderLineId { get; set; }
    public int? AssetTransactionLocationKeyId { get; set; }
    public string TrackbyQtyDateCode { get; set; }
    public string TrackbyQtyLot { get; set; }
    public string TrackbyQtyLpn { get; set; }
    public int? AssetTransTrackbyId { get; set; }
    public string TrackbyQtySerialNumber { get; set; }
    public string TransExtReferenceNumber { get; set; }
    public string TransTypeLangLabel { get; set; }
    /// <summary>
    /// TransTypeNo and AssetId are non-nullable ints, so a reader sees 0 rather than null when they
    /// were never assigned.
    /// </summary>
    public int TransTypeNo { get; set; }
    public string TransTypeDescription { get; set; }
    public int AssetId { get; set; }
    public string ItemNumber { get; set; }
    public string ItemDescription { get; set; }
    public string ItemAlterNumber { get; set; }
    public decimal? ItemCost { get; set; }
    public decimal? ItemListPrice { get; set; }
    public decimal? ItemSalesPrice { get; set; }
    public string SalesTaxCodeDesc { get; set; }
    public string CostMethodName { get; set; }
    public string ItemType { get; set; }
    /// <summary>
    /// ManufacturerName, NoteText and PickOrderNote exist in this class but not in
    /// WtVItemTransactionNoNote, whose other members match these one for one.
    /// </summary>
    public string ManufacturerName { get; set; }
    public string SiteName { get; set; }
    public int? SiteId { get; set; }
    /// <summary>
    /// The audit "by" values are Guid? and are stored as given. The matching dates below are
    /// normalized to UTC on assignment.
    /// </summary>
    public Guid? SiteCreatedBy { get; set; }

    /// <summary>
    /// This field and each nullable date field after it is written only through its property. That
    /// property applies the same null-preserving UTC rule as TransactionDateAcquired.
    /// </summary>
    private DateTime? _fldSiteCreatedDate;

    public DateTime? SiteCreatedDate
    {
      get { return _fldSiteCreatedDate; }
      set { _fldSiteCreatedDate = value.HasValue ? (value.Value.Kind != DateTimeKind.Unspecified ? value.Value.ToUniversalTime() : DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : value; }
    }

    private DateTime? _fldSiteLastUpdateDate;

    public DateTime? SiteLastUpdateDate
    {
      get { return _fldSiteLastUpdateDate; }
      // Site uses the spelling SiteLastUpdateDate, while locations, users, employees, customers
      // and suppliers use LastUpdatedDate. Code that maps by name must match each spelling
      // exactly.
      set { _fldSiteLastUpdateDate = value.HasValue ? (value.Value.Kind != DateTimeKind.Unspecified ? value.Value.ToUniversalTime() : DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : value; }
    }

    public Guid? SiteLastUpdatedBy { get; set; }
    public string LocationCode { get; set; }
    public int? LocationId { get; set; }
    public Guid? LocationCreatedBy { get; set; }

    private DateTime? _fldLocationCreatedDate;

    public DateTime? LocationCreatedDate
    {
      get { return _fldLocationCreatedDate; }
      set { _fldLocationCreatedDate = value.HasValue ? (value.Value.Kind != DateTimeKind.Unspecified ? value.Value.ToUniversalTime() : DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : value; }
    }

    public Guid? LocationLastUpdatedBy { get; set; }

    private DateTime? _fldLocationLastUpdatedDate;

    public DateTime? LocationLastUpdatedDate
    {
      get { return _fldLocationLastUpdatedDate; }
      set { _fldLocationLastUpdatedDate = value.HasValue ? (value.Value.Kind != DateTimeKind.Unspecified ? value.Value.ToUniversalTime() : DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : value; }
    }

    /// <summary>
    /// Container and license plate values are plain strings with no format or length check.
    /// </summary>
    public string ContainerNumber { get; set; }
    public string ContainerDescription { get; set; }
    public string LicensePlateNumber { get; set; }
    public string UserFirstName { get; set; }
    public string UserLastName { get; set; }
    public Guid? UserCreatedBy { get; set; }

    private DateTime? _fldUserCreatedDate;

    public DateTime? UserCreatedDate
    {
      get { return _fldUserCreatedDate; }
      set { _fldUserCreatedDate = value.HasValue ? (value.Value.Kind != DateTimeKind.Unspecified ? value.Value.ToUniversalTime() : DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : value; }
    }

    public string UserEmail { get; set; }

    private DateTime? _fldUserLastLoginDate;

    public DateTime? UserLastLoginDate
    {
      get { return _fldUserLastLoginDate; }
      set { _fldUserLastLoginDate = value.HasValue ? (value.Value.Kind != DateTimeKind.Unspecified ? value.Value.ToUniversalTime() : DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : value; }
    }

    public Guid? UserLastUpdatedBy { get; set; }

    private DateTime? _fldUserLastUpdatedDate;

    public DateTime? UserLastUpdatedDate
    {
      get { return _fldUserLastUpdatedDate; }
      set { _fldUserLastUpdatedDate = value.HasValue ? (value.Value.Kind != DateTimeKind.Unspecified ? value.Value.ToUniversalTime() : DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : value; }
    }

    public string UserLogon { get; set; }
    /// <summary>
    /// UserPhoto keeps the reference to the assigned array, not a copy. Later changes to that array
    /// are visible through this property.
    /// </summary>
    public byte[] UserPhoto { get; set; }
    public string UserTitle { get; set; }
    public string CategoryDescription { get; set; }
    public string OtherSite { get; set; }
    public string OtherSiteDescription { get; set; }
    public string OtherLoc { get; set; }
    public string OtherLocDescription { get; set; }
    public string OtherContainerLpn { get; set; }
    public string OtherContainer { get; set; }
    /// <summary>
    /// NoteText is free text with no length limit applied here.
    /// </summary>
    public string NoteText { get; set; }
    public int? EmployeeId { get; set; }
    public string EmployeeFirstName { get; set; }
    public string EmployeeLastName { get; set; }
    public string EmployeeNumber { get; set; }
    public Guid? EmployeeCreatedBy { get; set; }

    private DateTime? _fldEmployeeCreatedDate;

    public DateTime? EmployeeCreatedDate
    {
      get { return _fldEmployeeCreatedDate; }
      set { _fldEmployeeCreatedDate = value.HasValue ? (value.Value.Kind != DateTimeKind.Unspecified ? value.Value.ToUniversalTime() : DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : value; }
    }

    public string EmployeeEmail { get; set; }
    public Guid? EmployeeLastUpdatedBy { get; set; }

    private DateTime? _fldEmployeeLastUpdatedDate;

    public DateTime? EmployeeLastUpdatedDate
    {
      get { return _fldEmployeeLastUpdatedDate; }
      set { _fldEmployeeLastUpdatedDate = value.HasValue ? (value.Value.Kind != DateTimeKind.Unspecified ? value.Value.ToUniversalTime() : DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : value; }
    }

    public string EmployeeTitle { get; set; }
    public int? CustomerId { get; set; }
    public string CustomerFirstName { get; set; }
    public string CustomerLastName { get; set; }
    public string CustomerNumber { get; set; }
    public string CustomerCompanyName { get; set; }
    public string CustomerContactEmail { get; set; }
    public string CustomerContactLastName { get; set; }
    public string CustomerContactFirstName { get; set; }
    public Guid? CustomerCreatedBy { get; set; }

    private DateTime? _fldCustomerCreatedDate;

    public DateTime? CustomerCreatedDate
    {
      get { return _fldCustomerCreatedDate; }
      set { _fldCustomerCreatedDate = value.HasValue ? (value.Value.Kind != DateTimeKind.Unspecified ? value.Value.ToUniversalTime() : DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : value; }
    }

    private DateTime? _fldCustomerDateAdded;

    /// <summary>
    /// CustomerDateAdded and CustomerCreatedDate are independent fields with their own setters.
    /// Neither is derived from the other.
    /// </summary>
    public DateTime? CustomerDateAdded
    {
      get { return _fldCustomerDateAdded; }
      set { _fldCustomerDateAdded = value.HasValue ? (value.Value.Kind != DateTimeKind.Unspecified ? value.Value.ToUniversalTime() : DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : value; }
    }

    public string CustomerDepartment { get; set; }
    public string CustomerEmail { get; set; }
    public Guid? CustomerLastUpdatedBy { get; set; }

    private DateTime? _fldCustomerLastUpdatedDate;

    public DateTime? CustomerLastUpdatedDate
    {
      get { return _fldCustomerLastUpdatedDate; }
      set { _fldCustomerLastUpdatedDate = value.HasValue ? (value.Value.Kind != DateTimeKind.Unspecified ? value.Value.ToUniversalTime() : DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : value; }
    }

    public string CustomerWebsite { get; set; }
    public string CustomerBillingAddress { get; set; }
    public int? SupplierId { get; set; }
    public string SupplierName { get; set; }
    public string SupplierNumber { get; set; }
    public string SupplierContactEmail { get; set; }
    public string SupplierContactName { get; set; }
    public Guid? SupplierCreatedBy { get; set; }

    private DateTime? _fldSupplierCreatedDate;

    public DateTime? SupplierCreatedDate
    {
      get { return _fldSupplierCreatedDate; }
      set { _fldSupplierCreatedDate = value.HasValue ? (value.Value.Kind != DateTimeKind.Unspecified ? value.Value.ToUniversalTime() : DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : value; }
    }

    public string SupplierEmail { get; set; }
    public Guid? SupplierLastUpdatedBy { get; set; }

    private DateTime? _fldSupplierLastUpdatedDate;

    public DateTime? SupplierLastUpdatedDate
    {
      get { return _fldSupplierLastUpdatedDate; }
      set { _fldSupplierLastUpdatedDate = value.HasValue ? (value.Value.Kind != DateTimeKind.Unspecified ? value.Value.ToUniversalTime() : DateTime.SpecifyKind(value.Value, DateTimeKind.Utc)) : value; }
    }

    public string SupplierWebsite { get; set; }
    public int? OrderId { get; set; }
    public string OrderNumber { get; set; }
    public string OrderReferenceNumber { get; set; }
    /// <summary>
    /// PickOrderNote is a plain string stored as given.
    /// </summary>
    public string PickOrderNote { get; set; }
    public decimal? ItemPrice { get; set; }
    /// <summary>
    /// The alternate unit id, name and abbreviation sit beside TransUomQuantity and
    /// TransUomCurrentQuantity. Nothing here converts between those quantities and
    /// TransactionQuantity.
    /// </summary>
    public int? AlternateCaptureUomId { get; set; }
    public string UomName { get; set; }
    public string UomAbbreviation { get; set; }
    public decimal? TransUomQuantity { get; set; }
    public decimal? TransUomCurrentQuantity { get; set; }
    /// <summary>
    /// A non-nullable long, so it reads 0 until assigned.
    /// </summary>
    public long VAssetTransactionRowNumber { get; set; }
  }
}
