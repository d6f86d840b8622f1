/*
 * Holds one employee's totals for the span from FirstDay to LastDay: minute counts by category,
 * days worked, the overtime method, pay amounts, and when the totals were last updated. The two
 * day bounds and the update time are stored in UTC by their setters. The counts and amounts are
 * stored exactly as given. Id aliases TotalWeekId.
 */
using System;
using Pelmevia.Common.Interface;
using System.Xml.Serialization;

namespace Pelmevia.MobileAsset.Model {
public  class WtTotalWeek : IPelmeviaEntity, IDatabaseSingleKeyIdentity {
#region Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity implementation {
    [XmlIgnore]
    public virtual int Id {
	get { return TotalWeekId; }
	set { TotalWeekId = value; }
    }
#endregion

    public           int               TotalWeekId      { get; set; }
    public           int               EmployeeId       { get; set; }
    private          DateTime          _fldFirstDay;
    public           DateTime          FirstDay {
	get { return _fldFirstDay; }
	// A Local date is shifted when converted. A Local midnight on a UTC-5 machine becomes 05:00
	// UTC the same day, while on a UTC+3 machine it becomes 21:00 UTC the day before. Unspecified
	// dates keep their clock time.
	set { _fldFirstDay = ((value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); }
    }
    private          DateTime          _fldLastDay;
    public           DateTime          LastDay {
	get { return _fldLastDay; }
	set { _fldLastDay = ((value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime()); }
    }
    /// <summary>
    /// All counts are nullable. By C# lifted operators, adding one to another yields null if either
    /// is null, so a total built from these can come out null rather than a number.
    /// </summary>
    public           Nullable<int>     RawMinutes       { get; set; }
    public           Nullable<int>     RegularMinutes   { get; set; }
    public           Nullable<int>     OtMinutes        { get; set; }
    public           Nullable<int>     Ot2Minutes       { get; set; }
    public           Nullable<int>     AbsencePaidMinutes     { get; set; }
    public           Nullable<int>     AbsenceUnpaidMinutes     { get; set; }
    public           Nullable<int>     AbsencePaidIncludedMinutes     { get; set; }
    public           Nullable<int>     CaPlusMinutes    { get; set; }
    public           Nullable<int>     AutoDeductMinutes    { get; set; }
    public           Nullable<int>     DaysWorked       { get; set; }
    public           Nullable<int>     OtCalcMethod     { get; set; }
    private          Nullable<DateTime>_fldTotalWeekLastUpdated;
    public Nullable<DateTime>          TotalWeekLastUpdated {
	get { return _fldTotalWeekLastUpdated; }
	set { _fldTotalWeekLastUpdated = (value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
    }
    public           short             TotalWeekRecordStatus        { get; set; }
    public           Nullable<decimal> PayRegular       { get; set; }
    public           Nullable<decimal> PayOvertime      { get; set; }
    public           Nullable<decimal> PayOvertime2     { get; set; }

    /* Navigation properties */
    public virtual   WtEmployee   Employee     { get; set; }

}

} // namespace Pelmevia.MobileAsset.Model
