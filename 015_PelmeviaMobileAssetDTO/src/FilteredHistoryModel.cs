/*
 * Request and response shapes for filtered transaction history. A grid request adds an ACEV id and
 * a grid data source. Response rows build up by inheritance: a base holds mainly descriptive
 * columns, a subclass adds id and key columns, and TransactionHistoryResponseModel adds other site
 * and location names, a department code, flags, and each transaction's attachments and notes.
 * Attachments and notes can also travel separately, keyed by TransactionId. The two outer
 * responses pair an IQueryable of rows with a total, so the rows stay a query until they are
 * enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
  /// <summary>
  /// Adds the ACEV id and a grid data source to the inherited grid request fields.
  /// </summary>
  [Serializable]
  public class ACEVTransactionHistoryRequestModel : GridRequestModel
  {
    public int ACEVId { get; set; }
    public GridDataSourceRequest GridDataSource { get; set; }
  }

  /// <summary>
  /// Holds mainly descriptive history columns: names, codes, quantities, costs, ten custom text
  /// slots, position, and alternate unit-of-measure data. Most members are virtual, so subclasses
  /// can override them.
  /// </summary>
  [Serializable]
  public class ACEVTransactionHistoryNonIdentityResponseBase 
  {
    /// <summary>
    /// The notes model names this key TransactionUniqueIdentitifier, spelled differently. Code that
    /// matches the two must use each name as it stands.
    /// </summary>
    public virtual string TransactionUniqueIdentitifer { get; set; }
    public virtual bool? IsSystemGenerated { get; set; }
    public virtual decimal? AssetTransCheckoutQtyCurrentQty { get; set; }
    public virtual decimal? AssetTransCost { get; set; }
    public virtual decimal? AssetTransCurrentQty { get; set; }
    public virtual decimal? AssetTransQtyCurrentQty { get; set; }
    public virtual decimal? AssetTransQuantity { get; set; }
    public virtual decimal? CurrentQtyInstantaneouslyAtLocationKeyId { get; set; }
    public virtual decimal? AssetDefaultCost { get; set; }
    public virtual string OrderNumber { get; set; }
    /// <summary>
    /// This batch number is a string, while AuditTransactionHistoryResponseModel holds it as a
    /// nullable long.
    /// </summary>
    public virtual string AssetTransBatchNo { get; set; }
    public virtual string AssetDescription { get; set; }
    public virtual string AssetModel { get; set; }
    public virtual string AssetSerialNumber { get; set; }
    public virtual string AssetTag { get; set; }
    public virtual string AssetTransReceiptNum { get; set; }
    public virtual string AssetTransRecordSource { get; set; }
    public virtual string AssetTypeDescription { get; set; }
    public virtual string AssetTypeModelNumber { get; set; }
    public virtual string AssetTypeNumber { get; set; }
    public virtual string CustomerCompanyName { get; set; }
    public virtual string CustomerContactEmail { get; set; }
    public virtual string CustomerContactFirstName { get; set; }
    public virtual string CustomerContactLastName { get; set; }
    public virtual string CustomerNumber { get; set; }
    public virtual string EmployeeEmail { get; set; }
    public virtual string EmployeeFirstName { get; set; }
    public virtual string EmployeeLastName { get; set; }
    public virtual string EmployeeNumber { get; set; }
    public virtual string LocationCodeOrigValue { get; set; }
    public virtual string LocationCode { get; set; }
    public string LocationFullPath { get; set; }
    public string LocationPrefix { get; set; }
    public string ContainerTag { get; set; }
    public virtual string LocationDescription { get; set; }
    public virtual string ReasonCode { get; set; }
    public virtual string ReasonLangLabel { get; set; }
    public virtual string SiteDescription { get; set; }
    public virtual string SiteName { get; set; }
    public virtual string SupplierContactEmail { get; set; }
    public virtual string SupplierContactName { get; set; }
    public virtual string SupplierEmail { get; set; }
    public virtual string SupplierName { get; set; }
    public virtual string SupplierNumber { get; set; }
    public virtual string SupplierWebsite { get; set; }
    /// <summary>
    /// Ten custom text slots, TransExtCustom1 to TransExtCustom10, declared in the order 1, 10,
    /// then 2 to 9.
    /// </summary>
    public virtual string TransExtCustom1 { get; set; }
    public virtual string TransExtCustom10 { get; set; }
    public virtual string TransExtCustom2 { get; set; }
    public virtual string TransExtCustom3 { get; set; }
    public virtual string TransExtCustom4 { get; set; }
    public virtual string TransExtCustom5 { get; set; }
    public virtual string TransExtCustom6 { get; set; }
    public virtual string TransExtCustom7 { get; set; }
    public virtual string TransExtCustom8 { get; set; }
    public virtual string TransExtCustom9 { get; set; }
    public virtual string TransExtCustomer { get; set; }
    public virtual string TransExtReferenceNumber { get; set; }
    public virtual string TransExtSupplier { get; set; }
    public virtual decimal? TransExtSalesPrice { get; set; }
    public virtual string TransTypeDescription { get; set; }
    public virtual string TransTypeLangLabel { get; set; }
    public virtual string UserEmail { get; set; }
    public virtual string UserFirstName { get; set; }
    public virtual string UserLastName { get; set; }
    public virtual string UserTitle { get; set; }
    public virtual Guid UserId { get; set; }
    public virtual DateTime AssetTransDate { get; set; }
    public int SortingIndex { get; set; }
    public string UserLogon { get; set; }
    public int? ReasonId { get; set; }
    public DateTime AssetTransEntryDate { get; set; }
    public string CustomerFirstName { get; set; }
    public string CustomerLastName { get; set; }
    public string SerialNumber { get; set; }
    public DateTime? UserTransactionDate { get; set; }
    public decimal? TransactionCost { get; set; }
    public string Category { get; set; }
    public string ActionItem { get; set; } 
    public string ManufacturerName { get; set; }
    public string Assignee { get; set; }
    /// <summary>
    /// The calculated customer and supplier names sit beside the raw name fields; this class only
    /// carries them and computes nothing.
    /// </summary>
    public string CustomerNameCalculated { get; set; }
    public string VendorSupplierNameCalculated { get; set; }
    public virtual DateTime? TransactionDueDate { get; set; }
    public virtual string Lot { get; set; }
    public virtual string DateCode { get; set; }
    public virtual string RefNumber { get; set; }
    public virtual string LicensePlateNumber { get; set; }

    /// <summary>
    /// Alternate unit-of-measure data: a divisor between the base and alternate units, and the
    /// alternate unit's name. The alternate unit id and the quantity in that unit are in the
    /// subclass.
    /// </summary>
    public virtual decimal? BaseUomToAlternateUomDivisor { get; set; }
    public virtual string NameOfAlternateUomId { get; set; }
    /// <summary>
    /// Position of the capture. All four values are nullable, so a transaction without a position
    /// leaves them null.
    /// </summary>
    public virtual decimal? Latitude { get; set; }
    public virtual decimal? Longitude { get; set; }
    public virtual decimal? Altitude { get; set; }
    public virtual decimal? Accuracy { get; set; }
  }

  /// <summary>
  /// Adds the id and key columns to the descriptive base, along with the type number, application
  /// ids and the alternate unit quantity. Optional ids are int? and null when absent.
  /// AtlkContainerLocationId is a plain int here, while AssetTransactionCost holds it as int?.
  /// </summary>
  [Serializable]
  public class ACEVTransactionHistoryResponseBase : ACEVTransactionHistoryNonIdentityResponseBase
  {
    public virtual int TransTypeNo { get; set; }
    public virtual int? AlternateCaptureUomId { get; set; }
    public virtual int AssetClassId { get; set; }
    public virtual int AssetId { get; set; }
    public virtual int AssetTransactionId { get; set; }
    public virtual int AssetTypeCategoryId { get; set; }
    public virtual int AssetTypeId { get; set; }
    public virtual int AssetTypeManufacturerId { get; set; }
    public virtual int AssetTypeSupplierId { get; set; }
    public virtual int ConditionId { get; set; }
    public virtual int ManufacturerId { get; set; }
    public virtual int RowNumber { get; set; }
    public virtual int SiteId { get; set; }
    public virtual int TrackbyId { get; set; }
    public virtual int TransUserRoleId { get; set; }
    public virtual int? AssetTransactionCostKeyId { get; set; }
    public virtual int? AssetTransactionIdRank { get; set; }
    public virtual int? AssetTransactionLocationKeyId { get; set; }
    public virtual int? AssetTransOtherAssetId { get; set; }
    public virtual int? AssetTransOtherTransId { get; set; }
    public virtual int? CustomerId { get; set; }
    public virtual int? DepartmentId { get; set; }
    public virtual int? DisposeReasonId { get; set; }
    public virtual int? EmployeeId { get; set; }
    public virtual int? EmployeeManagerId { get; set; }
    public virtual int? LocationId { get; set; }
    public virtual int? ContainerId { get; set; }
    public virtual int AtlkContainerLocationId { get; set; }
    public virtual int? OrganizationId { get; set; }
    public virtual int? PoId { get; set; }
    public virtual int? OrderLineId { get; set; }
    public virtual int? SupplierId { get; set; }
    public virtual int? TransUserDepartmentId { get; set; }
    public virtual int? UserManagerId { get; set; }
    public virtual short? UserType { get; set; }
    public virtual Guid? EmployeeUserId { get; set; }
    public virtual short AssetApplicationId { get; set; }
    public virtual short TransactionApplicationId { get; set; }
    public virtual decimal? TransQtyUsingAlternateUomId { get; set; }
  }

  /// <summary>
  /// An empty subclass that gives the response row a model name of its own.
  /// TransactionHistoryResponseModel and ACEVHistoryResponseModel build on it.
  /// </summary>
  [Serializable]
  public class ACEVTransactionHistoryResponseModel : ACEVTransactionHistoryResponseBase { }

  /// <summary>
  /// One attachment of a transaction, linked by TransactionId. It holds both inline bytes, with
  /// data type and size, and a URI path with a file name; the class does not say which one is
  /// filled.
  /// </summary>
  [Serializable]
  public class TransactionHistoryAttachmentResponseModel
  {
    public int TransactionId { get; set; }
    public int AttachmentId { get; set; }
    public bool? AttachmentIsDefault { get; set; }
    public int AttachmentRecordStatus { get; set; }
    public Guid? AttachmentGuid { get; set; }
    public string AttachmentDataType { get; set; }
    public int? AttachmentDataSize { get; set; }
    public byte[] AttachmentData { get; set; }
    public string AttachmentUriPath { get; set; }
    public string AttachmentFileName { get; set; }
  }

  /// <summary>
  /// A note on a transaction, keyed by the transaction's unique identifier string, with its date,
  /// text and the writing user's details. The subclass adds numeric transaction and note ids.
  /// </summary>
  [Serializable]
  public class TransactionHistoryNotesBaseResponseModel
  {
    public string TransactionUniqueIdentitifier { get; set; }
    public DateTime? NoteDate { get; set; }
    public string NoteText { get; set; }
    public Guid? UserId { get; set; }
    public string UserEmail { get; set; }
    public string UserFirstName { get; set; }
    public string UserLastName { get; set; }
    public string UserLogon { get; set; }
    public string UserTitle { get; set; }
  }

  [Serializable]
  public class TransactionHistoryNotesResponseModel : TransactionHistoryNotesBaseResponseModel
  {
    public int TransactionId { get; set; }
    public int NoteId { get; set; }
  }

  /// <summary>
  /// Attachments and notes for one transaction, sent apart from the main history rows. There is no
  /// constructor, so both lists are null until assigned.
  /// </summary>
  [Serializable]
  public class TransactionHistoryExtraDataResponseModel
  {
    public int TransactionId { get; set; }
    public List<TransactionHistoryAttachmentResponseModel> TransactionAttachments { get; set; }
    public List<TransactionHistoryNotesResponseModel> TransactionNotes { get; set; }
  }

  /// <summary>
  /// A full history row: the inherited columns plus other site and location names, department code,
  /// archive date, sales price, and the transaction's attachments and notes. The attachment and
  /// note lists are null unless assigned.
  /// </summary>
  [Serializable]
  public class TransactionHistoryResponseModel : ACEVTransactionHistoryResponseModel
  {
    public string OtherSiteName { get; set; }
    public DateTime? PelmeviaInternalArchiveDate { get; set; }
    public string OtherLocationCode { get; set; }
    public string DepartmentCode { get; set; }
    public List<TransactionHistoryAttachmentResponseModel> TransactionAttachments { get; set; }
    public List<TransactionHistoryNotesResponseModel> TransactionNotes { get; set; }
    /// <summary>
    /// These flags are strings, not bools; this class does not fix what text they hold.
    /// </summary>
    public string HasNotes{ get; set; }
    public string HasSignature { get; set; }
    /// <summary>
    /// SalesPrice sits beside the inherited TransExtSalesPrice. Both are nullable decimals, and
    /// this class does not tie them together.
    /// </summary>
    public decimal? SalesPrice { get; set; }
  }

  /// <summary>
  /// Trans is a query over the rows, run only when it is read. Total is kept apart from it, as an
  /// int here but a long in HistoryResponseModel.
  /// </summary>
  [Serializable]
  public class ACEVHistoryResponseModel
  {
    public IQueryable<ACEVTransactionHistoryResponseModel> Trans { get; set; }
    public int Total {get;set;}
  }

  /// <summary>
  /// The same shape as ACEVHistoryResponseModel for full history rows, with Data as the query and a
  /// long Total.
  /// </summary>
  [Serializable]
  public class HistoryResponseModel
  {
    public IQueryable<TransactionHistoryResponseModel> Data { get; set; }
    public long    Total { get; set; }
  }
}
