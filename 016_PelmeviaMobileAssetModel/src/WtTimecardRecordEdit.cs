/*
 * Records one edit made against a whole timecard through TcId: an edit code, scheduled in and out
 * overrides, two overtime overrides, and when and by whom it was changed. Id aliases
 * TcRecordEditId and is left out of XML.
 */
using System;
using Pelmevia.Common.Interface;
using System.Xml.Serialization;

namespace Pelmevia.MobileAsset.Model {
public  class WtTimecardRecordEdit : IPelmeviaEntity, IDatabaseSingleKeyIdentity {
#region Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity implementation {
    [XmlIgnore]
    public virtual int Id {
	get { return TcRecordEditId; }
	set { TcRecordEditId = value; }
    }
#endregion

    public           int               TcRecordEditId   { get; set; }
    public           int               TcId             { get; set; }
    public           string            TcEditCode       { get; set; }
    /// <summary>
    /// The override times keep their offsets as given; only TcEditChangeDate below is converted to
    /// UTC on set.
    /// </summary>
    public           Nullable<DateTimeOffset>TcSchedOutOverride     { get; set; }
    public           Nullable<DateTimeOffset>TcSchedInOverride      { get; set; }
    /// <summary>
    /// Nullable shorts, so an override that was never set reads back as null, not zero.
    /// </summary>
    public           Nullable<short>   TcOtOverride     { get; set; }
    public           Nullable<short>   TcOt2Override    { get; set; }
    private          Nullable<DateTime>_fldTcEditChangeDate;
    public Nullable<DateTime>          TcEditChangeDate {
	get { return _fldTcEditChangeDate; }
	set { _fldTcEditChangeDate = (value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
    }
    public           Nullable<Guid>    ChangedByUserId  { get; set; }

    /* Navigation properties */
    public virtual   WtTimecard      Timecard     { get; set; }

}

} // namespace Pelmevia.MobileAsset.Model
