/*
 * Holds one flattened row of a work order report, joining asset, site, location, asset type,
 * department, employee, order, order line task and company columns into plain settable properties,
 * with no behavior besides date handling. Every DateTime? property goes through a private backing
 * field whose setter converts the incoming value to UTC. Values read back are therefore either
 * null or carry DateTimeKind.Utc, however the caller built them. ApplicationId is the only field
 * given an explicit initializer.
 */
using System;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtSpWorkOrderReportResult
    {
    	/// <summary>
    	/// AssetId, like SiteId, LocationId, AssetTypeId, AssetClassId, OrderId and OrderLineId, is
    	/// a non-nullable int, so an instance that never had it set reads 0 rather than null.
    	/// </summary>
    	public int AssetId { get; set; }
    	public string AssetTag { get; set; }
    	public string AssetDescription { get; set; }
    	public int? AssetCheckoutDuration { get; set; }
    	public Guid? AssetCreatedBy { get; set; }
    	/// <summary>
    	/// Backing field for AssetCreatedDate; assigning it directly would skip the UTC conversion
    	/// done in the setter, so the property is the path to use.
    	/// </summary>
    	private DateTime? _fldAssetCreatedDate;
    	public DateTime? AssetCreatedDate
    	{
    		get { return _fldAssetCreatedDate;  }
    		// Null is stored as null. An Unspecified kind is relabeled as UTC without moving the
    		// clock. Local and Utc values go through ToUniversalTime, which shifts Local by the
    		// machine's offset and leaves Utc alone. For example, an Unspecified 09:00 is stored
    		// as 09:00 UTC, but a Local 09:00 on a machine at UTC+2 is stored as 07:00 UTC.
    		set { _fldAssetCreatedDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();  }
    	}
    	public decimal? AssetCurrentDepreciation { get; set; }
    	private DateTime? _fldAssetDepreciationBeginDate;
    	public DateTime? AssetDepreciationBeginDate
    	{
    		get { return _fldAssetDepreciationBeginDate;  }
    		// The depreciation begin, end and last dates use the same conversion as
    		// AssetCreatedDate, so an Unspecified value that really held local time is treated as
    		// UTC and is not shifted.
    		set { _fldAssetDepreciationBeginDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();  }
    	}
    	public decimal? AssetDepreciatedValue { get; set; }
    	private DateTime? _fldAssetDepreciationEndDate;
    	public DateTime? AssetDepreciationEndDate
    	{
    		get { return _fldAssetDepreciationEndDate;  }
    		set { _fldAssetDepreciationEndDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();  }
    	}
    	private DateTime? _fldAssetLastDepreciationDate;
    	public DateTime? AssetLastDepreciationDate
    	{
    		get { return _fldAssetLastDepreciationDate;  }
    		set { _fldAssetLastDepreciationDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();  }
    	}
    	public Guid? AssetLastUpdatedBy { get; set; }
    	private DateTime? _fldAssetLastUpdatedDate;
    	public DateTime? AssetLastUpdatedDate
    	{
    		get { return _fldAssetLastUpdatedDate;  }
    		// The last-updated timestamps for asset, site, location and asset type all follow the
    		// same rule: null passes through, and anything else ends up with Kind Utc.
    		set { _fldAssetLastUpdatedDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();  }
    	}
    	public int? AssetLeadTime { get; set; }
    	public string AssetModel { get; set; }
    	public decimal? AssetSalvageValue { get; set; }
    	public string AssetSerialNumber { get; set; }
    	public bool? AssetShouldDepreciate { get; set; }
    	public decimal? AssetTotalDepreciation { get; set; }
    	private DateTime? _fldAssetWarrantyBeginDate;
    	public DateTime? AssetWarrantyBeginDate
    	{
    		get { return _fldAssetWarrantyBeginDate;  }
    		// Warranty dates are converted the same way; an Unspecified midnight stays midnight
    		// UTC, whereas a Local midnight moves by the machine's UTC offset and can land on the
    		// previous or next calendar day.
    		set { _fldAssetWarrantyBeginDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();  }
    	}
    	private DateTime? _fldAssetWarrantyEndDate;
    	public DateTime? AssetWarrantyEndDate
    	{
    		get { return _fldAssetWarrantyEndDate;  }
    		set { _fldAssetWarrantyEndDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();  }
    	}
    	public string AssetWarrantyProvider { get; set; }
    	public decimal? AssetDefaultCost { get; set; }
    	public string SiteName { get; set; }
    	/// <summary>
    	/// SiteId is a required int while SiteCreatedBy and SiteLastUpdatedBy are nullable Guids,
    	/// so audit user ids can be absent even when the site id is present.
    	/// </summary>
    	public int SiteId { get; set; }
    	public Guid? SiteCreatedBy { get; set; }
    	private DateTime? _fldSiteCreatedDate;
    	public DateTime? SiteCreatedDate
    	{
    		get { return _fldSiteCreatedDate;  }
    		set { _fldSiteCreatedDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();  }
    	}
    	private DateTime? _fldSiteLastUpdateDate;
    	public DateTime? SiteLastUpdateDate
    	{
    		get { return _fldSiteLastUpdateDate;  }
    		set { _fldSiteLastUpdateDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();  }
    	}
    	public Guid? SiteLastUpdatedBy { get; set; }
    	public string LocationCode { get; set; }
    	public string LocationPrefix { get; set; }
    	public int LocationId { get; set; }
    	public Guid? LocationCreatedBy { get; set; }
    	private DateTime? _fldLocationCreatedDate;
    	public DateTime? LocationCreatedDate
    	{
    		get { return _fldLocationCreatedDate;  }
    		set { _fldLocationCreatedDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();  }
    	}
    	public Guid? LocationLastUpdatedBy { get; set; }
    	private DateTime? _fldLocationLastUpdatedDate;
    	public DateTime? LocationLastUpdatedDate
    	{
    		get { return _fldLocationLastUpdatedDate;  }
    		set { _fldLocationLastUpdatedDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();  }
    	}
    	/// <summary>
    	/// Asset type columns start here; AssetClassId is a plain int, so a missing class reads 0
    	/// rather than null.
    	/// </summary>
    	public int AssetTypeId { get; set; }
    	public string AssetTypeNumber { get; set; }
    	public string AssetTypeDescription { get; set; }
    	public int AssetClassId { get; set; }
    	public bool? AssetTypeAutoFillData { get; set; }
    	public int? AssetTypeCheckoutDuration { get; set; }
    	public Guid? AssetTypeCreatedBy { get; set; }
    	private DateTime? _fldAssetTypeCreatedDate;
    	public DateTime? AssetTypeCreatedDate
    	{
    		get { return _fldAssetTypeCreatedDate;  }
    		set { _fldAssetTypeCreatedDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();  }
    	}
    	public Guid? AssetTypeLastUpdatedBy { get; set; }
    	private DateTime? _fldAssetTypeLastUpdatedDate;
    	public DateTime? AssetTypeLastUpdatedDate
    	{
    		get { return _fldAssetTypeLastUpdatedDate;  }
    		set { _fldAssetTypeLastUpdatedDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();  }
    	}
    	public int? AssetTypeLeadTime { get; set; }
    	public string AssetTypeModelNumber { get; set; }
    	public string CategoryDescription { get; set; }
    	public string ConditionDescription { get; set; }
    	public decimal? AssetInvQuantity { get; set; }
    	/// <summary>
    	/// Kept in its own backing field, separate from AssetLastDepreciationDate; setting one
    	/// never changes the other, though both apply the same UTC conversion.
    	/// </summary>
    	private DateTime? _fldAssetLastDepreciationDate1;
    	public DateTime? AssetLastDepreciationDate1
    	{
    		get { return _fldAssetLastDepreciationDate1;  }
    		set { _fldAssetLastDepreciationDate1 = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();  }
    	}
    	public string DepartmentCode { get; set; }
    	public string DepartmentName { get; set; }
    	public string EmployeeNumber { get; set; }
    	public string EmployeeLastName { get; set; }
    	public string EmployeeFirstName { get; set; }
    	public int? EmployeeId { get; set; }
    	public string TaskName { get; set; }
    	public string TaskDescription { get; set; }
    	/// <summary>
    	/// TimeRequiredMinutes is an int? while EstimatedTimeRequiredMinutes is a decimal?, so
    	/// estimates can hold fractional minutes and the required time cannot.
    	/// </summary>
    	public int? TimeRequiredMinutes { get; set; }
    	public decimal? Cost { get; set; }
    	public decimal? EstimatedCost { get; set; }
    	public decimal? EstimatedTimeRequiredMinutes { get; set; }
    	public short? OrderLineTaskStatus { get; set; }
    	public int? OrderLineTaskActualTimeTotalMinutes { get; set; }
    	/// <summary>
    	/// Operation order is a decimal?, so a value such as 1.5 can sort between 1 and 2.
    	/// </summary>
    	public decimal? OrderLineTaskOperationOrder { get; set; }
    	private DateTime? _fldOrderLineTaskDueDate;
    	/// <summary>
    	/// The task due date, order due date, order completion date and task completion date each
    	/// normalize to UTC independently, so any one can be set without the others.
    	/// </summary>
    	public DateTime? OrderLineTaskDueDate
    	{
    		get { return _fldOrderLineTaskDueDate;  }
    		set { _fldOrderLineTaskDueDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();  }
    	}
    	private DateTime? _fldDateDue;
    	public DateTime? DateDue
    	{
    		get { return _fldDateDue;  }
    		set { _fldDateDue = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();  }
    	}
    	private DateTime? _fldDateComplete;
    	public DateTime? DateComplete
    	{
    		get { return _fldDateComplete;  }
    		set { _fldDateComplete = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();  }
    	}
    	public string OrderNumber { get; set; }
    	public string OrderPriorityText { get; set; }
    	public string OrderStatusText { get; set; }
    	public string ReasonCodeText { get; set; }
    	public string OrderSubtypeName { get; set; }
    	public string OrderOwnerEmail { get; set; }
    	public string OrderOwnerFirstName { get; set; }
    	public string OrderOwnerLastName { get; set; }
    	public string OrderOwnerLogon { get; set; }
    	public string AssigneeFirstName { get; set; }
    	public string AssigneeLastName { get; set; }
    	public string TaskNotes { get; set; }
    	public string OrderNotes { get; set; }
    	public int OrderId { get; set; }
    	public int OrderLineId { get; set; }
    	/// <summary>
    	/// OrderLineTaskId is nullable while OrderId and OrderLineId are not, so the type permits a
    	/// row with an order line but no task id.
    	/// </summary>
    	public int? OrderLineTaskId { get; set; }
    	private DateTime? _fldOrderLineTaskCompletionDate;
    	public DateTime? OrderLineTaskCompletionDate
    	{
    		get { return _fldOrderLineTaskCompletionDate;  }
    		set { _fldOrderLineTaskCompletionDate = value == null ? value : value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();  }
    	}
    	/// <summary>
    	/// OrderLineTaskCompleted is a nullable bool held apart from OrderLineTaskCompletionDate;
    	/// nothing in this class keeps the flag and the date consistent.
    	/// </summary>
    	public bool? OrderLineTaskCompleted { get; set; }
    	public string PerformingUserFirstName { get; set; }
    	public string PerformingUserLastName { get; set; }
    	public string CompanyName { get; set; }
    	public string CompanyEmail { get; set; }
    	public string CompanyWebsite { get; set; }
    	public string CorporateAddress { get; set; }
    	public string ReceivingAddress { get; set; }
    	public string ShippingAddress { get; set; }
    	public string BillingAddress { get; set; }
    	public string BusinessNumber { get; set; }
    	public string FaxNumber { get; set; }
    	/// <summary>
    	/// Starts at 0, not null, because of the initializer; the setter stores any value as given,
    	/// including null, with no UTC-style conversion and no first-write rule.
    	/// </summary>
    	private short? _fldApplicationId = 0;
    	public short? ApplicationId{ get { return _fldApplicationId;  }set { _fldApplicationId = value;  }}

    }
}
