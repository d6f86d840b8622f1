/*
 * Records one edit to a single punch: the edit code, the punch time before and after, when and by
 * whom it was changed, and a browser id. It links back to its WtTimecardPunchData through
 * TcPunchId. Id aliases TcEditId and is left out of XML.
 */
using System;
using Pelmevia.Common.Interface;
using System.Xml.Serialization;

namespace Pelmevia.MobileAsset.Model {
public  class WtTimecardEdit : IPelmeviaEntity, IDatabaseSingleKeyIdentity {
#region Pelmevia.Common.Interface.IDatabaseSingleKeyIdentity implementation {
    [XmlIgnore]
    public virtual int Id {
	get { return TcEditId; }
	set { TcEditId = value; }
    }
#endregion

    public           int               TcEditId         { get; set; }
    public           int               TcPunchId        { get; set; }
    public           string            TcEditCode       { get; set; }
    /// <summary>
    /// DateTimeOffset values keep the offset they were given; unlike TcEditChangeDate, nothing here
    /// converts them to UTC.
    /// </summary>
    public           Nullable<DateTimeOffset>TcPrevTime       { get; set; }
    public           Nullable<DateTimeOffset>TcEditTime       { get; set; }
    private          Nullable<DateTime>_fldTcEditChangeDate;
    public Nullable<DateTime>          TcEditChangeDate {
	get { return _fldTcEditChangeDate; }
	set { _fldTcEditChangeDate = (value.HasValue ? ((value.Value.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value); }
    }
    public           Nullable<Guid>    ChangedByUserId  { get; set; }
    public           string            BrowserUniqueId  { get; set; }

    /* Navigation properties */
    public virtual   WtTimecardPunchData   TimecardPunchData    { get; set; }

}

} // namespace Pelmevia.MobileAsset.Model
