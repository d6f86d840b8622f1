/*
 * Holds one clock punch for an employee on a timecard, with its type, status, meal break name and
 * an optional master attendance log link. The constructor gives each new instance empty
 * TimecardEdit and Adjustments sets, so items can be added without a null check. Id aliases
 * TcPunchId.
 */
using System;
using System.Collections.Generic;
using Pelmevia.Common.Interface;
using System.Xml.Serialization;

namespace Pelmevia.MobileAsset.Model {
public  class WtTimecardPunchData : IPelmeviaEntity, IDatabaseSingleKeyIdentity {
    public WtTimecardPunchData() {
	// WtTimecardEdit overrides no equality, so this set compares edits by reference. The same
	// object added twice is kept once, but two equal-looking edits are both kept.
	TimecardEdit = new HashSet<WtTimecardEdit>();
	Adjustments = new HashSet<WtAdjustment>();
    }

#region Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity implementation {
    [XmlIgnore]
    public virtual int Id {
	get { return TcPunchId; }
	set { TcPunchId = value; }
    }
#endregion

    public           int               TcPunchId                        { get; set; }
    public           int               TcId                             { get; set; }
    private          DateTime          _fldTcDate;
    public           DateTime          TcDate {
	get { return _fldTcDate; }
	// Converted to UTC on set, so a Local midnight on a UTC+2 machine is stored as 22:00 UTC on
	// the previous day. Pass Unspecified or UTC values to keep the calendar day.
	set { _fldTcDate = ((value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); }
    }
    public           int               EmployeeId       { get; set; }
    public           DateTimeOffset    TcTime           { get; set; }
    public           Nullable<int>     TcType           { get; set; }
    public           Nullable<int>     TcTempid         { get; set; }
    public           Nullable<short>   PunchRecordStatus        { get; set; }
    public           Nullable<int>     MasterAttendanceLogId     { get; set; }
    public           string            MealBreakName    { get; set; }

    /* Navigation properties */
    public virtual   WtEmployee  Employee        { get; set; }
    public virtual   WtMasterAttendanceLog MasterAttendanceLog        { get; set; }
    public virtual   WtPunchType PunchType       { get; set; }
    public virtual   WtTimecard  Timecard        { get; set; }
    public virtual   ICollection<WtTimecardEdit> TimecardEdit        { get; set; }
    public virtual   ICollection<WtAdjustment> Adjustments      { get; set; }

}

} // namespace Pelmevia.MobileAsset.Model
