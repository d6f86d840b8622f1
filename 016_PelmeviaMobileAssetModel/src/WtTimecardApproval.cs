/*
 * Holds one timecard approval record: employee and manager approval flags, when each approval was
 * requested and given, who approved or rejected it and why, plus record bookkeeping and the owning
 * application. Every DateTime setter stores its value in UTC, whatever kind was assigned. Id is an
 * alias of TimecardApprovalId. The application id can be set through the enum interface only once.
 * Timecard and the three WtUser properties sit beside the raw TcId and Guid ids.
 */
using System;
using Pelmevia.Common.Interface;
using System.Xml.Serialization;

namespace Pelmevia.MobileAsset.Model {
public  class WtTimecardApproval : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId {
#region Pelmevia.Common.Interface.IPelmeviaApplicationId implementation {
    /// <summary>
    /// Casts the stored short straight to the enum, so a number with no named member comes back as
    /// an unnamed enum value instead of failing.
    /// </summary>
    public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)ApplicationId; }
    public virtual void SetApplicationId(WtApplicationId newValue) {
	// Write-once: the value changes only while ApplicationId still equals None and the new value
	// is not None. After that, later calls are ignored, and passing None never clears it. The
	// plain ApplicationId setter has no such guard.
	if(newValue != WtApplicationId.None && ApplicationId == (short)WtApplicationId.None)
	    ApplicationId = (short)newValue;
    }
#endregion

#region Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity implementation {
    /// <summary>
    /// XmlIgnore keeps XmlSerializer from writing the key twice; it is serialized only under
    /// TimecardApprovalId, which Id reads and writes directly.
    /// </summary>
    [XmlIgnore]
    public virtual int Id {
	get { return TimecardApprovalId; }
	set { TimecardApprovalId = value; }
    }
#endregion

    public           int               TimecardApprovalId               { get; set; }
    public           int               TcId                             { get; set; }
    public           bool              EmployeeApprovalRequiredFl       { get; set; }
    public           bool              ManagerApprovalRequiredFl        { get; set; }
    private          Nullable<DateTime>_fldEmployeeApprovalRequestedDt;
    public Nullable<DateTime>          EmployeeApprovalRequestedDt {
	get { return _fldEmployeeApprovalRequestedDt; }
	// Unspecified values are only relabelled as UTC, with the clock time unchanged, while Local
	// values are shifted. On a UTC+2 machine a Local 09:00 is stored as 07:00 UTC, and an
	// unspecified 09:00 stays 09:00 UTC. Null passes through.
	set { _fldEmployeeApprovalRequestedDt = (value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
    }
    private          Nullable<DateTime>_fldEmployeeApprovedDt;
    public Nullable<DateTime>          EmployeeApprovedDt {
	get { return _fldEmployeeApprovedDt; }
	set { _fldEmployeeApprovedDt = (value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
    }
    public           Nullable<Guid>    EmployeeApprovedByUserId         { get; set; }
    private          Nullable<DateTime>_fldMananagerApprovalRequestedDt;
    public Nullable<DateTime>          MananagerApprovalRequestedDt {
	get { return _fldMananagerApprovalRequestedDt; }
	set { _fldMananagerApprovalRequestedDt = (value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
    }
    private          Nullable<DateTime>_fldManagerApprovedDt;
    public Nullable<DateTime>          ManagerApprovedDt {
	get { return _fldManagerApprovedDt; }
	set { _fldManagerApprovedDt = (value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
    }
    public           Nullable<Guid>    ManagerApprovedByUserId          { get; set; }
    private          Nullable<DateTime>_fldRejectedDate;
    public Nullable<DateTime>          RejectedDate {
	get { return _fldRejectedDate; }
	set { _fldRejectedDate = (value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
    }
    public           string            RejectedReason                   { get; set; }
    public           Nullable<Guid>    RejectedByUserId                 { get; set; }
    private          DateTime          _fldRecordCreateDt;
    /// <summary>
    /// Normalization happens only in the setter, so until a value is assigned the getter returns
    /// default(DateTime), whose Kind is Unspecified rather than UTC.
    /// </summary>
    public           DateTime          RecordCreateDt {
	get { return _fldRecordCreateDt; }
	set { _fldRecordCreateDt = ((value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); }
    }
    private          DateTime          _fldRecordLastUpdatedDt;
    public           DateTime          RecordLastUpdatedDt {
	get { return _fldRecordLastUpdatedDt; }
	set { _fldRecordLastUpdatedDt = ((value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); }
    }
    private          Nullable<DateTime>_fldRecordInactiveDt;
    public Nullable<DateTime>          RecordInactiveDt {
	get { return _fldRecordInactiveDt; }
	set { _fldRecordInactiveDt = (value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
    }
    public           short             RecordStatus                     { get; set; }
    public           byte[]            RowVersion                       { get; set; }
    /// <summary>
    /// Starts at 0, and SetApplicationId compares this field against None to decide whether it may
    /// write.
    /// </summary>
    private          short             _fldApplicationId			  = (short)0;
    public           short             ApplicationId {
	get { return _fldApplicationId; }
	set { _fldApplicationId = value; }
    }

    /* Navigation properties */
    public virtual   WtTimecard           Timecard    { get; set; }
    /// <summary>
    /// Nothing in this class says which of User, User1 and User2 goes with which of the three Guid
    /// user id properties, so do not infer it from their order.
    /// </summary>
    public virtual   WtUser               User        { get; set; }
    public virtual   WtUser               User1       { get; set; }
    public virtual   WtUser               User2       { get; set; }

}

} // namespace Pelmevia.MobileAsset.Model
